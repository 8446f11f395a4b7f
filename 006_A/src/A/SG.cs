/*
 * Builds a wizard-style dialog on a Form. The constructor first calls UC, then limits and formats
 * seven date pickers and keeps one of two alternative pages depending on JIR.QI. It then wires
 * shared handlers for text changes, key presses, closing and the help button. The bool passed to
 * the constructor, kept in JS, decides whether the finish button starts enabled and, together with
 * EY.IU, whether XM is disabled. A form taller than its screen's working area is shrunk to fit.
 * Static object and string tables are filled from OZ.R once per type, and many flag fields start
 * at their C# defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Collections.Specialized;

namespace A
{
    public partial class SG : Form
    {
        /// <summary>
        /// L is the WizardControl the constructor edits: it removes one page from its collection,
        /// recolours its tab strip and sets its finish and help buttons.
        /// </summary>
        private Crownwood.Magic.Controls.WizardControl L;
        /// <summary>
        /// These WizardPage fields are pages of L. In the constructor only FM or TX is removed, and
        /// only JU and HU receive extra child controls.
        /// </summary>
        private Crownwood.Magic.Controls.WizardPage C;
        private Crownwood.Magic.Controls.WizardPage V;
        private Crownwood.Magic.Controls.WizardPage Z;
        private Crownwood.Magic.Controls.WizardPage D;
        private Crownwood.Magic.Controls.WizardPage B;
        private Crownwood.Magic.Controls.WizardPage P;
        private System.Windows.Forms.Label E;
        private System.Windows.Forms.Label FI;
        private System.Windows.Forms.Label II;
        private System.Windows.Forms.GroupBox UI;
        private System.Windows.Forms.TextBox RI;
        private System.Windows.Forms.TextBox AI;
        private System.Windows.Forms.Label KI;
        private System.Windows.Forms.Label JI;
        private System.Windows.Forms.GroupBox HI;
        private System.Windows.Forms.GroupBox GI;
        private System.Windows.Forms.Label TI;
        private System.Windows.Forms.TextBox MI;
        private System.Windows.Forms.Label OI;
        private System.Windows.Forms.ComboBox NI;
        private System.Windows.Forms.Label QI;
        private System.Windows.Forms.Label WI;
        private System.ComponentModel.Container XI;
        private System.Windows.Forms.Panel YI;
        private System.Windows.Forms.TextBox CI;
        private System.Windows.Forms.TextBox VI;
        private System.Windows.Forms.TextBox ZI;
        /// <summary>
        /// DI and BI start null, PI and EI start at 0 and FS starts false; the constructor assigns
        /// none of them.
        /// </summary>
        private string DI;
        private string BI;
        private int PI;
        private int EI;
        private bool FS;
        /// <summary>
        /// IS is the only flag in this group the constructor sets, to false.
        /// </summary>
        private bool IS;
        /// <summary>
        /// SS and RS, both of type WZ, start null; the constructor assigns neither.
        /// </summary>
        private WZ SS;
        private WZ RS;
        /// <summary>
        /// AS, KS and JS are set by the constructor: AS and KS to false, JS to the constructor
        /// argument.
        /// </summary>
        private bool AS;
        private bool KS;
        private bool JS;
        /// <summary>
        /// QG here names a type, while QG further down is a Label field. The type position of a
        /// declaration looks up only types, so the two names do not clash.
        /// </summary>
        private QG HS;
        private Crownwood.Magic.Controls.WizardPage GS;
        private System.Windows.Forms.GroupBox TS;
        private System.Windows.Forms.TextBox MS;
        private System.Windows.Forms.Label OS;
        private System.Windows.Forms.TextBox QS;
        private System.Windows.Forms.Label WS;
        private System.Windows.Forms.ComboBox LS;
        private System.Windows.Forms.Label XS;
        private System.Windows.Forms.Label YS;
        private System.Windows.Forms.Label CS;
        private System.Windows.Forms.Label VS;
        private System.Windows.Forms.ComboBox ZS;
        private System.Windows.Forms.Label BS;
        private System.Windows.Forms.ComboBox PS;
        private System.Windows.Forms.Label ES;
        private System.Windows.Forms.Label FU;
        private System.Windows.Forms.Label IU;
        private System.Windows.Forms.TextBox SU;
        private System.Windows.Forms.CheckBox UU;
        private System.Windows.Forms.Label RU;
        private Crownwood.Magic.Controls.WizardPage AU;
        private Crownwood.Magic.Controls.WizardPage KU;
        private Crownwood.Magic.Controls.WizardPage JU;
        private Crownwood.Magic.Controls.WizardPage HU;
        private System.Windows.Forms.Label GU;
        private System.Windows.Forms.GroupBox TU;
        private System.Windows.Forms.Label MU;
        private System.Windows.Forms.RadioButton OU;
        private System.Windows.Forms.RadioButton WU;
        private System.Windows.Forms.GroupBox LU;
        private System.Windows.Forms.RadioButton XU;
        private System.Windows.Forms.RadioButton YU;
        private System.Windows.Forms.Label CU;
        private System.Windows.Forms.Label VU;
        private System.Windows.Forms.ComboBox ZU;
        private System.Windows.Forms.TextBox DU;
        private System.Windows.Forms.TextBox BU;
        private System.Windows.Forms.TextBox PU;
        private System.Windows.Forms.TextBox EU;
        private System.Windows.Forms.TextBox FR;
        private System.Windows.Forms.TextBox IR;
        private System.Windows.Forms.TextBox UR;
        private System.Windows.Forms.TextBox AR;
        private System.Windows.Forms.GroupBox KR;
        private System.Windows.Forms.Label JR;
        private System.Windows.Forms.Label HR;
        private System.Windows.Forms.Label GR;
        private System.Windows.Forms.Label MR;
        private System.Windows.Forms.Label OR;
        private System.Windows.Forms.Label NR;
        private System.Windows.Forms.Label QR;
        private System.Windows.Forms.Label WR;
        private System.Windows.Forms.Label XR;
        private System.Windows.Forms.Label YR;
        private System.Windows.Forms.Label CR;
        private System.Windows.Forms.Label VR;
        private Crownwood.Magic.Controls.WizardPage ZR;
        private Crownwood.Magic.Controls.WizardPage DR;
        private Crownwood.Magic.Controls.WizardPage BR;
        private Crownwood.Magic.Controls.WizardPage ER;
        private Crownwood.Magic.Controls.WizardPage FA;
        private Crownwood.Magic.Controls.WizardPage IA;
        private Crownwood.Magic.Controls.WizardPage RA;
        private Crownwood.Magic.Controls.WizardPage AA;
        private Crownwood.Magic.Controls.WizardPage KA;
        private System.Windows.Forms.Panel JA;
        private System.Windows.Forms.Panel HA;
        private System.Windows.Forms.Panel GA;
        private System.Windows.Forms.Panel TA;
        private System.Windows.Forms.Panel OA;
        private System.Windows.Forms.Panel NA;
        private System.Windows.Forms.Panel QA;
        private Crownwood.Magic.Controls.WizardPage WA;
        private System.Windows.Forms.GroupBox XA;
        private System.Windows.Forms.Label YA;
        private System.Windows.Forms.Label CA;
        private System.Windows.Forms.Label VA;
        private System.Windows.Forms.PictureBox ZA;
        private System.Windows.Forms.ComboBox DA;
        private System.Windows.Forms.Label BA;
        private System.Windows.Forms.Label PA;
        private System.Windows.Forms.RadioButton EA;
        private System.Windows.Forms.RadioButton FK;
        private System.Windows.Forms.Label IK;
        private System.Windows.Forms.TextBox UK;
        private System.Windows.Forms.Label RK;
        private System.Windows.Forms.TextBox AK;
        private Crownwood.Magic.Controls.WizardPage KK;
        private Crownwood.Magic.Controls.WizardPage JK;
        private System.Windows.Forms.Panel HK;
        private System.Windows.Forms.GroupBox GK;
        private System.Windows.Forms.TextBox TK;
        private System.Windows.Forms.Label MK;
        private System.Windows.Forms.TextBox NK;
        private System.Windows.Forms.Label QK;
        private Crownwood.Magic.Controls.WizardPage WK;
        private System.Windows.Forms.GroupBox XK;
        private System.Windows.Forms.Label YK;
        private System.Windows.Forms.CheckBox CK;
        private System.Windows.Forms.CheckBox VK;
        private System.Windows.Forms.CheckBox ZK;
        private System.Windows.Forms.Label DK;
        private Crownwood.Magic.Controls.WizardPage BK;
        private System.Windows.Forms.GroupBox PK;
        private System.Windows.Forms.RadioButton EK;
        private System.Windows.Forms.RadioButton FJ;
        private System.Windows.Forms.Label IJ;
        private System.Windows.Forms.Label SJ;
        private System.Windows.Forms.Label UJ;
        private System.Windows.Forms.Label RJ;
        private System.Windows.Forms.PictureBox AJ;
        private System.Windows.Forms.Panel KJ;
        private System.Windows.Forms.GroupBox JJ;
        private System.Windows.Forms.GroupBox HJ;
        private System.Windows.Forms.Label GJ;
        private System.Windows.Forms.ComboBox TJ;
        private System.Windows.Forms.Label MJ;
        private Crownwood.Magic.Controls.WizardPage OJ;
        private System.Windows.Forms.GroupBox NJ;
        private System.Windows.Forms.CheckBox QJ;
        private System.Windows.Forms.ComboBox WJ;
        private System.Windows.Forms.ComboBox XJ;
        private System.Windows.Forms.Label YJ;
        private System.Windows.Forms.TextBox CJ;
        private System.Windows.Forms.Label VJ;
        private System.Windows.Forms.Label ZJ;
        private System.Windows.Forms.TextBox DJ;
        private System.Windows.Forms.TextBox BJ;
        private System.Windows.Forms.TextBox PJ;
        private System.Windows.Forms.TextBox EJ;
        private System.Windows.Forms.Label FH;
        private System.Windows.Forms.Label IH;
        private System.Windows.Forms.TextBox SH;
        private Crownwood.Magic.Controls.WizardPage UH;
        private System.Windows.Forms.GroupBox RH;
        private System.Windows.Forms.Label AH;
        private System.Windows.Forms.Label KH;
        private System.Windows.Forms.Label JH;
        private System.Windows.Forms.Label HH;
        private System.Windows.Forms.Label GH;
        private Crownwood.Magic.Controls.WizardPage TH;
        private System.Windows.Forms.GroupBox MH;
        private System.Windows.Forms.Label OH;
        private System.Windows.Forms.Label NH;
        private System.Windows.Forms.Label QH;
        private System.Windows.Forms.Label WH;
        private System.Windows.Forms.Label XH;
        private System.Windows.Forms.Label YH;
        /// <summary>
        /// CH is an OpenFileDialog field, yet the constructor's new CH() creates an instance of a
        /// type named CH, because object creation resolves the name as a type.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog CH;
        private System.Windows.Forms.Label VH;
        private System.Windows.Forms.TextBox ZH;
        private System.Windows.Forms.TextBox DH;
        private System.Windows.Forms.Label BH;
        private System.Windows.Forms.Label PH;
        private Crownwood.Magic.Controls.WizardPage v;
        private Crownwood.Magic.Controls.WizardPage w;
        private System.Windows.Forms.Label x;
        private Crownwood.Magic.Controls.WizardPage y;
        private System.Windows.Forms.Label RG;
        private System.Windows.Forms.RadioButton AG;
        private System.Windows.Forms.RadioButton KG;
        private System.Windows.Forms.Label JG;
        private System.Windows.Forms.GroupBox HG;
        private Crownwood.Magic.Controls.WizardPage GG;
        private System.Windows.Forms.Panel TG;
        private System.Windows.Forms.TextBox MG;
        private System.Windows.Forms.TextBox OG;
        private System.Windows.Forms.Label NG;
        private System.Windows.Forms.Label QG;
        private System.Windows.Forms.CheckedListBox WG;
        private System.Windows.Forms.TabControl XG;
        private System.Windows.Forms.TabPage YG;
        private System.Windows.Forms.TabPage CG;
        private System.Windows.Forms.CheckedListBox VG;
        private Crownwood.Magic.Controls.WizardPage DG;
        private Crownwood.Magic.Controls.WizardPage BG;
        private Crownwood.Magic.Controls.WizardPage PG;
        private System.Windows.Forms.Panel EG;
        private System.Windows.Forms.Panel FT;
        private System.Windows.Forms.Panel IT;
        private Crownwood.Magic.Controls.WizardPage ST;
        private System.Windows.Forms.Panel RT;
        private System.Windows.Forms.GroupBox KT;
        private System.Windows.Forms.TextBox JT;
        private System.Windows.Forms.Label HT;
        private System.Windows.Forms.TextBox GT;
        private System.Windows.Forms.Label TT;
        private System.Windows.Forms.GroupBox MT;
        private Crownwood.Magic.Controls.WizardPage QT;
        private System.Windows.Forms.GroupBox WT;
        private System.Windows.Forms.DateTimePicker LT;
        private System.Windows.Forms.DateTimePicker XT;
        private System.Windows.Forms.CheckBox VT;
        private System.Windows.Forms.CheckBox ZT;
        private System.Windows.Forms.TextBox DT;
        private System.Windows.Forms.Label ET;
        private Crownwood.Magic.Controls.WizardPage FM;
        private System.Windows.Forms.GroupBox IM;
        private System.Windows.Forms.CheckBox SM;
        private System.Windows.Forms.CheckBox UM;
        private System.Windows.Forms.GroupBox RM;
        private System.Windows.Forms.CheckBox AM;
        private System.Windows.Forms.RadioButton KM;
        private System.Windows.Forms.GroupBox JM;
        private System.Windows.Forms.DateTimePicker HM;
        private System.Windows.Forms.TextBox GM;
        private System.Windows.Forms.Label TM;
        private System.Windows.Forms.Label OM;
        private System.Windows.Forms.PictureBox NM;
        private System.Windows.Forms.GroupBox QM;
        private System.Windows.Forms.CheckBox WM;
        private System.Windows.Forms.Label LM;
        private System.Windows.Forms.ComboBox XM;
        private System.Windows.Forms.GroupBox YM;
        private System.Windows.Forms.Label CM;
        private System.Windows.Forms.Label VM;
        private System.Windows.Forms.Label ZM;
        private Crownwood.Magic.Controls.WizardPage DM;
        private System.Windows.Forms.GroupBox BM;
        private System.Windows.Forms.CheckBox PM;
        private System.Windows.Forms.CheckBox EM;
        private System.Windows.Forms.CheckBox FO;
        private System.Windows.Forms.CheckBox IO;
        private System.Windows.Forms.CheckBox SO;
        private System.Windows.Forms.CheckBox UO;
        /// <summary>
        /// MO in this declaration is a type; the Label field named MO further down is a separate
        /// member.
        /// </summary>
        private MO RO;
        private System.Windows.Forms.Label AO;
        private System.Windows.Forms.Label KO;
        private System.Windows.Forms.Label JO;
        private System.Windows.Forms.GroupBox HO;
        private System.Windows.Forms.GroupBox GO;
        private System.Windows.Forms.Label TO;
        private System.Windows.Forms.Label MO;
        private System.Windows.Forms.Button OO;
        private System.Windows.Forms.Button NO;
        private System.Windows.Forms.Label QO;
        private Crownwood.Magic.Controls.WizardPage WO;
        private Crownwood.Magic.Controls.WizardPage XO;
        private Crownwood.Magic.Controls.WizardPage YO;
        private Crownwood.Magic.Controls.WizardPage CO;
        private Crownwood.Magic.Controls.WizardPage VO;
        private Crownwood.Magic.Controls.WizardPage ZO;
        private Crownwood.Magic.Controls.WizardPage DO;
        private Crownwood.Magic.Controls.WizardPage BO;
        private System.Windows.Forms.Panel PO;
        private System.Windows.Forms.Panel EO;
        private System.Windows.Forms.Panel FN;
        private System.Windows.Forms.Panel IN;
        private System.Windows.Forms.Panel UN;
        private System.Windows.Forms.Panel RN;
        private System.Windows.Forms.Panel AN;
        private System.Windows.Forms.Panel KN;
        private System.Windows.Forms.HelpProvider JN;
        private System.Windows.Forms.TextBox HN;
        private System.Windows.Forms.TextBox GN;
        private System.Windows.Forms.Label TN;
        private System.Windows.Forms.Label MN;
        private System.Windows.Forms.TextBox QN;
        private System.Windows.Forms.Label WN;
        private Crownwood.Magic.Controls.WizardPage XN;
        private System.Windows.Forms.Panel YN;
        private System.Windows.Forms.Label CN;
        private Crownwood.Magic.Controls.GlassButton VN;
        private System.Windows.Forms.CheckBox ZN;
        private System.Windows.Forms.CheckBox DN;
        private System.Windows.Forms.RadioButton PN;
        private System.Windows.Forms.RadioButton EN;
        private System.Windows.Forms.Label FQ;
        private System.Windows.Forms.DateTimePicker IQ;
        private System.Windows.Forms.CheckBox SQ;
        private System.Windows.Forms.Label UQ;
        private System.Windows.Forms.Label RQ;
        private System.Windows.Forms.LinkLabel AQ;
        private Crownwood.Magic.Controls.WizardPage KQ;
        private System.Windows.Forms.Panel JQ;
        private System.Windows.Forms.GroupBox HQ;
        private System.Windows.Forms.Label GQ;
        private System.Windows.Forms.Label TQ;
        private System.Windows.Forms.Label MQ;
        private System.Windows.Forms.Label OQ;
        private System.Windows.Forms.TextBox NQ;
        private System.Windows.Forms.TextBox QQ;
        private System.Windows.Forms.GroupBox WQ;
        private System.Windows.Forms.CheckBox LQ;
        private System.Windows.Forms.DateTimePicker XQ;
        private System.Windows.Forms.CheckBox YQ;
        private System.Windows.Forms.GroupBox CQ;
        private System.Windows.Forms.Label VQ;
        private System.Windows.Forms.CheckBox ZQ;
        private System.Windows.Forms.Label DQ;
        private System.Windows.Forms.Label BQ;
        private System.Windows.Forms.CheckBox EQ;
        private System.Windows.Forms.Label FW;
        private System.Windows.Forms.Label IW;
        private System.Windows.Forms.TextBox SW;
        private System.Windows.Forms.TextBox UW;
        private Crownwood.Magic.Controls.WizardPage RW;
        private System.Windows.Forms.GroupBox AW;
        private System.Windows.Forms.TextBox KW;
        private System.Windows.Forms.Label JW;
        private System.Windows.Forms.DateTimePicker HW;
        private System.Windows.Forms.Label GW;
        private System.Windows.Forms.CheckBox TW;
        private System.Windows.Forms.GroupBox MW;
        private System.Windows.Forms.CheckBox OW;
        private System.Windows.Forms.DateTimePicker NW;
        private System.Windows.Forms.Label QW;
        private System.Windows.Forms.Label WW;
        private System.Windows.Forms.Label LW;
        private System.Windows.Forms.Label XW;
        private System.Windows.Forms.CheckBox YW;
        private System.Windows.Forms.Label CW;
        private System.Windows.Forms.CheckBox VW;
        private System.Windows.Forms.Label ZW;
        private Crownwood.Magic.Controls.GlassButton DW;
        private System.Windows.Forms.TextBox BW;
        private System.Windows.Forms.GroupBox PW;
        private System.Windows.Forms.Label EW;
        private System.Windows.Forms.Label FL;
        private System.Windows.Forms.RadioButton IL;
        private System.Windows.Forms.RadioButton SL;
        private System.Windows.Forms.Label UL;
        private System.Windows.Forms.PictureBox RL;
        private System.Windows.Forms.Label KL;
        private System.Windows.Forms.LinkLabel JL;
        private Crownwood.Magic.Controls.WizardPage HL;
        private System.Windows.Forms.Panel GL;
        private System.Windows.Forms.CheckBox TL;
        private System.Windows.Forms.GroupBox ML;
        private AHJ OL;
        private System.Windows.Forms.CheckBox QL;
        private System.Windows.Forms.CheckBox WL;
        private System.Windows.Forms.CheckBox XL;
        private System.Windows.Forms.GroupBox YL;
        private System.Windows.Forms.Label VL;
        private System.Windows.Forms.RadioButton ZL;
        private System.Windows.Forms.RadioButton DL;
        private System.Windows.Forms.Label BL;
        private System.Windows.Forms.Label PL;
        private System.Windows.Forms.GroupBox EL;
        private System.Windows.Forms.Label FX;
        private System.Windows.Forms.LinkLabel IX;
        private System.Windows.Forms.Label SX;
        private System.Windows.Forms.CheckBox UX;
        private System.Windows.Forms.Label RX;
        private System.Windows.Forms.TextBox AX;
        private System.Windows.Forms.GroupBox KX;
        private System.Windows.Forms.Label JX;
        private System.Windows.Forms.Label HX;
        private System.Windows.Forms.TextBox GX;
        private Crownwood.Magic.Controls.WizardPage TX;
        private System.Windows.Forms.WebBrowser MX;
        private System.Windows.Forms.CheckBox OX;
        private System.Windows.Forms.GroupBox NX;
        private System.Windows.Forms.LinkLabel QX;
        private System.Windows.Forms.Panel WX;

        #region Our Variables and Constants
        /// <summary>
        /// A field initializer runs before the constructor body, so RY is already true when
        /// SG(bool) starts.
        /// </summary>
        bool RY = true;
        #endregion

        #region Setup and Teardown
        /// <summary>
        /// Inside this constructor the parameter S hides the static array field S, so every S here
        /// means the bool.
        /// </summary>
        public SG(bool S)
        {
            // No field initializer or earlier statement creates controls such as L, NW, VI or XM,
            // yet every later step dereferences them, so this call has to come first.
            UC();

            this.ShowInTaskbar = false;

            // DateTime.Today is read once, so the upper limit is fixed when the form is built and
            // does not advance if the dialog stays open past midnight.
            NW.MaxDate = DateTime.Today;
            IQ.MaxDate = DateTime.Today;
            // IQ's range therefore runs from the literal lower bound up to the day of
            // construction.
            IQ.MinDate = new DateTime(2020, 1, 1);
            // Chained assignment sets all seven pickers to Custom format. CustomFormat on the next
            // line is only used for display while Format is Custom.
            NW.Format = HW.Format = XQ.Format = HM.Format = XT.Format = LT.Format = IQ.Format = DateTimePickerFormat.Custom;
            // All seven pickers share one format string from OZ.R, so changing this argument
            // changes how every one of them shows its date.
            NW.CustomFormat = HW.CustomFormat = XQ.CustomFormat = HM.CustomFormat = XT.CustomFormat = LT.CustomFormat = IQ.CustomFormat = global::A.OZ.R(133685);

            // Exactly one of the two pages stays in the wizard: TX when JIR.QI is true, FM
            // otherwise.
            if (JIR.QI)
                L.WizardPages.Remove(FM);
            else
                L.WizardPages.Remove(TX);

            L.TabControl.BackColor = SystemColors.ControlLight;

            IS = KS = false;
            // JS keeps the constructor argument past construction; it also drives the
            // finish-button choice below.
            JS = S;

            // VI and ZI share the TextChanged handler TC. It runs on every change to either box,
            // including changes made by assigning Text in code.
            VI.TextChanged += TC;
            ZI.TextChanged += TC;
            // ZB runs on Form.Closing, which is raised before the form closes and can cancel the
            // close through CancelEventArgs.
            Closing += ZB;

            // One delegate instance handles KeyPress for CI, VI and ZI, so VI gets both OC and TC.
            // KeyPress is raised before the character is inserted, and a handler that sets Handled
            // to true suppresses it.
            KeyPressEventHandler firstKeyPressHandler = OC;
            CI.KeyPress += firstKeyPressHandler;
            VI.KeyPress += firstKeyPressHandler;
            ZI.KeyPress += firstKeyPressHandler;

            // RI and AI share a separate KeyPress handler, NC, so the two groups of boxes can
            // treat keys differently.
            KeyPressEventHandler secondKeyPressHandler = NC;
            RI.KeyPress += secondKeyPressHandler;
            AI.KeyPress += secondKeyPressHandler;

            // DQ and CH resolve to types here, not to the Label field DQ or the OpenFileDialog
            // field CH, since new looks up only types. Each new instance becomes a child control
            // of its page.
            JU.Controls.Add(new DQ());
            HU.Controls.Add(new CH());

            // With S true the wizard starts with Finish disabled; with S false, Finish is
            // available from the start.
            if (JS)
                L.EnableFinishButton = WizardControl.Status.No;
            else
                L.EnableFinishButton = WizardControl.Status.Yes;

            AS = false;

            // Both conditions must hold. With S true, XM stays enabled whatever EY.IU says.
            if (!S && EY.IU)
                XM.Enabled = false;

            // The resize is best-effort: any exception from the screen query or the resize is
            // swallowed by the empty catch, and the form keeps whatever size it had.
            try
            {
                // Screen.FromControl picks the screen holding the largest part of the form;
                // WorkingArea excludes the taskbar and docked bars.
                Rectangle workingArea = Screen.FromControl(this).WorkingArea;
                // Only height is checked, so a form wider than the screen keeps its width.
                if (this.Size.Height > workingArea.Height)
                {
                    // Example: a working height of 1040 and a form height of 1100 give a new
                    // height of 1020. The form then moves to the working area's top-left corner so
                    // its top edge starts on-screen.
                    this.Size = new Size(this.Width, workingArea.Height - 20);
                    this.Location = new Point(workingArea.X, workingArea.Y);
                }
            }
            catch (Exception) { }

            // EX is null until this line runs; it is the only field in the class-variables region
            // that the constructor allocates, and it starts empty.
            EX = new System.Collections.Specialized.StringCollection();

            // The help button is enabled and wired to PY as the last step, after all page and
            // handler setup.
            L.EnableHelpButton = WizardControl.Status.Yes;
            L.HelpButton.Click += PY;
        }
        
        /// <summary>
        /// These static tables are built once, when the type is initialized, and are shared by all
        /// instances; internal lets other types in the assembly read them. Each entry is the value
        /// OZ.R returns for its number. S and U hold 16 entries each, R and A 10 each, K and T 12
        /// each.
        /// </summary>
        internal static object[] S = new object[] { global::A.OZ.R(246923), global::A.OZ.R(247012), global::A.OZ.R(247129), global::A.OZ.R(247198), global::A.OZ.R(247328), global::A.OZ.R(247443), global::A.OZ.R(247504), global::A.OZ.R(247567), global::A.OZ.R(247703), global::A.OZ.R(247798), global::A.OZ.R(247893), global::A.OZ.R(247992), global::A.OZ.R(248061), global::A.OZ.R(248118), global::A.OZ.R(248205), global::A.OZ.R(248324) };
        internal static object[] U = new object[] { global::A.OZ.R(248401), global::A.OZ.R(248528), global::A.OZ.R(248653), global::A.OZ.R(248720), global::A.OZ.R(248827), global::A.OZ.R(248961), global::A.OZ.R(249030), global::A.OZ.R(249113), global::A.OZ.R(249265), global::A.OZ.R(249399), global::A.OZ.R(249496), global::A.OZ.R(249617), global::A.OZ.R(249686), global::A.OZ.R(249741), global::A.OZ.R(249816), global::A.OZ.R(250004) };
        internal static object[] R = new object[] { global::A.OZ.R(250105), global::A.OZ.R(250170), global::A.OZ.R(250239), global::A.OZ.R(250284), global::A.OZ.R(250323), global::A.OZ.R(250382), global::A.OZ.R(250453), global::A.OZ.R(250490), global::A.OZ.R(250549), global::A.OZ.R(250681) };
        internal static object[] A = new object[] { global::A.OZ.R(250760), global::A.OZ.R(250839), global::A.OZ.R(250908), global::A.OZ.R(250959), global::A.OZ.R(251000), global::A.OZ.R(251061), global::A.OZ.R(251148), global::A.OZ.R(251197), global::A.OZ.R(251254), global::A.OZ.R(251388) };
        internal static object[] K = new object[] { global::A.OZ.R(10505), global::A.OZ.R(10520), global::A.OZ.R(10537), global::A.OZ.R(10548), global::A.OZ.R(10559), global::A.OZ.R(10566), global::A.OZ.R(10575), global::A.OZ.R(10584), global::A.OZ.R(10597), global::A.OZ.R(10616), global::A.OZ.R(10631), global::A.OZ.R(10648) };
        internal static object[] T = new object[] { global::A.OZ.R(10665), global::A.OZ.R(10680), global::A.OZ.R(10695), global::A.OZ.R(10704), global::A.OZ.R(10715), global::A.OZ.R(10722), global::A.OZ.R(10731), global::A.OZ.R(10746), global::A.OZ.R(10755), global::A.OZ.R(10774), global::A.OZ.R(10789), global::A.OZ.R(10806) };
        #endregion
        #region Class Variables
        /// <summary>
        /// LX through DX and PX start false and BX starts at 0; the constructor sets none of them.
        /// </summary>
        bool LX, XX, YX, CX, VX, ZX, DX;
        uint BX;
        bool PX;
        StringCollection EX;

        /// <summary>
        /// M and O hold 13 entries each and are built from several of the same OZ.R arguments in a
        /// different order; both begin with 68449 and end with 68985.
        /// </summary>
        static object[] M = new object[] { global::A.OZ.R(68449), global::A.OZ.R(68464), global::A.OZ.R(68849), global::A.OZ.R(68774), global::A.OZ.R(68538), global::A.OZ.R(68720), global::A.OZ.R(68891), global::A.OZ.R(68996), global::A.OZ.R(68434), global::A.OZ.R(68636), global::A.OZ.R(68836), global::A.OZ.R(68866), global::A.OZ.R(68985) };
        static object[] O = new object[] { global::A.OZ.R(68449), global::A.OZ.R(68497), global::A.OZ.R(68677), global::A.OZ.R(68849), global::A.OZ.R(68801), global::A.OZ.R(68743), global::A.OZ.R(68996), global::A.OZ.R(68434), global::A.OZ.R(68836), global::A.OZ.R(68866), global::A.OZ.R(68589), global::A.OZ.R(68934), global::A.OZ.R(68985) };
        /// <summary>
        /// N and Q hold six entries each, filled from OZ.R at type initialization.
        /// </summary>
        static object[] N = new object[] { global::A.OZ.R(251491), global::A.OZ.R(251506), global::A.OZ.R(251541), global::A.OZ.R(251556), global::A.OZ.R(251573), global::A.OZ.R(251592) };
        static object[] Q = new object[] { global::A.OZ.R(251605), global::A.OZ.R(251622), global::A.OZ.R(251655), global::A.OZ.R(251680), global::A.OZ.R(251701), global::A.OZ.R(251720) };
        /// <summary>
        /// W reads SystemColors.Window once, at type initialization, and is shared by all
        /// instances.
        /// </summary>
        static Color W = SystemColors.Window;
        /// <summary>
        /// ZJ names a type here; the Label field ZJ is a separate member. FY starts null.
        /// </summary>
        ZJ FY;
        /// <summary>
        /// YY, CY, VY and ZY are static and are fetched from OZ.R once, at type initialization;
        /// they are not readonly, so assignments made later affect every instance.
        /// </summary>
        static string YY = global::A.OZ.R(251743);
        static string CY = global::A.OZ.R(251868);
        static string VY = global::A.OZ.R(252010);
        static string ZY = global::A.OZ.R(252154);

        /// <summary>
        /// The 15 flags IY through LY start false; the constructor assigns none of them.
        /// </summary>
        bool IY;
        bool SY;
        bool UY;
        bool AY;
        bool KY;
        bool JY;
        bool HY;
        bool GY;
        bool TY;
        bool MY;
        bool OY;
        bool NY;
        bool QY;
        bool WY;
        bool LY;
        /// <summary>
        /// WK here is a type, while WK is also a WizardPage field. XY starts null and DY starts
        /// false.
        /// </summary>
        WK XY;
        bool DY;
        #endregion
    }
}
