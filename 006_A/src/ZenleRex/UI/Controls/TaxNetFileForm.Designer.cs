// Designer part of the multi-return NETFILE wizard page: its pages and controls, the state its handlers keep, and
// the credential prompt and page switches they call (as in the single-return e-file wizard A.XT).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using A;

namespace ZenleRex.UI.Controls
{
    public partial class TaxNetFileForm
    {
        internal static UN AI;
        private BFR U;
        private bool N, W, S, R, V, RI;
        private string KI = "";
        private StringCollection A = new StringCollection(), K = new StringCollection(), T = new StringCollection();
        private ArrayList M = new ArrayList();
        private List<WFR> O = new List<WFR>();
        private IContainer components;
        private WizardControl CI;
        private WizardPage VI, PI, ZI, XS, DI, BI, JA, EI, YS;
        private Panel OU, EU, PU;
        private ComboBox KU;
        private CM MU;
        private DataGridView JU, CU;
        private Label PK, XK, CK, VK, ZK, BK, MK;
        private TextBox BS, XR, DU, WK, DA, ZA, YH;
        private GroupBox XA, groupReturnType;
        private CheckBox PH;
        private RadioButton AH, UH, SH, RH;
        private Button YA, buttonAddReturns, buttonRemoveItems, buttonRemoveResults, buttonChoosePath, buttonGenerate, buttonBrowseFile,
            buttonBeginSubmission, buttonOpenWebPage;
        private WebBrowser IA;
        private SaveFileDialog ES;
        private ImageList LU;
        private BackgroundWorker NR;

        public TaxNetFileForm()
        {
            InitializeComponent();
        }

        private static void KM(WizardPage page) => page.IsActive = false;

        private static void JM(WizardPage page) => page.IsActive = true;

        /// <summary>Asks for the e-file PIN and then the user id when the settings hold none; false when either is refused.</summary>
        private bool WT()
        {
            if (N)
                return true;
            if (string.IsNullOrEmpty(NM.VS.T) && !Ask(OZ.R(352725), v => NM.VS.T = v))
                return false;
            return !string.IsNullOrEmpty(NM.VS.A) || Ask(OZ.R(352776), v => NM.VS.A = v);
        }

        private bool Ask(string prompt, Action<string> keep)
        {
            using (TN dialog = new TN())
            {
                dialog.O = prompt;
                if (dialog.ShowDialog(this) == DialogResult.Cancel || string.IsNullOrEmpty(dialog.W))
                    return false;
                keep(dialog.W);
                return true;
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            components = new Container();
            CI = new WizardControl { Dock = DockStyle.Fill };
            WizardPage[] pages = new WizardPage[9];
            for (int i = 0; i < pages.Length; i++)
                pages[i] = new WizardPage { AutoScroll = true, Width = 680 };
            (VI, PI, ZI, XS, DI, BI, JA, EI, YS) = (pages[0], pages[1], pages[2], pages[3], pages[4], pages[5], pages[6], pages[7], pages[8]);
            (OU, EU, PU) = (new Panel { Dock = DockStyle.Fill }, new Panel { Width = 660, Height = 220 }, new Panel { Width = 660, Height = 200 });
            KU = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            MU = new CM { Dock = DockStyle.Fill };
            JU = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            CU = new DataGridView { Width = 660, Height = 300, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            foreach (string name in new[] { OZ.R(150404), OZ.R(150415), OZ.R(355141) })
                JU.Columns.Add(name, "");
            CU.Columns.Add(new DataGridViewButtonColumn());
            CU.Columns.Add(OZ.R(27098), "");
            Label[] labels = { PK = new Label(), XK = new Label(), CK = new Label(), VK = new Label(), ZK = new Label(), BK = new Label(), MK = new Label() };
            (BS, XR, DU, WK, DA, ZA, YH) = (new TextBox { Width = 400 }, new TextBox { Width = 400 }, new TextBox { Width = 400 }, new TextBox { Width = 400 },
                new TextBox { Width = 400 }, new TextBox { Width = 400 }, new TextBox { Width = 400 });
            (XA, groupReturnType) = (new GroupBox { Width = 660 }, new GroupBox { Width = 660 });
            PH = new CheckBox();
            (AH, UH, SH, RH) = (new RadioButton(), new RadioButton(), new RadioButton(), new RadioButton());
            Button[] buttons = { YA = new Button(), buttonAddReturns = new Button(), buttonRemoveItems = new Button(), buttonRemoveResults = new Button(),
                buttonChoosePath = new Button(), buttonGenerate = new Button(), buttonBrowseFile = new Button(), buttonBeginSubmission = new Button(),
                buttonOpenWebPage = new Button() };
            IA = new WebBrowser { Width = 660, Height = 300 };
            ES = new SaveFileDialog();
            LU = new ImageList(components);
            NR = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            EU.Controls.Add(MU);
            PU.Controls.Add(JU);
            DesignerRows.Put(OU, KU, EU, buttonAddReturns, buttonRemoveItems, PU, PK);
            VI.Controls.Add(OU);
            DesignerRows.Put(PI, CU, buttonRemoveResults);
            DesignerRows.Put(XA, DA, ZA);
            DesignerRows.Put(groupReturnType, AH, UH, SH, RH);
            DesignerRows.Put(JA, XA, BS, buttonChoosePath, XR, PH, groupReturnType, buttonGenerate, XK, CK, YH, YA);
            DesignerRows.Put(EI, DU, buttonBrowseFile, WK, VK, ZK, BK, buttonBeginSubmission, buttonOpenWebPage, IA);
            DesignerRows.Put(YS, MK);
            CI.WizardPages.AddRange(pages);
            Load += TaxForm_Load;
            Enter += OnFocus;
            Leave += OnDeactivatePage;
            Load += OnLoad_SelectPage;
            ZI.Enter += LoadResults;
            XS.Enter += LoadAccepted;
            DI.Enter += LoadRejected;
            BI.Enter += LoadErrors;
            JA.Enter += OnEnter_GeneratePage;
            CI.WizardPageEnter += (p, c) => p.SelectNextControl(null, true, true, true, false);
            CI.CancelClick += OnClickGenerateWizardCancelBtn;
            BS.Leave += OnLeave_txtNetFileTextBox;
            KU.SelectedIndexChanged += OnSelectedIndexChanged_TaxYears;
            MU.U += OnReturnSelected;
            EU.Resize += OnResize_ReturnsPanel;
            PU.Resize += OnResize_SelectedPanel;
            OU.Resize += OnResize_MainPanel;
            JU.CellDoubleClick += OnCellDoubleClick_RemoveItem;
            CU.CellDoubleClick += OnCellDoubleClick_AddDataGridView2;
            CU.CellPainting += OnCellPainting_dgdSummary;
            buttonAddReturns.Click += OnClick_AddReturns;
            buttonRemoveItems.Click += OnClick_RemoveItems;
            buttonRemoveResults.Click += OnClick_RemoveResults;
            buttonChoosePath.Click += OnClickCreateSummary_ChoosePath;
            buttonBrowseFile.Click += OnClick_BrowseFile;
            buttonGenerate.Click += OnClick_Generate;
            buttonBeginSubmission.Click += OnClick_BeginSubmission;
            buttonOpenWebPage.Click += OnClick_OpenWebPage;
            NR.DoWork += OnDoWork_backgroundWorker1;
            NR.ProgressChanged += OnProgressChanged_backgroundWorkerHandler;
            NR.RunWorkerCompleted += OnWorkCompleted_backgroundWorkerDelegate;
            Size = new System.Drawing.Size(710, 660);
            Controls.Add(CI);
            ResumeLayout(false);
        }
    }
}
