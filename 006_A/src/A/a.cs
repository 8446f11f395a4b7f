/*
 * Main window of the tax program. The constructor lays out the form, subscribes to events raised
 * by JIR, YH, PM and the main panel, and loads the stored scale. It then sets up the serial
 * manager for licence checking, runs startup date and font checks, and starts the update-notice
 * check QJ. More notices wait until the Shown event. EJ opens a return and, for a couple, its
 * partner return. PJ closes a return and resets the window once the last tab is gone. Every step
 * reads the current return through HJ and the program-wide mode JIR.O, which chooses between the
 * VFR.C or VFR.F message and address variants.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using SeriousBit.Licensing;
using ZenleRex;
using ZenleRex.TaxEngine;
namespace A {
    public partial class a : System.Windows.Forms.Form, NH, JH {
        #region Fields

        /// <summary>
        /// When true, the constructor compares the clock with a fixed cutoff written into the code
        /// and, once it has passed, warns and calls NQ.
        /// </summary>
        private static bool S;
        private static bool U;
        private static bool R;
        public static bool A;
        public static bool K;
        public static bool T;
        internal static bool M;
        private static bool O;
        private static bool N;
        private static bool Q;
        /// <summary>
        /// Backing store of the static JJ property.
        /// </summary>
        private static bool W;
        /// <summary>
        /// Directory of the running executable with the suffix OZ.R(94388) appended; set in the
        /// constructor.
        /// </summary>
        private static string L;
        /// <summary>
        /// Set in the constructor to JM(4) minus 4.
        /// </summary>
        private int C;
        /// <summary>
        /// Engine of the loaded main return; EJ hands it to XI.E or XI.FI and casts it to QZ to
        /// read HHI.
        /// </summary>
        private WZ B;
        /// <summary>
        /// Sized 13 when JL.XI is set, otherwise 12.
        /// </summary>
        private AHJ[] P;
        private System.Windows.Forms.ToolStripMenuItem E;
        /// <summary>
        /// Page width in device pixels, 8.5 times the horizontal DPI; at 96 DPI this is 816.
        /// </summary>
        private int FI;
        /// <summary>
        /// Page height in device pixels, 11 times the vertical DPI; at 96 DPI this is 1056.
        /// </summary>
        private int II;
        private bool UI;
        private string RI;
        /// <summary>
        /// Serial manager built from the five-part key seed; ApplicationStorage.KI checks the
        /// stored licence against it.
        /// </summary>
        private SerialsManager AI;
        /// <summary>
        /// Key of the current return: replaced with JIR.OS(true).BI before the open dialog and put
        /// back to the earlier value if that dialog reports SC.
        /// </summary>
        private int KI;
        private AHJ JI;
        private AHJ HI;
        private AHJ GI;
        private ZJ TI;
        private Crownwood.Magic.Docking.DockingManager OI;
        /// <summary>
        /// Set to the opposite of QI after a successful licence check; while true, EJ refuses to
        /// open more returns once CI reaches ZT().
        /// </summary>
        private bool NI;
        /// <summary>
        /// Outcome of the licence check in the constructor; starts false and stays false if the
        /// check throws.
        /// </summary>
        private bool QI;
        private float WI;
        private UN XI;
        private bool YI;
        /// <summary>
        /// Compared with the limit from ZT() in EJ while NI is set.
        /// </summary>
        private int CI;
        private QW VI;
        /// <summary>
        /// Released through its RJ method and cleared in PJ when the last return closes.
        /// </summary>
        private XI ZI;
        /// <summary>
        /// Gets PK calls in EJ when JL.XI is set; released and cleared together with ZI in PJ.
        /// </summary>
        private KI DI;
        private System.Windows.Forms.MenuStrip BI;
        /// <summary>
        /// Created with ten slots in the constructor.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem[] PI;
        private System.Windows.Forms.ToolStripMenuItem EI;
        private System.Windows.Forms.ToolStripMenuItem FS;
        private System.Windows.Forms.ToolStripMenuItem IS;
        private System.Windows.Forms.ToolStripMenuItem SS;
        private System.Windows.Forms.ToolStripMenuItem RS;
        private System.Windows.Forms.StatusBar AS;
        private Crownwood.Magic.Controls.TabControl KS;
        private Crownwood.Magic.Controls.TabPage JS;
        private Crownwood.Magic.Controls.TabPage HS;
        private Crownwood.Magic.Controls.TabPage GS;
        private Crownwood.Magic.Controls.TabPage TS;
        private Crownwood.Magic.Controls.TabbedGroups MS;
        private Crownwood.Magic.Controls.TabbedGroups OS;
        private Crownwood.Magic.Controls.TabbedGroups QS;
        private System.Windows.Forms.MainMenu WS;
        private System.Windows.Forms.ImageList LS;
        private System.Windows.Forms.SaveFileDialog XS;
        private System.Windows.Forms.OpenFileDialog YS;
        private System.Windows.Forms.Timer CS;
        private System.Windows.Forms.Panel VS;
        private System.Windows.Forms.GroupBox ZS;
        private Crownwood.Magic.Controls.TabPage BS;
        private Crownwood.Magic.Controls.TabPage PS;
        private Crownwood.Magic.Controls.TabPage ES;
        private System.Windows.Forms.CheckBox FU;
        private System.Windows.Forms.GroupBox IU;
        private System.Windows.Forms.TabControl SU;
        private System.Windows.Forms.TabPage UU;
        private System.Windows.Forms.SplitContainer RU;
        private System.Windows.Forms.RichTextBox AU;
        private System.ComponentModel.IContainer KU;
        private const string JU = "CheckVerUpdatesEnt";
        private const string HU = "https://www.taxsuite.example/ver20/CheckVerUpdatesEnt.txt";
        /// <summary>
        /// DJ swaps this set or TU into the first top-level menu, depending on the flag it
        /// receives.
        /// </summary>
        private System.Windows.Forms.ToolStripItem[] GU;
        private System.Windows.Forms.ToolStripItem[] TU;
        private System.Windows.Forms.ToolStripMenuItem MU;
        private int OU;
        private int WU;
        private int LU;
        private int XU;
        private int YU;
        private int CU;
        private int VU;
        private int ZU;
        private int DU;
        private int BU;
        private int PU;
        private int EU;
        private int FR;
        private int IR;
        private int UR;
        private int AR;
        private int KR;
        private int JR;
        private StringCollection HR;
        /// <summary>
        /// The constructor fills the three-element D with blue, green and pink brushes, and YN
        /// handles the status bar's DrawItem event.
        /// </summary>
        private Pen V = new Pen(Color.Yellow);
        private SolidBrush Z = new SolidBrush(Color.Yellow);
        private SolidBrush[] D = new SolidBrush[3];
        /// <summary>
        /// Set back to empty when PJ closes the last return and set to null once EJ finishes
        /// loading one.
        /// </summary>
        private string MI = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters here: the mode, the controls and the image set come first; the form size
        /// and the event subscriptions follow; licensing, date checks and the update check come
        /// last. The Shown handler is added at the very end, so MJ's notices only appear after the
        /// window is visible.
        /// </summary>
        public a(string[] args) {
            // Every later branch between VFR.C and VFR.F reads JIR.O, so it is set before anything
            // else.
            JIR.O = UN;
            var margin = 4;
            VI = new QW();
            BM();
            // GJ reads VI's image list and the menu strip, so VI has to be created and BM has to
            // run first.
            GJ();
            this.Text = JL.XI ? OZ.R(55275) : OZ.R(23977);
            var assembly = Assembly.GetExecutingAssembly();
            var assemblyName = assembly.GetName().Name;
            var iconStream = assembly.GetManifestResourceStream(assemblyName + OZ.R(92557));
            SoftwareActivation.IsPro = true;
            Icon = new Icon(iconStream);
            var workingArea = Screen.FromControl(this).WorkingArea;
            var keyParts = new[] { OZ.R(92586), OZ.R(92599), OZ.R(92612), OZ.R(92625), OZ.R(92638) };
            // A form wider than the working area is narrowed and pinned to the left edge;
            // otherwise it is centred. For example, a 1280-wide area and a 1000-wide form give
            // Left = 140. Height is only clamped, and Top always goes to the top of the area.
            int width = Size.Width, height = Size.Height;
            if (width > workingArea.Width) {
                width = workingArea.Width;
                Left = 0;
            }
            else {
                Left = (workingArea.Width - width) / 2;
            }

            if (height > workingArea.Height) {
                height = workingArea.Height;
            }

            Top = workingArea.Top;
            // Position is set before the size is applied on the next line.
            C = (int) JM(margin) - margin;
            Size = new Size(width, height);
            Closing += ZN;
            D[0] = new SolidBrush(Color.Blue);
            D[1] = new SolidBrush(Color.Green);
            D[2] = new SolidBrush(Color.Pink);
            AS.DrawItem += YN;
            PI = new ToolStripMenuItem[10];
            // P has room for one more entry when JL.XI is set.
            P = JL.XI ? new AHJ[13] : new AHJ[12];
            ApplicationStorage.DI(OZ.R(92649));
            UI = false;
            // The main panel is bound to the current return and is placed on tab BS further down.
            // Its RI event swaps the first menu's items through DJ.
            var mainPanel = new JL(HJ);
            JL.RI += DJ;
            // The designer tabs are removed. BS is always added back, and ES only when JL.VI
            // supplies a panel to fill it.
            KS.TabPages.Clear();
            var versionPanel = JL.VI;
            RU.Panel2Collapsed = true;
            RU.Dock = DockStyle.Fill;
            if (versionPanel != null) {
                versionPanel.Dock = DockStyle.Fill;
                ES.Dock = DockStyle.Fill;
                ES.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | ((AnchorStyles.Left | AnchorStyles.Right));
                ES.Controls.Add(versionPanel);
                KS.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { BS, ES });
            }
            else {
                KS.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { BS });
            }

            JIR.D += VT;
            JIR.P += DK;
            JIR.FI += WN;
            global::A.YH.S += VJ;
            global::A.YH.U += ZJ;
            // FI and II are taken from the display DPI. Any DPI other than 96 raises a warning
            // through DK; at 120 DPI, for example, FI becomes 1020.
            var graphics = CreateGraphics();
            FI = (int) (8.5 * graphics.DpiX);
            II = (int) (11 * graphics.DpiY);
            WI = 1;
            if (graphics != null) {
                if (96 != (int) graphics.DpiX) {
                    DK(this, OZ.R(92722), OZ.R(92928), QAU.E);
                }
            }

            RI = ApplicationStorage.InstallDir + OZ.R(38225);
            BS.Controls.Add(mainPanel);
            mainPanel.KI += MN;
            mainPanel.JI += TN;
            mainPanel.HI += GN;
            mainPanel.GI += XN;
            mainPanel.TI += SQ;
            global::A.PM.S += IH;
            global::A.PM.R += EJ;
            global::A.PM.U += PJ;
            try {
                // The scale starts at 100. A stored setting replaces it only when it is non-empty
                // and parses as an integer. Failures are swallowed, so a bad value leaves 100 in
                // place.
                KJ = 100;
                var scaleSetting = ApplicationStorage.FI(OZ.R(80190));
                if (scaleSetting != null) {
                    if (scaleSetting.Length > 0) {
                        var parsedScale = 100;
                        if (int.TryParse(scaleSetting, out parsedScale)) {
                            KJ = parsedScale;
                        }
                    }
                }
            }
            catch (Exception) {
            }

            AH();
            YI = true;

            ApplicationStorage.LicKey = SoftwareActivation.LicKeyPropName;
            ApplicationStorage.ActKey = SoftwareActivation.ActKeyPropName;
            // The seed is each key part passed through ApplicationStorage.E and joined in array
            // order, so changing that order changes the seed.
            var keySeed = "";
            foreach (var keyPart in keyParts) {
                keySeed += ApplicationStorage.E(keyPart);
            }

            AI = new SerialsManager(OZ.R(93180), keySeed);
            QI = false;
            AI.PublicKey = OZ.R(93217);
            try {
                // CJ refreshes ApplicationStorage.BlackList before KI runs, so the licence check
                // sees the newest list. If either call throws, QI stays false and NI keeps its
                // earlier value.
                CJ();
                QI = ApplicationStorage.KI(AI, false);
                NI = !QI;
            }
            catch (Exception) {
            }

            TS.AutoScroll = true;
            TI = new ZJ(HJ, TS);
            // KH gets false while no return is open; EJ calls KH(true) after a return loads.
            KH(false);
            try {
                // Builds a font of the given family with character set 204 only to see whether
                // construction throws. A failure is reported through DK together with the
                // exception message.
                var probeFont = new Font(new FontFamily(OZ.R(8946)), 10, FontStyle.Regular, GraphicsUnit.Point, 204);
                probeFont.Dispose();
            }
            catch (Exception fontError) {
                DK(this, OZ.R(93312) + fontError.Message, OZ.R(93540) + fontError.Message, QAU.B);
            }

            try {
                // QZ.M is read by position: characters 0–1 are the day, 3–4 the month and 6–9 the
                // year. A clock earlier than that date shows an error in the mode's language. A
                // malformed value throws, and the exception is swallowed.
                var day = QZ.M.Substring(0, 2);
                var month = QZ.M.Substring(3, 2);
                var year = QZ.M.Substring(6, 4);
                if (DateTime.Now < new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day))) {
                    if (JIR.O == VFR.C) {
                        MessageBox.Show(OZ.R(93766), OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else {
                        MessageBox.Show(OZ.R(94052), OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception) {
            }

            var module = Process.GetCurrentProcess().MainModule;
            // L is the executable path up to its last backslash. With no backslash, L stays null,
            // and the += below then leaves only the suffix, because null concatenates as an empty
            // string.
            var separatorIndex = module.FileName.LastIndexOf('\\');
            if (separatorIndex > 0) {
                L = module.FileName.Substring(0, separatorIndex);
            }

            L += OZ.R(94388);
            if (S) {
                var expiryDate = new DateTime(Convert.ToInt32(2021), Convert.ToInt32(3), Convert.ToInt32(5));
                if (DateTime.Now > expiryDate) {
                    if (JIR.O == VFR.C) {
                        MessageBox.Show(OZ.R(94433), OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else {
                        MessageBox.Show(OZ.R(94953), OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    NQ(null, null);
                }
            }

            try {
                var startupSetting = ApplicationStorage.FI(OZ.R(95567));
                // The startup dialog ST appears unless the stored setting equals OZ.R(10859), and
                // even then only when JIR.VI() returns true.
                if (startupSetting == null || !startupSetting.Equals(OZ.R(10859))) {
                    if (JIR.VI()) {
                        var startupDialog = new ST();
                        startupDialog.ShowDialog(this);
                    }
                }

                // QJ is an async void method used as the task's action. RunSynchronously returns
                // once QJ reaches its first unfinished await, and the rest of QJ runs after that
                // await completes.
                var updateTask = new Task(QJ);
                updateTask.RunSynchronously();
            }
            catch (Exception) {
            }

            Shown += MJ;
        }
        #endregion

        #region Static members
        /// <summary>
        /// Always returns false, so it never selects MJ's first branch.
        /// </summary>
        private static bool RJ {
            get { return false; }
        }
        #endregion

        #region Static properties

        /// <summary>
        /// Static view of the program-wide mode JIR.O.
        /// </summary>
        public static VFR AJ {
            get { return JIR.O; }
            set { JIR.O = value; }
        }

        /// <summary>
        /// Stored in AGJ.WK; the constructor sets it to 100 or to the stored scale setting.
        /// </summary>
        public static int KJ {
            get { return AGJ.WK; }
            set { AGJ.WK = value; }
        }

        public static bool JJ {
            get { return W; }
            set { W = value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads JIR.QS on each access instead of caching it, so after HJ.JR switches returns in
        /// EJ, later HJ calls go to the newly selected one.
        /// </summary>
        private VIR HJ {
            get { return JIR.QS; }
        }

        #endregion

        #region GJ

        /// <summary>
        /// Stretches image 12 from VI's image list over the menu strip.
        /// </summary>
        private void GJ() {
            BI.BackgroundImage = VI.N.Images[12];
            BI.BackgroundImageLayout = ImageLayout.Stretch;
            try {
                SoftwareActivation.IsPro = true;
            }
            catch (Exception) {
            }
        }

        #endregion

        #region TJ

        /// <summary>
        /// Rewrites the message box AU. An empty collection gives one blue bold line and stops.
        /// Otherwise a bold header comes first, red with the WW5 text for warnings (two substrings
        /// replaced when JL.XI is set) or blue with WW7, followed by each message as a black bullet
        /// line. An exception leaves whatever text was already written.
        /// </summary>
        private void TJ(StringCollection messages, bool isWarning) {
            try {
                AU.Clear();
                AU.BulletIndent = 15;
                if (messages.Count == 0) {
                    AU.SelectionColor = Color.Blue;
                    AU.SelectionFont = new Font(OZ.R(8946), 9, FontStyle.Bold);
                    AU.SelectedText += OZ.R(42953) + XAU.O(WAU.F73);
                    return;
                }

                AU.SelectionFont = new Font(OZ.R(8946), 9, FontStyle.Bold);
                if (isWarning) {
                    AU.SelectionColor = Color.Red;
                    if (JL.XI) {
                        AU.SelectedText +=
                            XAU.O(WAU.WW5).Replace(OZ.R(46331), OZ.R(53099)).Replace(OZ.R(53110), OZ.R(53127));
                    }
                    else {
                        AU.SelectedText += XAU.O(WAU.WW5);
                    }
                }
                else {
                    AU.SelectionColor = Color.Blue;
                    AU.SelectedText += XAU.O(WAU.WW7);
                }

                var itemFont = new Font(OZ.R(8946), 9, FontStyle.Regular);
                AU.SelectionColor = Color.Black;
                AU.SelectionBullet = true;
                foreach (var message in messages) {
                    AU.SelectionFont = itemFont;
                    AU.SelectedText += message + OZ.R(42953);
                }

                AU.SelectionBullet = false;
            }
            catch (Exception) {
            }
        }
        #endregion

        #region MJ

        /// <summary>
        /// Shown handler. It runs OJ, then shows a fixed information box when any of the four flags
        /// is set. Otherwise it shows the one-time notice and then calls YJ.
        /// </summary>
        private void MJ(object sender, EventArgs e) {
            try {
                OJ();
            }
            catch (Exception) {
            }

            if (ApplicationStorage.IsForCRAEnabled || WZ.KMI || RJ || global::A.UO.AI) {
                MessageBox.Show(OZ.R(53134), OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                var noticeSetting = ApplicationStorage.FI(OZ.R(53266));
                // The notice is fetched only when the stored setting is empty or starts with
                // OZ.R(6189). The setting is overwritten with OZ.R(10866) before the dialog opens,
                // and that stored value decides whether later starts show the notice again.
                if (string.IsNullOrEmpty(noticeSetting) || noticeSetting.StartsWith(OZ.R(6189))) {
                    var notice = WJ(JIR.O == VFR.F ? OZ.R(53394) : OZ.R(53287));
                    if (!string.IsNullOrEmpty(notice)) {
                        ApplicationStorage.II(OZ.R(53266), OZ.R(10866));
                        var noticeDialog = new PK(notice);
                        noticeDialog.ShowDialog();
                    }
                }

                YJ();
            }
        }

        /// <summary>
        /// Scans running processes and shows one message for the first name containing OZ.R(53507),
        /// then stops, so at most one box appears.
        /// </summary>
        public void OJ() {
            var isVersionC = JIR.O == VFR.C;
            var processes = Process.GetProcesses();
            foreach (var process in processes) {
                if (process.ProcessName.Contains(OZ.R(53507))) {
                    var message = isVersionC ? OZ.R(54080) : OZ.R(53536);
                    MessageBox.Show(this, message, OZ.R(23977),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }

        #endregion

        #region NJ

        /// <summary>
        /// Contains no await, so it runs to completion on the caller's thread. An empty notice is
        /// logged with code 556, and a missing connection ends it quietly.
        /// </summary>
        private static async void NJ() {
            try {
                SoftwareActivation.CheckInternetAccess();
            }
            catch (Exception) {
            }

            if (!SoftwareActivation.HasInternetAccess) {
                return;
            }

            try {
                var noticeUrl = JIR.O == VFR.C ? OZ.R(54644) : OZ.R(54741);
                var notice = WJ(noticeUrl);
                if (!string.IsNullOrEmpty(notice)) {
                    var noticeDialog = new PK(notice);
                    noticeDialog.ShowDialog();
                }
                else {
                    GZ.LogErr(OZ.R(54689), 556);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Awaits the connection check, then fetches a version text. It stops early when that text
        /// contains the stored seen version, or when the text parses as an integer of 11 or less;
        /// "9" and "11" stop, "12" or non-numeric text go on. Otherwise it fetches the mode's
        /// notice.
        /// </summary>
        private static async void QJ() {
            var versionUrl = OZ.R(54844);
            try {
                await SoftwareActivation.CheckInternetAccessAsync();
            }
            catch (Exception) {
            }

            if (!SoftwareActivation.HasInternetAccess) {
                return;
            }

            try {
                var noticeUrl = JIR.O == VFR.C ? OZ.R(54947) : OZ.R(55050);
                var version = WJ(versionUrl);
                if (string.IsNullOrEmpty(version)) {
                    GZ.LogErr(OZ.R(55080), 602);
                    return;
                }

                version = version.Trim();
                var seenVersion = ApplicationStorage.FI(OZ.R(55159));
                if (!string.IsNullOrEmpty(seenVersion)) {
                    // Uses Contains rather than equality: a stored "12" also matches a fetched
                    // "112".
                    if (version.Contains(seenVersion)) {
                        return;
                    }
                }

                var versionNumber = 0;
                if (int.TryParse(version.Trim(), out versionNumber) && versionNumber <= 11) {
                    return;
                }

                var notice = WJ(noticeUrl);
                if (!string.IsNullOrEmpty(notice)) {
                    // The version is stored as seen only when the notice text arrived, so a failed
                    // notice fetch is retried on the next run.
                    if (!string.IsNullOrEmpty(version)) {
                        ApplicationStorage.II(OZ.R(55159), version);
                    }

                    var noticeDialog = new PK(notice);
                    noticeDialog.ShowDialog();
                }
            }
            catch (Exception) {
                GZ.LogErr(OZ.R(55160), 644);
            }
        }
        #endregion

        #region YJ

        /// <summary>
        /// Plain GET with a 4000 ms timeout that returns the body only on HTTP 200. Any other
        /// status or any exception yields an empty string, which is why every caller tests with
        /// IsNullOrEmpty.
        /// </summary>
        private static string WJ(string url) {
            try {
                var request = WebRequest.Create(url);
                request.Timeout = 4000;
                using (HttpWebResponse response = (HttpWebResponse) request.GetResponse()) {
                    if (response.StatusCode == HttpStatusCode.OK) {
                        using (var reader = new StreamReader(response.GetResponseStream())) {
                            return reader.ReadToEnd();
                        }
                    }
                    else {
                        response.Close();
                    }
                }
            }
            catch (Exception) {
            }

            return "";
        }

        /// <summary>
        /// Fetches and shows a notice on demand. It uses OZ.R(54741) in mode VFR.F and OZ.R(54644)
        /// in every other mode.
        /// </summary>
        private void XJ(object sender, EventArgs e) {
            try {
                var noticeUrl = JIR.O == VFR.F ? OZ.R(54741) : OZ.R(54644);
                var notice = WJ(noticeUrl);
                if (!string.IsNullOrEmpty(notice)) {
                    var noticeDialog = new PK(notice);
                    noticeDialog.ShowDialog();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same steps as QJ, but with no connection check and no error logging. It runs on the
        /// calling thread and makes up to two WJ requests, each bounded by WJ's timeout.
        /// </summary>
        private static void YJ() {
            try {
                var versionUrl = OZ.R(54844);
                var noticeUrl = JIR.O == VFR.F ? OZ.R(55050) : OZ.R(54947);
                var version = WJ(versionUrl);
                if (string.IsNullOrEmpty(version)) {
                    return;
                }

                version = version.Trim();
                var seenVersion = ApplicationStorage.FI(OZ.R(55159));
                if (!string.IsNullOrEmpty(seenVersion)) {
                    if (version.Contains(seenVersion)) {
                        return;
                    }
                }

                var versionNumber = 0;
                if (int.TryParse(version.Trim(), out versionNumber) && versionNumber <= 11) {
                    return;
                }

                var notice = WJ(noticeUrl);
                if (!string.IsNullOrEmpty(notice)) {
                    if (!string.IsNullOrEmpty(version)) {
                        ApplicationStorage.II(OZ.R(55159), version);
                    }

                    var noticeDialog = new PK(notice);
                    noticeDialog.ShowDialog();
                }
            }
            catch (Exception) {
            }
        }
        #endregion

        #region CJ

        /// <summary>
        /// Downloads a list and stores it in ApplicationStorage.BlackList only when it is
        /// non-empty. Failures leave the earlier value in place.
        /// </summary>
        private static void CJ() {
            try {
                var request = WebRequest.Create(OZ.R(55182));
                var responseStream = request.GetResponse().GetResponseStream();

                var blackList = String.Empty;
                using (var reader = new StreamReader(responseStream)) {
                    blackList = reader.ReadToEnd();
                    if (!string.IsNullOrEmpty(blackList)) {
                        ApplicationStorage.BlackList = blackList;
                    }
                }
            }
            catch (Exception) {
            }
        }

        #endregion

        #region VJ

        /// <summary>
        /// Shows the table dialog modally over this form and disposes it once it closes.
        /// </summary>
        private void VJ(string[,] rows) {
            var dialog = new KW(rows);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        /// <summary>
        /// Same as VJ, with the row at selectedIndex chosen first.
        /// </summary>
        private void ZJ(string[,] rows, int selectedIndex) {
            var dialog = new KW(rows, selectedIndex);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        #endregion

        /// <summary>
        /// Casts the first menu-strip item to a drop-down menu and replaces its entries with GU or
        /// TU, then refreshes the menu state through KH(false).
        /// </summary>
        private void DJ(bool showPrimaryItems) {
            var firstMenu = (BI.Items[0] as ToolStripMenuItem);
            firstMenu.DropDownItems.Clear();
            if (showPrimaryItems) {
                firstMenu.DropDownItems.AddRange(GU);
            }
            else {
                firstMenu.DropDownItems.AddRange(TU);
            }

            KH(false);
        }

        /// <summary>
        /// Its object parameter fits a callback signature; it only switches the tab control to PS.
        /// </summary>
        private void BJ(object state) {
            KS.SelectedTab = PS;
        }

        /// <summary>
        /// Closes the return with the given id. It does nothing when HJ.KR() is 0 or JIR.ZS finds
        /// no return. When XI reports no remaining tabs, the theme, title, MI, DI and ZI are reset;
        /// otherwise XI's first tab is selected. The finally block restores the cursor on every
        /// exit, including the early returns inside the try.
        /// </summary>
        private void PJ(YFR mode, int returnId) {
            if (0 == HJ.KR()) {
                return;
            }

            Cursor = Cursors.WaitCursor;

            try {
                VIR closedReturn = JIR.ZS(returnId);

                if (null == closedReturn) {
                    return;
                }

                closedReturn.UR();
                if (XI == null) {
                    return;
                }

                XI.XI(returnId);
                if (XI.II == 0) {
                    Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
                    RH();
                    Text = JL.XI ? OZ.R(55275) : OZ.R(23977);
                    MI = "";
                    DI?.RJ();
                    if (ZI != null) {
                        ((KI) ZI).RJ();
                    }
                    DI = null;
                    ZI = null;
                }
                else {
                    XI.UI(0);
                }
            }
            catch (Exception) {
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        #region EJ

        /// <summary>
        /// Opens a return. It first applies the unlicensed limit, remembers the open return, and
        /// shows SG. If SG reports SC, it restores the earlier return and key. Otherwise it loads
        /// the chosen return and, when HJ.IU is set, the partner return first, adding each to XI.
        /// Imported items are applied and the window is refreshed in a finally block.
        /// </summary>
        private void EJ(YFR mode) {
            var returnLimit = ZT();
            int previousKey;
            int previousId;
            SG openDialog;
            // With NI set, the limit blocks opening; for example, ZT() of 5 and CI of 5 show the
            // limit message and stop.
            if (NI && CI >= returnLimit) {
                var limitText = Convert.ToString(returnLimit);
                DK(this, OZ.R(55326) + limitText + OZ.R(55403), OZ.R(55428) + limitText + OZ.R(55499), QAU.B);
                return;
            }

            global::A.UI.NK();
            previousKey = -1;
            previousId = 0;
            // Id and key are saved only when a return is open, so they can be restored if the
            // dialog reports SC.
            if (0 != HJ.KR()) {
                previousKey = KI;
                previousId = Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(27098)));
            }

            KI = JIR.OS(true).BI;
            openDialog = new SG(true);
            openDialog.ShowDialog(this);
            if (openDialog.SC) {
                HJ.UR();
                if (previousId != 0 && previousKey != -1) {
                    HJ.JR(previousId);
                    KI = previousKey;
                    if (HJ.KR() != 0 && XI != null) {
                        if (XI.II > 0) {
                            XI.UI(0);
                        }
                    }
                }

                openDialog.Dispose();
                GC.Collect();
            }
            else {
                var importedItems = openDialog.BV;
                openDialog.Dispose();
                GC.Collect();
                var returnId = Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(27098)));
                // Loading stops silently if either of the two name fields is empty or the id is 0.
                if (HJ.MK(OZ.R(5918), OZ.R(5935)).ToString().Length == 0 ||
                    (HJ.MK(OZ.R(5918), OZ.R(5957)).ToString().Length == 0 || returnId == 0)) {
                    return;
                }

                HJ.PI = mode;
                try {
                    Cursor = Cursors.WaitCursor;
                    SH();
                    double carriedAmount = 0;
                    string returnName;
                    if (HJ.IU) {
                        // The partner return is selected and built first. Its amount from field
                        // OZ.R(55526) is kept as carriedAmount, and the imported items are applied
                        // to it while it is still selected.
                        var partnerIndex = HJ.SU;
                        var partnerName = HJ.MK(partnerIndex, OZ.R(5918), OZ.R(5935)) + OZ.R(5954) +
                                          HJ.MK(partnerIndex, OZ.R(5918), OZ.R(5957));
                        var partnerId = Convert.ToInt32(HJ.MK(partnerIndex, OZ.R(5918), OZ.R(27098)));
                        HJ.JR(partnerId);
                        HJ.PI = mode;
                        var partnerEngine = FT(true, partnerIndex, false);
                        XI.E(partnerName, partnerId, partnerEngine);
                        carriedAmount = HJ.UK(OZ.R(45220), OZ.R(55526));
                        partnerEngine.IFI(true);
                        partnerEngine.LMI = true;
                        if (JL.XI) {
                            DI?.PK(OZ.R(55541));
                        }

                        if (importedItems != null) {
                            foreach (var item in importedItems) {
                                HJ.KA(item);
                            }
                        }
                    }

                    // Switches back to the main return and writes the partner's amount into its
                    // OZ.R(55554) field.
                    HJ.JR(returnId);
                    if (HJ.IU) {
                        HJ.GA(OZ.R(5918), OZ.R(55554), carriedAmount);
                    }

                    EG(true, false);
                    returnName = HJ.MK(OZ.R(5918), OZ.R(5935)) + OZ.R(5954) + HJ.MK(OZ.R(5918), OZ.R(5957));
                    // The conditional binds looser than +, so returnName is appended only to the
                    // OZ.R(55585) title, not to the JL.XI one.
                    Text = JL.XI ? OZ.R(55620) : OZ.R(55585) + returnName;
                    HJ.RS();
                    if (HJ.IU) {
                        HJ.UU.RS();
                        // A couple goes through XI.FI together with HJ.AS; a single return through
                        // XI.E.
                        XI.FI(HJ.AS, returnName, returnId, B);
                    }
                    else {
                        XI.E(returnName, returnId, B);
                    }

                    if (!((QZ) B).HHI) {
                        B.FFI(true);
                    }

                    // Imported items are applied again, this time to the main return.
                    if (importedItems != null) {
                        foreach (var item in importedItems) {
                            HJ.KA(item);
                        }
                    }

                    B.LMI = true;
                    VS.Enabled = true;
                    KH(true);
                    MI = null;

                    if (HJ.IU) {
                        // The main return's amount is read after the update, and the partner gets
                        // it in its spouse field. For example, carried 1200 and current
                        // 1500 makes B.IFI(true) run; 1200 against 1200 does not.
                        var currentAmount = HJ.UK(OZ.R(45220), OZ.R(55526));
                        HJ.GA(HJ.SU, OZ.R(5918), OZ.R(55554), currentAmount);
                        if (currentAmount > carriedAmount) {
                            B.IFI(true);
                        }
                    }

                    // The OZ.R(55677) group is passed to HJ.KA when any of the four checked
                    // amounts is above zero.
                    if (HJ.ZK(OZ.R(55677), OZ.R(55692)) > 0 || HJ.ZK(OZ.R(55677), OZ.R(55705)) > 0 ||
                        HJ.ZK(OZ.R(55677), OZ.R(55718)) > 0 || HJ.ZK(OZ.R(55733), OZ.R(55746)) > 0) {
                        HJ.KA(OZ.R(55677));
                    }

                    if (JL.XI) {
                        DI?.PK(OZ.R(55541));
                    }

                    // A Yes answer runs IM(null, null).
                    if (MessageBox.Show(this, XAU.O(WAU.XX2), OZ.R(23977), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information) ==
                        DialogResult.Yes) {
                        IM(null, null);
                    }
                }
                finally {
                    Cursor = Cursors.Default;
                    Refresh();
                    BO(null, null);
                    FH();
                }
            }
        }

        #endregion

        /// <summary>
        /// Acts only on a 32-bit operating system when HJ.HU equals OZ.R(55759). It asks a yes/no
        /// question in the mode's wording and, on Yes, opens the mode's help topic.
        /// </summary>
        private void FH() {
            if (Environment.Is64BitOperatingSystem || !HJ.HU.Equals(OZ.R(55759))) {
                return;
            }

            var message = OZ.R(55764);
            if (JIR.O == VFR.F) {
                message = OZ.R(56636);
            }

            if (MessageBox.Show(this, message, OZ.R(23977), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) ==
                DialogResult.Yes) {
                Help.ShowHelp(this, JIR.O == VFR.F ? OZ.R(57839) : OZ.R(57734));
            }
        }
    }
}
