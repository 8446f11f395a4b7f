// Designer part of the e-file wizard control: creates the controls XT.cs declares, lays them out on the wizard pages
// and wires the handlers of XT's other parts; and the members the other parts call that no part held.
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Crownwood.Magic.Controls;

namespace A
{
	public partial class XT
	{
		/// <summary>The electronic return being sent: the file named in XR (the transmit handler checks that it exists).</summary>
		private string QN => Encoding.Default.GetString(File.ReadAllBytes(XR.Text));

		/// <summary>Read by the hosting dialog after it closes.</summary>
		public bool LM => RI;

		/// <summary>Posts to the given entry point (the login and query requests).</summary>
		private string IQ(string entrypoint, string body) => PostRequest(entrypoint, body);

		private static string YN(XmlNodeList error, string message, VIR doc) => BuildTransfereeErrorHtml(error, message, doc);

		private static string CN(XmlNodeList error) => BuildErrorHtml(error);

		private static string VN(string html, string findWhat, string replacement) => ReplaceOrAppend(html, findWhat, replacement);

		/// <summary>
		/// On entering the send page: stores the filing choices and writes the electronic return to the file named in BS,
		/// as the multi-return page (ZenleRex.UI.Controls.TaxNetFileForm.SaveDecision) does; on failure the stop page YS
		/// takes the place of EI.
		/// </summary>
		private void UN()
		{
			VIR tax = JIR.QS;
			JIR.EI = 0;
			tax.GA(OZ.R(40729), OZ.R(229790), PH.Checked ? OZ.R(10859) : OZ.R(10866));
			tax.GA(OZ.R(5909), OZ.R(38777), AH.Checked ? 1 : 0);
			tax.GA(OZ.R(5909), OZ.R(38788), !AH.Checked && RH.Checked ? 1 : 0);
			tax.GA(OZ.R(5909), OZ.R(38799), !AH.Checked ? 0 : UH.Checked ? 1 : SH.Checked ? 2 : 3);
			try
			{
				if (!S && N)
				{
					using (XmlTextWriter xtw = new XmlTextWriter(BS.Text, Encoding.UTF8) { Formatting = Formatting.Indented, Indentation = 0 })
						U.YP(this, false, W).Save(xtw);
				}
				else if (!S)
					File.WriteAllText(BS.Text, W ? U.NE(this) : U.ME(this), Encoding.GetEncoding(QZ.U));
				tax.BR = true;
				U.UE();
				R = false;
				tax.BR = false;
				NM.VS.L++;
			}
			catch (Exception ex)
			{
				tax.BR = false;
				MessageBox.Show(this, XAU.N(WAU.SaveFailed, ex.Message), OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Error);
				KM(EI);
				JM(YS);
			}
		}

		/// <summary>Before the registration page opens: whether the electronic file it uploads is there.</summary>
		private bool EM() => File.Exists(BS.Text);

		/// <summary>Last page (or the stop page YS): no Cancel, Next or Back.</summary>
		private void OM() => CI.ShowCancelButton = CI.ShowNextButton = CI.ShowBackButton = WizardControl.Status.No;

		/// <summary>A return picked in the file screen MU joins the returns to send (once), shown in JU.</summary>
		private void MO(WFR item)
		{
			if (O.Exists(o => o.N == item.N))
				return;
			O.Add(item);
			JU.Rows.Add(item.S, item.U, item.N);
			PK.Text = Convert.ToString(O.Count);
		}

		private void CW()
		{
			SuspendLayout();
			YI = new Container();
			CI = new WizardControl();
			VI = new WizardPage(); ZI = new WizardPage(); DI = new WizardPage(); BI = new WizardPage(); PI = new WizardPage();
			EI = new WizardPage(); FS = new WizardPage(); IS = new WizardPage(); SS = new WizardPage(); RS = new WizardPage();
			AS = new WizardPage(); QS = new WizardPage(); XS = new WizardPage(); YS = new WizardPage(); JA = new WizardPage();
			NK = new WizardPage(); QK = new WizardPage(); FG = new WizardPage();
			KS = new GroupBox(); JS = new GroupBox(); RA = new GroupBox(); TA = new GroupBox(); WA = new GroupBox();
			XA = new GroupBox(); EA = new GroupBox(); FK = new GroupBox(); SJ = new GroupBox(); UJ = new GroupBox();
			HJ = new GroupBox(); QJ = new GroupBox(); EJ = new GroupBox(); FH = new GroupBox(); NH = new GroupBox();
			AG = new GroupBox(); HG = new GroupBox(); MG = new GroupBox();
			HS = new RadioButton(); TS = new RadioButton(); AA = new RadioButton(); KA = new RadioButton(); KJ = new RadioButton();
			JJ = new RadioButton(); OJ = new RadioButton(); NJ = new RadioButton(); WJ = new RadioButton(); XJ = new RadioButton();
			IH = new RadioButton(); SH = new RadioButton(); UH = new RadioButton(); RH = new RadioButton(); AH = new RadioButton();
			GS = new Label(); MS = new Label(); ZS = new Label(); PS = new Label(); AU = new Label(); BU = new Label();
			QR = new Label(); WR = new Label(); YR = new Label(); DR = new Label(); ER = new Label(); FA = new Label();
			GA = new Label(); OA = new Label(); NA = new Label(); CA = new Label(); VA = new Label(); BA = new Label();
			AK = new Label(); KK = new Label(); JK = new Label(); MK = new Label(); XK = new Label(); YK = new Label();
			CK = new Label(); ZK = new Label(); DK = new Label(); BK = new Label(); PK = new Label(); EK = new Label();
			FJ = new Label(); TJ = new Label(); MJ = new Label(); YJ = new Label(); KH = new Label(); JH = new Label();
			XH = new Label(); KG = new Label(); GG = new Label(); NG = new Label(); YG = new Label(); CG = new Label();
			VG = new Label(); BG = new Label(); PG = new Label();
			OS = new LinkLabel(); IJ = new LinkLabel(); GJ = new LinkLabel(); JG = new LinkLabel(); TG = new LinkLabel();
			DG = new LinkLabel();
			WS = new SplitContainer(); YU = new SplitContainer(); VR = new SplitContainer();
			LS = new WebBrowser(); IA = new WebBrowser(); QH = new WebBrowser();
			CS = new Panel(); IU = new Panel(); SU = new Panel(); UU = new Panel(); RU = new Panel(); TU = new Panel();
			OU = new Panel(); PU = new Panel(); EU = new Panel();
			VS = new PictureBox(); RJ = new PictureBox(); AJ = new PictureBox(); OG = new PictureBox();
			BS = new TextBox(); DU = new TextBox(); XR = new TextBox(); CR = new TextBox(); ZR = new TextBox(); BR = new TextBox();
			HA = new TextBox(); ZA = new TextBox(); DA = new TextBox(); PA = new TextBox(); RK = new TextBox(); GK = new TextBox();
			WK = new TextBox(); VK = new TextBox(); YH = new TextBox(); QG = new TextBox(); WG = new TextBox(); XG = new TextBox();
			ES = new SaveFileDialog();
			FU = new TableLayoutPanel();
			KU = new ComboBox();
			JU = new DataGridView(); CU = new DataGridView(); HH = new DataGridView();
			HU = new DataGridViewTextBoxColumn(); GU = new DataGridViewTextBoxColumn(); FR = new DataGridViewTextBoxColumn();
			IR = new DataGridViewTextBoxColumn(); UR = new DataGridViewTextBoxColumn(); KR = new DataGridViewTextBoxColumn();
			JR = new DataGridViewTextBoxColumn(); HR = new DataGridViewTextBoxColumn(); GR = new DataGridViewTextBoxColumn();
			MR = new DataGridViewTextBoxColumn(); CJ = new DataGridViewTextBoxColumn(); VJ = new DataGridViewTextBoxColumn();
			ZJ = new DataGridViewTextBoxColumn(); DJ = new DataGridViewTextBoxColumn(); BJ = new DataGridViewTextBoxColumn();
			PJ = new DataGridViewTextBoxColumn(); GH = new DataGridViewTextBoxColumn(); TH = new DataGridViewTextBoxColumn();
			MH = new DataGridViewTextBoxColumn(); OH = new DataGridViewTextBoxColumn(); CH = new DataGridViewTextBoxColumn();
			VH = new DataGridViewTextBoxColumn(); ZH = new DataGridViewTextBoxColumn(); DH = new DataGridViewTextBoxColumn();
			MU = new CM();
			WU = new Button(); XU = new Button();
			LU = new ImageList(YI);
			VU = new AHJ(); ZU = new AHJ(); OR = new AHJ(); QA = new AHJ(); YA = new AHJ(); IK = new AHJ(); UK = new AHJ();
			HK = new AHJ(); WH = new AHJ(); EH = new AHJ();
			AR = new DataGridViewButtonColumn();
			NR = new BackgroundWorker();
			TK = new FolderBrowserDialog();
			BH = new RichTextBox();
			PH = new CheckBox(); SG = new CheckBox(); RG = new CheckBox();
			IG = new XN();
			foreach (Control c in new Control[] { VI, ZI, DI, BI, PI, EI, XS, JA, NK, QK })
				c.Width = 680;
			foreach (Control c in new Control[] { UJ, SJ, HJ, EJ, MG, AG, HG, EA, FK, TA, WA, XA, NH, QJ, CS })
				c.Width = 660;
			KS.Width = RA.Width = JS.Width = FH.Width = 640;
			JU.Size = QH.Size = new System.Drawing.Size(640, 260);
			BS.Width = XR.Width = HA.Width = GK.Width = PA.Width = 400;
			OG.Size = RJ.Size = AJ.Size = VS.Size = new System.Drawing.Size(48, 48);
			JU.Columns.AddRange(HU, GU, CJ, VJ, ZJ, DJ, BJ, PJ);
			CU.Columns.AddRange(FR, IR, UR, AR, KR, JR, HR, GR, MR);
			HH.Columns.AddRange(GH, TH, MH, OH, CH, VH, ZH, DH);
			NH.Visible = false;
			DesignerRows.Put(UJ, KJ, JJ);
			DesignerRows.Put(KS, GS, HS, MS, TS, OS);
			DesignerRows.Put(RA, AA, KA);
			DesignerRows.Put(JS, YJ, WJ, XJ);
			DesignerRows.Put(SJ, KS, RA, JS);
			DesignerRows.Put(HJ, TJ, OJ, MJ, NJ);
			DesignerRows.Put(FH, IH, SH, UH, EH);
			DesignerRows.Put(EJ, KH, AH, FH, JH, RH);
			DesignerRows.Put(MG, OG, NG, YG, QG, CG, WG, VG, XG, DG);
			DesignerRows.Put(AG, KG, JG);
			DesignerRows.Put(HG, GG, TG);
			DesignerRows.Put(CS, VS, ZS);
			DesignerRows.Put(EA, BA, PA, AK, RK, IK);
			DesignerRows.Put(FK, KK, GK, JK, MK, UK, HK);
			DesignerRows.Put(TA, OA, NA, QA);
			DesignerRows.Put(WA, YR, XR, YA);
			DesignerRows.Put(XA, CA, ZA, VA, DA);
			DesignerRows.Put(NH, XH, YH, WH, QH);
			DesignerRows.Put(VI, UJ, SJ, HJ, EJ, MG, AG, HG, PH, SG, RG, BG, PG);
			DesignerRows.Put(XS, AU, KU, JU);
			DesignerRows.Put(PI, CS, PS, BS, WU, XU);
			DesignerRows.Put(EI, EA, FK, TA);
			DesignerRows.Put(JA, GA, HA, WA, XA, NH);
			DesignerRows.Put(NK, XK, WK, YK, VK, CK, ZK, DK, BK, PK, EK, FJ, IJ, RJ, AJ, QJ);
			DesignerRows.Put(QK, DR, ZR, ER, BR, FA);
			DesignerRows.Put(YU.Panel2, BU, DU, VU, ZU, OR);
			DesignerRows.Put(WS.Panel2, QR, WR, CR);
			Control[] fill = { ZI, BH, DI, HH, BI, YU, YU.Panel1, CU, QS, WS, WS.Panel1, LS, QK, VR, VR.Panel2, IA, YS, FU, FS, MU, IS, OU, SS, PU, RS, EU, AS, TU, FG, IG };
			for (int i = 0; i < fill.Length; i += 2)
			{
				fill[i + 1].Dock = DockStyle.Fill;
				fill[i].Controls.Add(fill[i + 1]);
			}
			VR.Panel1.Controls.AddRange(new Control[] { DR, ZR, ER, BR, FA });
			FU.Controls.AddRange(new Control[] { IU, SU, UU, RU });
			WizardPage[] pages = { VI, FG, ZI, DI, XS, BI, PI, NK, EI, JA, QS, QK, FS, IS, SS, RS, AS, YS };
			foreach (WizardPage p in pages)
				p.AutoScroll = true;
			CI.WizardPages.AddRange(pages);
			CI.Dock = DockStyle.Fill;
			Load += HT;
			Load += AM;
			VI.Leave += HM;
			JA.Enter += HQ;
			JA.Leave += GQ;
			EI.Enter += VQ;
			QS.Enter += IM;
			CI.WizardPageEnter += (p, c) => p.SelectNextControl(null, true, true, true, false);
			LS.DocumentCompleted += SM;
			HS.CheckedChanged += DT;
			TS.CheckedChanged += ET;
			AA.CheckedChanged += ai;
			KA.CheckedChanged += VT;
			NJ.CheckedChanged += ZT;
			OJ.CheckedChanged += TQ;
			WJ.CheckedChanged += MQ;
			XJ.CheckedChanged += OQ;
			SG.CheckedChanged += NQ;
			RG.CheckedChanged += QQ;
			PH.CheckedChanged += RW;
			KJ.CheckedChanged += EQ;
			JJ.CheckedChanged += EQ;
			IH.CheckedChanged += SW;
			SH.CheckedChanged += UW;
			RH.CheckedChanged += KW;
			AH.CheckedChanged += AW;
			UH.CheckedChanged += JW;
			RK.TextChanged += WQ;
			RK.KeyPress += XW;
			IK.Click += YQ;
			UK.Click += XQ;
			HK.Click += QW;
			WH.Click += OW;
			YA.Click += OnTransmitLinkClicked;
			QA.Click += OnTransmitLinkClicked;
			OS.LinkClicked += ZQ;
			IJ.LinkClicked += DQ;
			GJ.LinkClicked += BQ;
			JG.LinkClicked += IW;
			TG.LinkClicked += LW;
			DG.LinkClicked += YW;
			Size = new System.Drawing.Size(710, 660);
			Controls.Add(CI);
			ResumeLayout(false);
		}
	}
}
