/*
 * Hosts a Crownwood WizardControl in a user control and decides which of its pages are active. The
 * choices come from radio buttons, stored settings and the lists that a BFR instance returns. GT
 * switches every listed page off, and TT switches a base set back on for the current mode. HM
 * saves the user's choices to ApplicationStorage and then calls GM, which uses the BFR lists to
 * switch more pages on or off. SM fills a form in the embedded browser and stores what the result
 * page returns. The UI flag makes GM do nothing while TT rebuilds the pages, and the II flag keeps
 * HM from running inside itself.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using ZenleRex.TaxEngine;
using System.Linq;
using System.Text.RegularExpressions;

namespace A {
   public partial class XT : UserControl, DIR {
      /// <summary>
      /// Taken from JIR.QS.EI at the start of GM and used there for the FE, VP, NP, LP and TP
      /// calls.
      /// </summary>
      private BFR U;
      /// <summary>
      /// Set to true in GM once U.VP has run.
      /// </summary>
      bool R;
      /// <summary>
      /// Holds the result of U.FE in GM; whether it is empty decides which pages stay active.
      /// </summary>
      System.Collections.Specialized.StringCollection A;
      /// <summary>
      /// Holds the result of U.TP in GM; when it has entries, YS is activated and DI, XS, PI, EI
      /// and JA are turned off.
      /// </summary>
      System.Collections.Specialized.StringCollection K;
      /// <summary>
      /// Holds the result of U.LP in GM; when it is empty, DI is turned off.
      /// </summary>
      System.Collections.Specialized.StringCollection T;
      /// <summary>
      /// Holds the result of U.NP in GM; when it is empty, XS is turned off.
      /// </summary>
      ArrayList M;
      List<WFR> O;
      /// <summary>
      /// Mode switch: when set, NJ and OJ choose the page set in TT and GM, FW controls the Next
      /// button, and WT skips its prompts.
      /// </summary>
      bool N;
      /// <summary>
      /// Set from the first argument of KT; when true, JJ is forced on and KJ is disabled.
      /// </summary>
      bool Q;
      /// <summary>
      /// Set from the third argument of KT; when true, MG is hidden and AG takes its place.
      /// </summary>
      bool W;
      /// <summary>
      /// Set from the second argument of KT; when true and Q is false, KJ is forced on and JJ is
      /// disabled.
      /// </summary>
      bool L;
      /// <summary>
      /// Written by IT from IG's event; GM sets WZ.JJ during its queries only while this is false.
      /// </summary>
      bool V;
      
      internal const ushort Z=0;
      
      internal const ushort D=6;
      
      internal const ushort B=9;
      
      /// <summary>
      /// Equal to ushort.MaxValue.
      /// </summary>
      internal const ushort P = 65535;

      bool RI;
      bool QI;
      private System.ComponentModel.IContainer YI;
      private Crownwood.Magic.Controls.WizardControl CI;
      private Crownwood.Magic.Controls.WizardPage VI;
      private Crownwood.Magic.Controls.WizardPage ZI;
      private Crownwood.Magic.Controls.WizardPage DI;
      private Crownwood.Magic.Controls.WizardPage BI;
      private Crownwood.Magic.Controls.WizardPage PI;
      private Crownwood.Magic.Controls.WizardPage EI;
      private Crownwood.Magic.Controls.WizardPage FS;
      private Crownwood.Magic.Controls.WizardPage IS;
      private Crownwood.Magic.Controls.WizardPage SS;
      private Crownwood.Magic.Controls.WizardPage RS;
      private Crownwood.Magic.Controls.WizardPage AS;
      private GroupBox KS;
      private GroupBox JS;
      private RadioButton HS;
      private Label GS;
      private RadioButton TS;
      private Label MS;
      private LinkLabel OS;
      private Crownwood.Magic.Controls.WizardPage QS;
      private SplitContainer WS;
      private WebBrowser LS;
      private Crownwood.Magic.Controls.WizardPage XS;
      private Crownwood.Magic.Controls.WizardPage YS;
      private Panel CS;
      private PictureBox VS;
      private Label ZS;
      private TextBox BS;
      private Label PS;
      private SaveFileDialog ES;
      private TableLayoutPanel FU;
      private Panel IU;
      private Panel SU;
      private Panel UU;
      private Panel RU;
      private Label AU;
      private ComboBox KU;
      private DataGridView JU;
      private DataGridViewTextBoxColumn HU;
      private DataGridViewTextBoxColumn GU;
      private Panel TU;
      private CM MU;
      private Panel OU;
      private Button WU;
      private ImageList LU;
      private Button XU;
      private SplitContainer YU;
      private DataGridView CU;
      private AHJ VU;
      private AHJ ZU;
      private TextBox DU;
      private Label BU;
      private Panel PU;
      private Panel EU;
      private DataGridViewTextBoxColumn FR;
      private DataGridViewTextBoxColumn IR;
      private DataGridViewTextBoxColumn UR;
      private DataGridViewButtonColumn AR;
      private DataGridViewTextBoxColumn KR;
      private DataGridViewTextBoxColumn JR;
      private DataGridViewTextBoxColumn HR;
      private DataGridViewTextBoxColumn GR;
      private DataGridViewTextBoxColumn MR;
      private AHJ OR;
      private BackgroundWorker NR;
      private Label QR;
      private Label WR;
      private TextBox XR;
      private Label YR;
      private TextBox CR;
      private SplitContainer VR;
      private TextBox ZR;
      private Label DR;
      private TextBox BR;
      private Label ER;
      private Label FA;
      private WebBrowser IA;
      private GroupBox RA;
      private RadioButton AA;
      private RadioButton KA;
      private Crownwood.Magic.Controls.WizardPage JA;
      private TextBox HA;
      private Label GA;
      private GroupBox TA;
      private Label OA;
      private Label NA;
      private AHJ QA;
      private GroupBox WA;
      private GroupBox XA;
      private AHJ YA;
      private Label CA;
      private Label VA;
      private TextBox ZA;
      private TextBox DA;
      private Label BA;
      private TextBox PA;
      private GroupBox EA;
      private GroupBox FK;
      private AHJ IK;
      private AHJ UK;
      private TextBox RK;
      private Label AK;
      private Label KK;
      private Label JK;
      private AHJ HK;
      private TextBox GK;
      private FolderBrowserDialog TK;
      private Label MK;
      private Crownwood.Magic.Controls.WizardPage NK;
      private Crownwood.Magic.Controls.WizardPage QK;
      private TextBox WK;
      private Label XK;
      private Label YK;
      private Label CK;
      private TextBox VK;
      private Label ZK;
      private Label DK;
      private Label BK;
      private Label PK;
      private Label EK;
      private Label FJ;
      private LinkLabel IJ;
      private GroupBox SJ;
      private GroupBox UJ;
      private PictureBox RJ;
      private PictureBox AJ;
      private RadioButton KJ;
      private RadioButton JJ;
      private GroupBox HJ;
      private LinkLabel GJ;
      private Label TJ;
      private Label MJ;
      private RadioButton OJ;
      private RadioButton NJ;
      private GroupBox QJ;
      private RadioButton WJ;
      private RadioButton XJ;
      private Label YJ;
      private DataGridViewTextBoxColumn CJ;
      private DataGridViewTextBoxColumn VJ;
      private DataGridViewTextBoxColumn ZJ;
      private DataGridViewTextBoxColumn DJ;
      private DataGridViewTextBoxColumn BJ;
      private DataGridViewTextBoxColumn PJ;
      private GroupBox EJ;
      private GroupBox FH;
      private RadioButton IH;
      private RadioButton SH;
      private RadioButton UH;
      private RadioButton RH;
      private RadioButton AH;
      private Label KH;
      private Label JH;
      private DataGridView HH;
      private DataGridViewTextBoxColumn GH;
      private DataGridViewTextBoxColumn TH;
      private DataGridViewTextBoxColumn MH;
      private DataGridViewTextBoxColumn OH;
      private GroupBox NH;
      private WebBrowser QH;
      private AHJ WH;
      private Label XH;
      private TextBox YH;
      private DataGridViewTextBoxColumn CH;
      private DataGridViewTextBoxColumn VH;
      private DataGridViewTextBoxColumn ZH;
      private DataGridViewTextBoxColumn DH;
      private RichTextBox BH;
      private CheckBox PH;
      private AHJ EH;
      private Crownwood.Magic.Controls.WizardPage FG;
      private XN IG;
      private CheckBox SG;
      private CheckBox RG;
      private GroupBox AG;
      private Label KG;
      private LinkLabel JG;
      private GroupBox HG;
      private Label GG;
      private LinkLabel TG;
      private GroupBox MG;
      private PictureBox OG;
      private Label NG;
      private TextBox QG;
      private TextBox WG;
      private TextBox XG;
      private Label YG;
      private Label CG;
      private Label VG;
      private LinkLabel DG;
      private Label BG;
      private Label PG;

      /// <summary>
      /// Static, so its value is shared by every instance of XT.
      /// </summary>
      internal static bool S=false;
      /// <summary>
      /// Static backing value for QT, shared by all instances and used when NM.VS.A is null or
      /// empty.
      /// </summary>
      static string FI="";
      private int[] C=new int[5];
      /// <summary>
      /// Backing value for MT, used when NM.VS.T is null or empty.
      /// </summary>
      private string  E="";



      public XT() {
         this.CW();
         System.Reflection.Assembly assembly=System.Reflection.Assembly.GetExecutingAssembly();
         string assemblyName=assembly.GetName().Name;
         // The resource name is the assembly name followed by a suffix; when there is no such
         // resource or it cannot be read as an image, the wizard keeps its current picture.
         Stream stream=assembly.GetManifestResourceStream(assemblyName+OZ.R(381853));
         try {
            if (stream!=null) {
               this.CI.Picture=(Image)(Bitmap)Bitmap.FromStream(stream);
            }
         } catch (Exception) {
         }
         string storedValue=global::A.NM.VS.A;
         // Builds the first page set from the radio buttons' checked state at this point, before
         // the string collections below are created.
         this.TT();
         this.A=new System.Collections.Specialized.StringCollection();
         K=new System.Collections.Specialized.StringCollection();
         T=new System.Collections.Specialized.StringCollection();

         string firstPart=JIR.QS.MK(OZ.R(5918),OZ.R(5935)).ToString();
         string secondPart=JIR.QS.MK(OZ.R(5918),OZ.R(5957)).ToString();
         // Each part adds at most 10 characters: a 14-character first part adds its first 10, and
         // a 6-character second part adds all 6, giving 16 characters.
         int firstLength=(firstPart.Length>10)?10:firstPart.Length;
         int secondLength=(secondPart.Length>10)?10:secondPart.Length;
         string fileName=firstPart.Substring(0,firstLength)+secondPart.Substring(0,secondLength);
         fileName = fileName.Replace(OZ.R(5954), OZ.R(17199));
         fileName = fileName.Replace(OZ.R(17202), OZ.R(17199));
         // The folder comes from NM.VS.TI and falls back to ApplicationStorage.NetFileSaveDir when
         // it is null or empty.
         string folder=global::A.NM.VS.TI;
         if (folder == null || folder.Equals(string.Empty)) {
            folder = ApplicationStorage.NetFileSaveDir;
         }
         // Adds the separator only when it is missing, so a folder that already ends with it is
         // not doubled.
         if (!folder.EndsWith(OZ.R(73056)))
         {
             folder = folder + OZ.R(73056);
         }
         // Only the file name is upper-cased, not the folder; the same full path is then shown in
         // both BS and XR.
         fileName=folder+fileName.ToUpper()+OZ.R(355353);
         BS.Text=fileName;
         XR.Text=fileName;
         O=new List<WFR>();
         this.XJ.Visible=false;

         // In N mode FW decides whether Next is enabled; otherwise Next is always enabled.
         if (N) {
            this.CI.EnableNextButton=this.FW;
         } else {
            this.CI.EnableNextButton=Crownwood.Magic.Controls.WizardControl.Status.Yes;
         }
         this.CI.WizardPageEnter+=new Crownwood.Magic.Controls.WizardControl.WizardPageHandler(this.ST);
         MU.U+=new CM.YM(this.MO);
         V=false;
         WZ.JJ=false;
         // When EI.WP() is false, FG is removed and the constructor returns here, so IG is never
         // wired and V stays false.
         if (!JIR.QS.EI.WP()) {
            this.CI.WizardPages.Remove(FG);
            return;
         }


         IG.RI=JIR.QS;
         // IG's II event flows into IT, which stores its value in V for GM.
         IG.II+=new XN.WN(this.IT);
      }

      internal static UN AI = null;
      static string JI=OZ.R(381902);
      static string HI=OZ.R(384540);
      static string GI=OZ.R(385930);
      static string TI=OZ.R(386204);
      public static string WI = OZ.R(17226);
      public static string XI = OZ.R(18982);
      /// <summary>
      /// Sets localized text on labels, group boxes, grid headers and wizard buttons; HT calls it
      /// only when JIR.O is VFR.Exp.
      /// </summary>
      private void FT(){
   
                HJ.Text=OZ.R(344609);
                this.KH.Text=OZ.R(344676);
                this.JH.Text=OZ.R(344876);
                this.RG.Text=OZ.R(345078);
                this.PH.Text=OZ.R(345268);
                this.EJ.Text=OZ.R(345568);
                this.FH.Text=OZ.R(345653);
                this.IH.Text=OZ.R(345724);
                this.SH.Text=OZ.R( 39058);
                this.UH.Text=OZ.R(345761);
                this.RH.Text=OZ.R(345828);
                this.AH.Text=OZ.R(345990);
                this.YJ.Text=OZ.R(346162);
                this.WJ.Text=OZ.R(129156);
                XJ.Text=OZ.R(129149);
                this.OJ.Text=OZ.R(346360);
                this.NJ.Text=OZ.R(346437);
                TJ.Text = OZ.R(346504);
                MJ.Text = OZ.R(346623);
                this.UJ.Text=OZ.R(346777);
                this.KJ.Text=OZ.R(346850);
                this.JJ.Text=OZ.R(346927);
                this.SJ.Text=OZ.R(346998);
                this.JS.Text=OZ.R(347039);
                this.KS.Text=OZ.R(347072);
                this.AA.Text=OZ.R(347115);
                this.TS.Text=OZ.R(346360);
                this.PS.Text=OZ.R(347182);
                this.XK.Text=OZ.R(347253);
                this.WR.Text=OZ.R(347312);
                this.YR.Text=OZ.R(347359);
                this.QR.Text=OZ.R(347416);
                this.WA.Text=OZ.R(347606);
                this.XA.Text=OZ.R(347653);
                this.CA.Text=OZ.R(347732);
                this.VA.Text=OZ.R(347892);
                this.BA.Text=OZ.R(347947);
                this.AU.Text=OZ.R(347994);
                this.EK.Text=OZ.R(348049);
                this.BU.Text=OZ.R(347182);
                this.DR.Text=OZ.R(348080);
                this.ER.Text=OZ.R(348109);
                this.FA.Text=OZ.R(347416);
                this.ZK.Text=OZ.R(348174);
                this.DK.Text=OZ.R(348233);
                this.TA.Text=OZ.R(347653);
                this.OA.Text=OZ.R(348272);
                this.NA.Text=OZ.R(348412);
                this.GA.Text=OZ.R(348459);
                this.EA.Text=OZ.R(348518);
                this.FK.Text=OZ.R(348589);
                this.FJ.Text=OZ.R(348682);
                this.JK.Text=OZ.R(348962);
                this.AK.Text=OZ.R(349031);
                this.KK.Text=OZ.R(349156);
                this.MK.Text=OZ.R(349231);
                ((Control)this.VU).Text=OZ.R(349318);
                ((Control)this.YA).Text=OZ.R(349415);
                FR.HeaderText=OZ.R(237994);
                this.IR.HeaderText=OZ.R(158858);
                this.UR.HeaderText=OZ.R(158995);
                ((Control)ZU).Text=OZ.R(349318);
                ((Control)OR).Text=OZ.R(349438);
                ((Control)this.QA).Text=OZ.R(349415);
                this.CI.Title=OZ.R(349529);
                this.JA.SubTitle=OZ.R(349622);
                this.NH.Text=OZ.R(347606);
                this.XH.Text=OZ.R(349671);
                ((Control)this.WH).Text=OZ.R( 16718);
                this.VI.SubTitle=OZ.R(349710);
                this.CI.NextButton.Text=OZ.R(190038);
                this.CI.CancelButton.Text=OZ.R(109897);
                this.CI.BackButton.Text=OZ.R(190057);
                this.CI.FinishButton.Text=OZ.R(190080);
                this.CI.HelpButton.Text=OZ.R(64971);
                this.NG.Text=OZ.R(349775);
                this.YG.Text=OZ.R(349810);
                this.CG.Text=OZ.R(349859);
                this.MG.Text=OZ.R(349930);
                this.PG.Text=OZ.R(350078);
                this.BG.Text = OZ.R(350450);
                this.VG.Text = OZ.R(350904);
                this.DG.Text=OZ.R(351212);
                this.TG.Text=OZ.R(351358);
                this.HG.Text = OZ.R(351520);
                this.AG.Text=OZ.R(351583);
                this.JG.Text=OZ.R(351626);
                this.KG.Text=OZ.R(351768);
                this.GG.Text=OZ.R(352004);

}

      private void IT(object sender, bool value) {
         V=value;
      }

      public void EG() {
      }

      /// <summary>
      /// On the last page in the collection, or on YS, this calls OM and returns without changing
      /// button visibility; on any other page Cancel, Next and Back are shown.
      /// </summary>
      private void ST(Crownwood.Magic.Controls.WizardPage page, Crownwood.Magic.Controls.WizardControl wizard) {
         if (this.CI.WizardPages.IndexOf(page)==this.CI.WizardPages.Count-1 || page==YS) {
            this.OM();
            return;
         }
         this.CI.ShowCancelButton=Crownwood.Magic.Controls.WizardControl.Status.Yes;
         this.CI.ShowNextButton=Crownwood.Magic.Controls.WizardControl.Status.Yes;
         this.CI.ShowBackButton=Crownwood.Magic.Controls.WizardControl.Status.Yes;
      }

      public Crownwood.Magic.Controls.WizardControl RT {
         get {
            return this.CI;
         }
      }


      string MI=OZ.R(380441);
      string OI=OZ.R(381505);
      string NI=OZ.R(381703);
      bool II=true;
      string KI="";
      /// <summary>
      /// The parameters S, U and R hide the fields of the same names and are stored in Q, L and W.
      /// </summary>
      public void KT(bool S, bool U, bool R) {
         this.Q=S;
         this.L=U;
         this.W=R;
         this.HG.Visible=false;
         if (this.W) {
            this.MG.Visible=false;
            // Moves AG up to MG's position, 30 pixels lower, filling the space the hidden MG
            // leaves.
            this.AG.Location=new System.Drawing.Point(this.MG.Location.X, this.MG.Location.Y+30);
            this.AG.Text = this.AG.Text.Replace(OZ.R(64322), OZ.R(352312));
         }
         // When HU does not match, JJ is forced on, UJ and HJ are hidden, SJ is moved up, and the
         // method returns before the stored setting, Q and L are applied.
         if (!JIR.QS.HU.Equals(OZ.R(55759))) {
            this.JJ.Visible=true;
            this.JJ.Checked=true;
            this.UJ.Visible=false;
            this.SJ.Location=new System.Drawing.Point(3, 30);
            this.HJ.Visible=false;
            return;
         }
         string setting=ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(352351));
         // A stored value that matches neither string leaves both JJ and KJ unchecked; a missing
         // value leaves them as they were.
         if (setting!=null) {
            this.JJ.Checked=setting.Equals(OZ.R(352384));
            this.KJ.Checked=setting.Equals(OZ.R(352391));
         }
         // Q is checked first, so when Q and L are both true, JJ wins and KJ is disabled.
         if (this.Q) {
            this.KJ.Checked=false;
            this.KJ.Enabled=false;
            this.JJ.Checked=true;
         } else if (this.L) {
            this.KJ.Checked=true;
            this.JJ.Checked=false;
            this.JJ.Enabled=false;
         }
         // Calls the EQ handler directly with null arguments so the display reflects the states
         // set above.
         this.EQ(null, null);
      }

      private void JT(object sender, EventArgs e) {
      }

      private void HT(object sender, EventArgs e) {
         // Limits the height to the primary screen's working area minus 20 pixels: a 1040-pixel
         // work area gives a 1020-pixel limit.
         this.MaximumSize=new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height-20);
         if (JIR.O==VFR.Exp) {
            this.FT();
         }
         System.Reflection.Assembly assembly=System.Reflection.Assembly.GetExecutingAssembly();
         string assemblyName=assembly.GetName().Name;
         // Picks one of two embedded images depending on whether JIR.O is VFR.Stu; a missing or
         // unreadable resource leaves OG without a new background.
         string resourceName=JIR.O==VFR.Stu?OZ.R(352453):OZ.R(352398);
         Stream stream=assembly.GetManifestResourceStream(assemblyName+resourceName);
         try {
            if (stream!=null) {
               this.OG.BackgroundImage=(Image)(Bitmap)Bitmap.FromStream(stream);
            }
         } catch (Exception) {
         }
         this.OG.BackgroundImageLayout=ImageLayout.Stretch;
         this.MG.Visible=!this.W;
         string setting=ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(352508));


         setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(352531));
         // HS is checked only when the stored value equals the expected string; a missing setting
         // leaves it unchecked.
         this.HS.Checked=setting!=null && setting.Equals(OZ.R(352554)) ;

         setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(352569));
         this.KA.Checked=setting!=null && setting.Equals(OZ.R(352594));

         setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(352607));
         setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(352638));

         // Reads the three text boxes from one section through JIR.QS.JK; HM writes them back,
         // trimmed, under the same keys.
         this.WG.Text=JIR.QS.JK(OZ.R(352671), OZ.R(352680));
         this.XG.Text=JIR.QS.JK(OZ.R(352671), OZ.R(352695));
         this.QG.Text=JIR.QS.JK(OZ.R(352671), OZ.R(352710));
         global::A.QW.A(this.EH);
      }

      /// <summary>
      /// Turns off the 16 pages listed here; VI and FG are not touched.
      /// </summary>
      private void GT() {
         this.KM(this.ZI);
         this.KM(this.DI);
         this.KM(this.XS);
         this.KM(this.BI);
         this.KM(this.PI);
         this.KM(this.EI);
         this.KM(this.FS);
         this.KM(this.IS);
         this.KM(this.QS);
         this.KM(this.SS);
         this.KM(this.RS);
         this.KM(this.AS);
         this.KM(this.YS);
         this.KM(this.NK);
         this.KM(this.QK);
         this.KM(this.JA);
      }

      bool UI; 
      /// <summary>
      /// While UI is true, GM returns at once, so the page set is rebuilt without interference from
      /// GM's list-based pruning.
      /// </summary>
      private void TT() {
         this.CI.SuspendLayout();
         UI=true;
         this.GT();
         // ZI, DI, XS, BI and PI are active in every branch; only the last page differs. For
         // example, with N false, HS unchecked and KA checked, the second branch runs and EI is
         // added.
         if ((!N && this.HS.Checked) || (N && this.NJ.Checked)) {
            this.JM(this.ZI);
            this.JM(this.DI);
            this.JM(this.XS);
            this.JM(this.BI);
            this.JM(this.PI);
            this.JM(this.NK);
         } else if (this.KA.Checked && !(N && this.OJ.Checked)) {
            this.JM(this.ZI);
            this.JM(this.DI);
            this.JM(this.XS);
            this.JM(this.BI);
            this.JM(this.PI);
            this.JM(this.EI);
         } else {
            this.JM(this.ZI);
            this.JM(this.DI);
            this.JM(this.XS);
            this.JM(this.BI);
            this.JM(this.PI);
            this.JM(this.JA);
         }
         UI=false;
         this.CI.ResumeLayout();
      }

      /// <summary>
      /// Reads NM.VS.T and falls back to E when that is null or empty; the setter writes both, so
      /// the two stay in step.
      /// </summary>
      private string MT {
         get {
            string text=global::A.NM.VS.T;
            if (string.IsNullOrEmpty(text)) {
               return this.E;
            }
            return text;
         }

         set {
            this.E=value;
            global::A.NM.VS.T=value;
         }
      }

      /// <summary>
      /// Same pattern as MT, but the fallback FI is static, so one value is shared across
      /// instances.
      /// </summary>
      private string QT {
         get {
            string text=global::A.NM.VS.A;
            if (string.IsNullOrEmpty(text)) {
               return FI;
            }
            return text;
         }
         set {
            FI=value;
            global::A.NM.VS.A=value;
         }
      }

      /// <summary>
      /// Only when N is false: asks through TN for MT and then QT if either is empty. It returns
      /// false on Cancel or an empty answer and disposes the dialog on every path.
      /// </summary>
      private bool WT() {
         if (!N) {
            if (string.IsNullOrEmpty(this.MT)) {
               TN prompt=new TN();
               prompt.O=OZ.R(352725);
               if (prompt.ShowDialog(this)==DialogResult.Cancel) {
                  prompt.Dispose();
                  return false;
               }
               // The answer is stored before it is checked, so an empty answer overwrites MT with
               // an empty string and then returns false.
               MT=prompt.W;
               if (string.IsNullOrEmpty(prompt.W)) {
                  prompt.Dispose();
                  return false;
               }
               prompt.Dispose();
            }
            if (string.IsNullOrEmpty(QT)) {
               TN prompt2=new TN();
               prompt2.O=OZ.R(352776);
               if (prompt2.ShowDialog(this)==DialogResult.Cancel) {
                  prompt2.Dispose();
                  return false;
               }
               QT=prompt2.W;
               if (string.IsNullOrEmpty(prompt2.W)) {
                  prompt2.Dispose();
                  return false;
               }
               prompt2.Dispose();
            }
         }
         return true;
      }

      /// <summary>
      /// Re-enables KS and rebuilds the active pages; the handlers ai, VT and ZT all route here.
      /// </summary>
      private void LT() {
         this.KS.Enabled=true;
         this.TT();
      }

      private void ai(object sender, EventArgs e) {
         this.LT();
      }



      private void VT(object sender, EventArgs e) {
         this.LT();
      }






      private void ZT(object sender, EventArgs e) {
         this.LT();
      }



      private void DT(object sender, EventArgs e) {
         this.FM();
      }








      private void ET(object sender, EventArgs e) {
         this.FM();
      }

      /// <summary>
      /// RA can be used only while HS is unchecked; the page set is rebuilt after each change.
      /// </summary>
      private void FM() {
         if (this.HS.Checked) {
            this.RA.Enabled=false;
         } else {
            this.RA.Enabled=true;
         }
         this.TT();
      }

      /// <summary>
      /// WT runs first so MT and QT are filled in before SM puts them into the page that LS loads.
      /// </summary>
      private void IM(object sender, EventArgs e) {
         bool flag=this.WT();
         bool flag2=this.EM();
         this.LS.Navigate(global::A.NM.VS.C);
      }

      /// <summary>
      /// Handles three cases: a matching URL gets its form filled in, a matching title has its
      /// values stored, and another title hides the CR and WR pair.
      /// </summary>
      private void SM(object sender, WebBrowserDocumentCompletedEventArgs e) {
         HtmlDocument htmlDocument=this.LS.Document;
         string title=htmlDocument.Title;
         try {
            if (e.Url.AbsoluteUri.Contains(OZ.R(352823)) || e.Url.AbsoluteUri.Contains(OZ.R(352848))) {
               // GetElementsByName(...)[0] throws when no element matches; the catch below then
               // shows the exception message in QR.
               htmlDocument.All.GetElementsByName(OZ.R(352879))[0].InnerText=global::A.NM.VS.A;
               htmlDocument.All.GetElementsByName(OZ.R(352896))[0].InnerText=this.MT;
               HtmlElement htmlElement=htmlDocument.All.GetElementsByName(OZ.R(352915))[0];
               if (htmlElement != (HtmlElement)null) {
                  htmlElement.Focus();
                  // Wraps each SendKeys special character (+ ^ % ~ ( ) { } [ ]) in braces so it is
                  // typed as written: "a+b" becomes "a{+}b".
                  SendKeys.Send(Regex.Replace(this.BS.Text, @"[+^%~(){}\[\]]", "{$0}"));
               }
               this.CR.Visible=true;
               this.WR.Visible=true;
               this.QR.Text=OZ.R(352942);
            } else if (title.Contains(OZ.R(353388))) {
               string innerHtml=htmlDocument.All.GetElementsByName(OZ.R(353405))[0].InnerHtml;
               string innerHtml2=htmlDocument.All.GetElementsByName(OZ.R(353428))[0].InnerHtml;
               this.CR.Text=innerHtml;
               // Stores both inner HTML values joined by a separator, then the current short date
               // and time. It also writes an empty value and calls EU.
               JIR.QS.GA(OZ.R(46280), OZ.R(11428), innerHtml+OZ.R(78998)+innerHtml2);
               DateTime now=DateTime.Now;
               string value=now.ToShortDateString()+OZ.R(5954)+now.ToShortTimeString();
               JIR.QS.GA(OZ.R(46280), OZ.R(11453), value);
               JIR.QS.GA(OZ.R(46331), OZ.R(353435), "");
               JIR.QS.EU();
               this.QR.Text=OZ.R(353446);
            } else if (title.Contains(OZ.R(353596))) {
               this.CR.Visible=false;
               this.WR.Visible=false;
               this.QR.Text=OZ.R(353609);
            }
         }
         catch (Exception ex) {
            this.QR.Text=OZ.R(353875)+ex.Message;
         }
         finally {
            htmlDocument=null;
         }
      }

     

      /// <summary>
      /// Linear scan that returns the first element with non-empty OuterHtml whose Name equals the
      /// trimmed name, using an exact, case-sensitive match; it returns null when none matches.
      /// </summary>
      private HtmlElement UM(string name, HtmlElementCollection elements) {
         foreach (HtmlElement item in elements) {
            if (!string.IsNullOrEmpty(item.OuterHtml)) {
               if (item.Name==name.Trim()) {
                  return item;
               }
            }
         }
         return null;
      }

      /// <summary>
      /// Same scan as UM, but matches TagName against the trimmed tag name.
      /// </summary>
      private HtmlElement RM(string tagName, HtmlElementCollection elements) {
         foreach (HtmlElement item in elements) {
            if (!string.IsNullOrEmpty(item.OuterHtml)) {
               if (item.TagName==tagName.Trim()) {
                  return item;
               }
            }
         }
         return null;
      }

       /// <summary>
       /// In N mode FW again controls the Next button. When W is set, one of two suffixes is added
       /// to the title, chosen by whether JIR.O is VFR.Exp.
       /// </summary>
       private void AM(object sender, EventArgs e) {
         if (N) {
            CI.EnableNextButton = this.FW;
         }
         if (W) {
            CI.Title += JIR.O==VFR.Exp? OZ.R(353945) : OZ.R(353910);
         }
      }

      private void KM(Crownwood.Magic.Controls.WizardPage page) {
         page.IsActive=false;
      }

      private void JM(Crownwood.Magic.Controls.WizardPage page) {
         page.IsActive=true;
      }

      /// <summary>
      /// II works as a guard: it is false while the body runs, so a call that arrives during the
      /// save returns at once.
      /// </summary>
      private void HM(object sender, EventArgs e) {
         if (!this.II) {
            return;
         }
         this.II=false;
         JIR.QS.GA(OZ.R(352671), OZ.R(352680), this.WG.Text.Trim());
         JIR.QS.GA(OZ.R(352671), OZ.R(352695), this.XG.Text.Trim());
         JIR.QS.GA(OZ.R(352671), OZ.R(352710), this.QG.Text.Trim());
         // Each choice is saved as one of two strings; HT later treats only the first of each pair
         // as checked.
         ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(352508), OZ.R(53099));
         if (this.HS.Checked) {
            ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(352531), OZ.R(352554));
         } else {
            ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(352531), OZ.R(353990));
         }
         if (this.KA.Checked) {
            ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(352569), OZ.R(352594));
         } else {
            ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(352569), OZ.R(353999));
         }
         // Runs after the settings are saved, so GM prunes the pages using the choices just
         // stored.
         this.GM();
         this.II=true;
      }

      private void GM() {
         // Does nothing while TT is rebuilding the page set.
         if (UI) {
            return;
         }
         VIR current=JIR.QS;
         U=current.EI;
         // The first argument is true only in N mode with NJ checked, and that same condition
         // chooses how the pages are pruned below.
         this.A=U.FE(N && this.NJ.Checked, false);
         // When FE returns entries in N mode with NJ checked, every listed page is turned off and
         // only BI is turned back on. In other modes DI, XS, BI, PI, EI and JA are turned off and
         // YS is turned on. When FE returns nothing, only ZI is turned off.
         if (this.A.Count!=0) {
            if (N && this.NJ.Checked) {
               this.GT();
               this.JM(this.BI);
            } else {
               this.KM(this.DI);
               this.KM(this.XS);
               this.KM(this.BI);
               this.KM(this.PI);
               this.KM(this.EI);
               this.KM(this.JA);
               this.JM(this.YS);
            }
         } else {
            this.KM(this.ZI);
         }
         // BR is true only during VP and the three list queries, and is reset to false after them.
         current.BR=true;
         U.VP();
         this.R=true;
         // WZ.JJ is set only while NP, LP and TP run, and is cleared right after.
         if (!V) {
            WZ.JJ=true;
         }
         M=U.NP();
         T=U.LP();
         K=U.TP(N);
         WZ.JJ=false;
         current.BR=false;
         // Example: K, M and T all empty turns off BI, XS and DI, and leaves the pages chosen
         // above as they were.
         if (K.Count!=0) {
            this.KM(this.DI);
            this.KM(this.XS);
            this.KM(this.PI);
            this.KM(this.EI);
            this.KM(this.JA);
            this.JM(this.YS);
         } else {
            this.KM(this.BI);
         }
         if (M.Count==0) {
            this.KM(this.XS);
         }
         if (T.Count==0) {
            this.KM(this.DI);
         }
      }

      private void TM() {
      }
   }
}
