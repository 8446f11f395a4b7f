// Designer part of the return interview wizard: creates the controls SG.cs declares, lays them out on the wizard
// pages and wires the handlers of SG's other parts. Texts come from InitializeLocalizedText (SG.LocalizedText.cs).
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Controls;

namespace A
{
	public partial class SG
	{
		/// <summary>The names of the pages shown (EV records them); the caller adds their forms.</summary>
		public StringCollection BV => EX;

		/// <summary>The return being edited: the current one.</summary>
		private VIR EY => EngineData;

		/// <summary>Help button: the wizard's help topic.</summary>
		private void PY(object sender, EventArgs e) => ShowHelpFile(sender, e);

		/// <summary>After the date picker HM gets its range and value, it stays usable only while DN is checked.</summary>
		private void BY() => HM.Enabled = DN.Checked;

		/// <summary>After the prepare-together answer (WM): the spouse page D is skipped when both returns are prepared.</summary>
		private void OV() => D.Tag = WM.Checked ? global::A.OZ.R(26272) : global::A.OZ.R(6189);

		private void UC()
		{
			SuspendLayout();
			XI = new System.ComponentModel.Container();
			L = new WizardControl();
			C = new WizardPage(); V = new WizardPage(); Z = new WizardPage(); D = new WizardPage(); B = new WizardPage();
			P = new WizardPage(); GS = new WizardPage(); AU = new WizardPage(); KU = new WizardPage(); JU = new WizardPage();
			HU = new WizardPage(); ZR = new WizardPage(); DR = new WizardPage(); BR = new WizardPage(); ER = new WizardPage();
			FA = new WizardPage(); IA = new WizardPage(); RA = new WizardPage(); AA = new WizardPage(); KA = new WizardPage();
			WA = new WizardPage(); KK = new WizardPage(); JK = new WizardPage(); WK = new WizardPage(); BK = new WizardPage();
			OJ = new WizardPage(); UH = new WizardPage(); TH = new WizardPage(); v = new WizardPage(); w = new WizardPage();
			y = new WizardPage(); GG = new WizardPage(); DG = new WizardPage(); BG = new WizardPage(); PG = new WizardPage();
			ST = new WizardPage(); QT = new WizardPage(); FM = new WizardPage(); DM = new WizardPage(); WO = new WizardPage();
			XO = new WizardPage(); YO = new WizardPage(); CO = new WizardPage(); VO = new WizardPage(); ZO = new WizardPage();
			DO = new WizardPage(); BO = new WizardPage(); XN = new WizardPage(); KQ = new WizardPage(); RW = new WizardPage();
			HL = new WizardPage(); TX = new WizardPage();
			E = new Label(); FI = new Label(); II = new Label(); KI = new Label(); JI = new Label(); TI = new Label();
			OI = new Label(); QI = new Label(); WI = new Label(); OS = new Label(); WS = new Label(); XS = new Label();
			YS = new Label(); CS = new Label(); VS = new Label(); BS = new Label(); ES = new Label(); FU = new Label();
			IU = new Label(); RU = new Label(); GU = new Label(); MU = new Label(); CU = new Label(); VU = new Label();
			JR = new Label(); HR = new Label(); GR = new Label(); MR = new Label(); OR = new Label(); NR = new Label();
			QR = new Label(); WR = new Label(); XR = new Label(); YR = new Label(); CR = new Label(); VR = new Label();
			YA = new Label(); CA = new Label(); VA = new Label(); BA = new Label(); PA = new Label(); IK = new Label();
			RK = new Label(); MK = new Label(); QK = new Label(); YK = new Label(); DK = new Label(); IJ = new Label();
			SJ = new Label(); UJ = new Label(); RJ = new Label(); GJ = new Label(); MJ = new Label(); YJ = new Label();
			VJ = new Label(); ZJ = new Label(); FH = new Label(); IH = new Label(); AH = new Label(); KH = new Label();
			JH = new Label(); HH = new Label(); GH = new Label(); OH = new Label(); NH = new Label(); QH = new Label();
			WH = new Label(); XH = new Label(); YH = new Label(); VH = new Label(); BH = new Label(); PH = new Label();
			x = new Label(); RG = new Label(); JG = new Label(); NG = new Label(); QG = new Label(); HT = new Label();
			TT = new Label(); ET = new Label(); TM = new Label(); OM = new Label(); LM = new Label(); CM = new Label();
			VM = new Label(); ZM = new Label(); AO = new Label(); KO = new Label(); JO = new Label(); TO = new Label();
			MO = new Label(); QO = new Label(); TN = new Label(); MN = new Label(); WN = new Label(); CN = new Label();
			FQ = new Label(); UQ = new Label(); RQ = new Label(); GQ = new Label(); TQ = new Label(); MQ = new Label();
			OQ = new Label(); VQ = new Label(); DQ = new Label(); BQ = new Label(); FW = new Label(); IW = new Label();
			JW = new Label(); GW = new Label(); QW = new Label(); WW = new Label(); LW = new Label(); XW = new Label();
			CW = new Label(); ZW = new Label(); EW = new Label(); FL = new Label(); UL = new Label(); KL = new Label();
			VL = new Label(); BL = new Label(); PL = new Label(); FX = new Label(); SX = new Label(); RX = new Label();
			JX = new Label(); HX = new Label();
			UI = new GroupBox(); HI = new GroupBox(); GI = new GroupBox(); TS = new GroupBox(); TU = new GroupBox();
			LU = new GroupBox(); KR = new GroupBox(); XA = new GroupBox(); GK = new GroupBox(); XK = new GroupBox();
			PK = new GroupBox(); JJ = new GroupBox(); HJ = new GroupBox(); NJ = new GroupBox(); RH = new GroupBox();
			MH = new GroupBox(); HG = new GroupBox(); KT = new GroupBox(); MT = new GroupBox(); WT = new GroupBox();
			IM = new GroupBox(); RM = new GroupBox(); JM = new GroupBox(); QM = new GroupBox(); YM = new GroupBox();
			BM = new GroupBox(); HO = new GroupBox(); GO = new GroupBox(); HQ = new GroupBox(); WQ = new GroupBox();
			CQ = new GroupBox(); AW = new GroupBox(); MW = new GroupBox(); PW = new GroupBox(); ML = new GroupBox();
			YL = new GroupBox(); EL = new GroupBox(); KX = new GroupBox(); NX = new GroupBox();
			RI = new TextBox(); AI = new TextBox(); MI = new TextBox(); CI = new TextBox(); VI = new TextBox(); ZI = new TextBox();
			MS = new TextBox(); QS = new TextBox(); SU = new TextBox(); DU = new TextBox(); BU = new TextBox(); PU = new TextBox();
			EU = new TextBox(); FR = new TextBox(); IR = new TextBox(); UR = new TextBox(); AR = new TextBox(); UK = new TextBox();
			AK = new TextBox(); TK = new TextBox(); NK = new TextBox(); CJ = new TextBox(); DJ = new TextBox(); BJ = new TextBox();
			PJ = new TextBox(); EJ = new TextBox(); SH = new TextBox(); ZH = new TextBox(); DH = new TextBox(); MG = new TextBox();
			OG = new TextBox(); JT = new TextBox(); GT = new TextBox(); DT = new TextBox(); GM = new TextBox(); HN = new TextBox();
			GN = new TextBox(); QN = new TextBox(); NQ = new TextBox(); QQ = new TextBox(); SW = new TextBox(); UW = new TextBox();
			KW = new TextBox(); BW = new TextBox(); AX = new TextBox(); GX = new TextBox();
			NI = new ComboBox(); LS = new ComboBox(); ZS = new ComboBox(); PS = new ComboBox(); ZU = new ComboBox();
			DA = new ComboBox(); TJ = new ComboBox(); WJ = new ComboBox(); XJ = new ComboBox(); XM = new ComboBox();
			YI = new Panel(); JA = new Panel(); HA = new Panel(); GA = new Panel(); TA = new Panel(); OA = new Panel();
			NA = new Panel(); QA = new Panel(); HK = new Panel(); KJ = new Panel(); TG = new Panel(); EG = new Panel();
			FT = new Panel(); IT = new Panel(); RT = new Panel(); PO = new Panel(); EO = new Panel(); FN = new Panel();
			IN = new Panel(); UN = new Panel(); RN = new Panel(); AN = new Panel(); KN = new Panel(); YN = new Panel();
			JQ = new Panel(); GL = new Panel(); WX = new Panel();
			UU = new CheckBox(); CK = new CheckBox(); VK = new CheckBox(); ZK = new CheckBox(); QJ = new CheckBox();
			VT = new CheckBox(); ZT = new CheckBox(); SM = new CheckBox(); UM = new CheckBox(); AM = new CheckBox();
			WM = new CheckBox(); PM = new CheckBox(); EM = new CheckBox(); FO = new CheckBox(); IO = new CheckBox();
			SO = new CheckBox(); UO = new CheckBox(); ZN = new CheckBox(); DN = new CheckBox(); SQ = new CheckBox();
			LQ = new CheckBox(); YQ = new CheckBox(); ZQ = new CheckBox(); EQ = new CheckBox(); TW = new CheckBox();
			OW = new CheckBox(); YW = new CheckBox(); VW = new CheckBox(); TL = new CheckBox(); QL = new CheckBox();
			WL = new CheckBox(); XL = new CheckBox(); UX = new CheckBox(); OX = new CheckBox();
			OU = new RadioButton(); WU = new RadioButton(); XU = new RadioButton(); YU = new RadioButton(); EA = new RadioButton();
			FK = new RadioButton(); EK = new RadioButton(); FJ = new RadioButton(); AG = new RadioButton(); KG = new RadioButton();
			KM = new RadioButton(); PN = new RadioButton(); EN = new RadioButton(); IL = new RadioButton(); SL = new RadioButton();
			ZL = new RadioButton(); DL = new RadioButton();
			ZA = new PictureBox(); AJ = new PictureBox(); NM = new PictureBox(); RL = new PictureBox();
			CH = new OpenFileDialog();
			WG = new CheckedListBox(); VG = new CheckedListBox();
			XG = new System.Windows.Forms.TabControl();
			YG = new System.Windows.Forms.TabPage(); CG = new System.Windows.Forms.TabPage();
			LT = new DateTimePicker(); XT = new DateTimePicker(); HM = new DateTimePicker(); IQ = new DateTimePicker();
			XQ = new DateTimePicker(); HW = new DateTimePicker(); NW = new DateTimePicker();
			RO = new MO();
			OO = new Button(); NO = new Button();
			JN = new HelpProvider();
			VN = new GlassButton(); DW = new GlassButton();
			AQ = new LinkLabel(); JL = new LinkLabel(); IX = new LinkLabel(); QX = new LinkLabel();
			OL = new AHJ();
			MX = new WebBrowser();
			foreach (Control c in new Control[] { B, C, V, Z, OJ, D, UH, TH, P, AU, KU, WK, JK, BK, WA, QT, RW, FM, TX, DM, GS })
				c.Width = 600;
			foreach (Control c in new Control[] { UI, HI, GI, TS, TU, LU, KR, XA, GK, XK, PK, JJ, HJ, NJ, RH, MH, HG, KT, MT, WT, IM, RM, JM, QM, YM, BM, HO, GO, HQ, WQ, CQ, AW, MW, PW, ML, YL, EL, KX, NX, KJ, XG, MX })
				c.Width = 584;
			foreach (TextBox t in new[] { CI, VI, ZI, PJ, BJ, DJ, PU, EU, IR, DU, FR, BU })
			{
				t.MaxLength = 3;
				t.Width = 40;
			}
			foreach (TextBox t in new[] { MI, CJ, UR, AR })
			{
				t.MaxLength = 4;
				t.Width = 48;
			}
			foreach (ComboBox b in new[] { NI, LS, ZS, PS, ZU, DA, TJ, WJ, XJ, XM })
				b.DropDownStyle = ComboBoxStyle.DropDownList;
			for (int i = 1; i <= 31; i++)
			{
				NI.Items.Add(i.ToString());
				WJ.Items.Add(i.ToString());
			}
			LS.Items.AddRange(new object[] { "AB", "BC", "MB", "NB", "NL", "NS", "NT", "NU", "ON", "PE", "QC", "SK", "YT" });
			KJ.Height = 160;
			MX.Height = 260;
			XG.Height = 200;
			ZA.Size = AJ.Size = NM.Size = RL.Size = new Size(48, 48);
			WG.Dock = VG.Dock = DockStyle.Fill;
			YG.Controls.Add(WG);
			CG.Controls.Add(VG);
			XG.TabPages.AddRange(new[] { YG, CG });
			DesignerRows.Put(PW, EW, FL, SL, IL, UL, RL, KL, JL);
			DesignerRows.Put(UI, KI, RI, JI, AI);
			DesignerRows.Put(HI, QI, CI, VI, ZI);
			DesignerRows.Put(GI, MJ, MI, TI, TJ, OI, NI);
			DesignerRows.Put(XA, YA, CA, VA);
			DesignerRows.Put(TS, OS, MS, WS, QS, XS, LS, YS, CS, VS, ZS, BS, PS);
			DesignerRows.Put(KR, JR, HN, HR, GN, GR, AK, MR, ZU, OR, PU, EU, NR, IR, DU, UR, QR, FR, BU, AR, WR, TN, QN, MN, WN, XR, GM, YR, DT, ET, CR, VR);
			DesignerRows.Put(TU, MU, OU, WU);
			DesignerRows.Put(LU, XU, YU);
			DesignerRows.Put(YL, VL, ZL, DL);
			DesignerRows.Put(EL, FX, IX, SX);
			DesignerRows.Put(QM, WM, LM, XM);
			DesignerRows.Put(YM, CM, VM, ZM);
			DesignerRows.Put(NJ, FH, EJ, IH, SH, PJ, BJ, DJ, YJ, CJ, VJ, XJ, ZJ, WJ, QJ);
			DesignerRows.Put(GO, TO, OO, MO, NO, QO);
			DesignerRows.Put(RH, AH, KH, JH, HH, GH);
			DesignerRows.Put(MH, OH, NH, QH, WH, XH, YH);
			DesignerRows.Put(XK, YK, CK, VK, DK);
			DesignerRows.Put(GK, MK, TK, QK, NK);
			DesignerRows.Put(PK, EK, FJ);
			DesignerRows.Put(HG, RG, AG, KG, JG);
			DesignerRows.Put(BM, PM, EM, FO, IO, SO, UO);
			DesignerRows.Put(WT, VT, XT, ZT, LT);
			DesignerRows.Put(HQ, GQ, TQ, NQ, MQ, QQ, OQ);
			DesignerRows.Put(WQ, LQ, XQ);
			DesignerRows.Put(CQ, VQ, ZQ, DQ, SW, BQ, EQ, FW, UW, IW);
			DesignerRows.Put(AW, JW, KW, GW, TW, HW);
			DesignerRows.Put(MW, OW, NW, QW, WW, LW, XW);
			DesignerRows.Put(IM, SM, UM);
			DesignerRows.Put(RM, AM, YQ);
			DesignerRows.Put(JM, DN, HM, ZN, TL);
			DesignerRows.Put(ML, XL, WL, QL, OL);
			DesignerRows.Put(KX, JX, HX, GX);
			DesignerRows.Put(NX, QX);
			DesignerRows.Put(KT, HT, JT, TT, GT);
			DesignerRows.Put(B, PW);
			DesignerRows.Put(C, II, E, FI, UI, HI, GI, BA, EA, FK, KM, PA, DA, IK, UK, WI);
			DesignerRows.Put(V, TS, KR, EN, PN, FQ, SQ, IQ, UQ, RQ, AQ, RK, BW, DW, CN);
			DesignerRows.Put(Z, GU, TU, LU, CU, VU, YL, BL, PL, UX, EL, RX);
			DesignerRows.Put(OJ, QM, YM, NJ, GO, JO, KO, AO, SU, ZK, UU, VN, OX, IU, ES, FU, RU);
			DesignerRows.Put(D, HO);
			DesignerRows.Put(UH, RH);
			DesignerRows.Put(TH, MH);
			DesignerRows.Put(P, VH, ZH, BH, DH, PH);
			DesignerRows.Put(AU, x);
			DesignerRows.Put(KU, RO);
			DesignerRows.Put(WK, XK, KJ);
			DesignerRows.Put(JK, GK);
			DesignerRows.Put(BK, PK, HG, IJ, SJ, UJ, RJ, AJ, JJ, HJ, GJ);
			DesignerRows.Put(WA, XA, ZA);
			DesignerRows.Put(QT, WT, HQ, WQ, CQ, YW, CW, VW, ZW);
			DesignerRows.Put(RW, AW, MW, AX);
			DesignerRows.Put(FM, IM, RM, JM, ML, TM, OM, NM);
			DesignerRows.Put(TX, KX, NX, MX);
			DesignerRows.Put(DM, BM, XG, NG, MG, QG, OG);
			DesignerRows.Put(GS, KT, MT);
			Control[] fill = { KK, HK, AA, WX, KA, YI, GG, TG, DG, EG, BG, FT, PG, IT, ST, RT, KQ, JQ, WO, PO, XO, EO, YO, FN, CO, IN, VO, UN, ZO, RN, DO, AN, BO, KN, XN, YN, HL, GL,
				ZR, JA, DR, HA, BR, GA, ER, TA, FA, OA, IA, NA, RA, QA };
			for (int i = 0; i < fill.Length; i += 2)
			{
				fill[i + 1].Dock = DockStyle.Fill;
				fill[i].Controls.Add(fill[i + 1]);
			}
			WizardPage[] pages = { B, C, V, Z, OJ, D, UH, TH, P, AU, KU, JU, HU, WK, JK, BK, WA, KK, ZR, DR, BR, ER, FA, IA, RA, AA, KA, GG, DG, BG, PG, ST, KQ, QT,
				RW, WO, XO, YO, CO, VO, ZO, DO, BO, XN, v, w, y, FM, TX, DM, HL, GS };
			foreach (WizardPage p in pages)
				p.AutoScroll = true;
			L.WizardPages.AddRange(pages);
			foreach (var (p, enter, leave) in new (Control, EventHandler, EventHandler)[] { (B, ZD, null), (C, EC, null), (V, RV, SV), (OJ, DB, IP), (UH, AP, KP),
				(P, JB, HB), (KU, UB, RB), (JU, LZ, XZ), (HU, YZ, CZ), (WK, OB, WB), (JK, IB, SB), (BK, VZ, DZ), (QT, VP, DP), (RW, XFI, YFI),
				(v, MP, null), (w, OP, null), (y, NP, QP), (FM, SE, RE), (TX, GII, TII), (GS, UP, RP), (HL, BFI, PFI), (ZR, FZ, null), (DR, KZ, null), (BR, JZ, null),
				(ER, HZ, null), (FA, TZ, null), (IA, MZ, null), (RA, OZ, null), (AA, GZ, null), (KA, QZ, null), (KK, NZ, null), (GG, WZ, null), (DG, IZ, null),
				(BG, SZ, null), (PG, UZ, null), (ST, AZ, null), (KQ, RZ, null), (WO, ME, null), (XO, NE, null), (YO, WE, null), (CO, XE, null), (VO, YE, null),
				(ZO, CE, null), (DO, VE, null), (BO, ZE, null), (XN, QE, null) })
			{
				p.Enter += enter;
				if (leave != null)
					p.Leave += leave;
			}
			L.Dock = DockStyle.Fill;
			L.NextClick += XC;
			L.BackClick += YC;
			L.FinishClick += WC;
			L.CancelClick += CC;
			L.WizardPageEnter += HC;
			Load += CB;
			WM.CheckedChanged += KC;
			WM.CheckedChanged += JP;
			CJ.TextChanged += JC;
			DJ.TextChanged += EB;
			ZU.SelectedIndexChanged += RC;
			ZU.SelectedIndexChanged += VD;
			ZS.SelectedIndexChanged += GP;
			LS.SelectedIndexChanged += CD;
			QS.TextChanged += OD;
			EU.TextChanged += ND;
			HN.KeyPress += XD;
			GN.KeyPress += YD;
			PU.KeyPress += TD;
			EU.KeyPress += MD;
			TJ.SelectedIndexChanged += QD;
			NI.SelectedIndexChanged += WD;
			MI.TextChanged += TB;
			XJ.SelectedIndexChanged += JD;
			WJ.SelectedIndexChanged += HD;
			XM.SelectedIndexChanged += PZ;
			XM.SelectedIndexChanged += RD;
			SU.TextChanged += SD;
			SU.KeyPress += BD;
			ZK.CheckedChanged += UD;
			UU.CheckedChanged += AD;
			CK.CheckedChanged += XB;
			VK.CheckedChanged += YB;
			YU.CheckedChanged += FD;
			ZL.CheckedChanged += UII;
			DL.CheckedChanged += RII;
			AG.CheckedChanged += WP;
			KG.CheckedChanged += LP;
			EK.CheckedChanged += XP;
			FJ.CheckedChanged += YP;
			OW.CheckedChanged += BP;
			TW.CheckedChanged += PP;
			ZT.CheckedChanged += FE;
			VT.CheckedChanged += IE;
			SQ.CheckedChanged += AFI;
			LQ.CheckedChanged += LFI;
			UM.CheckedChanged += AE;
			SM.CheckedChanged += KE;
			AM.CheckedChanged += JE;
			YQ.CheckedChanged += HE;
			DN.CheckedChanged += SFI;
			ZN.CheckedChanged += UFI;
			TL.CheckedChanged += RFI;
			XL.CheckedChanged += EFI;
			WL.CheckedChanged += FII;
			QL.CheckedChanged += III;
			UX.CheckedChanged += AII;
			OO.Click += TE;
			NO.Click += GE;
			VN.Click += BE;
			DW.Click += ZFI;
			OL.Click += SII;
			AQ.LinkClicked += WFI;
			JL.LinkClicked += DFI;
			IX.LinkClicked += KII;
			QX.LinkClicked += MII;
			RI.TextChanged += MFI;
			AI.TextChanged += OFI;
			EJ.TextChanged += NFI;
			SH.TextChanged += QFI;
			GM.TextChanged += HFI;
			MS.TextChanged += GFI;
			QS.TextChanged += TFI;
			GX.TextChanged += HII;
			UK.KeyPress += KFI;
			QN.KeyPress += FB;
			foreach (RadioButton r in new[] { EA, FK, KM })
				r.CheckedChanged += GB;
			foreach (RadioButton r in new[] { OU, WU, XU })
				r.CheckedChanged += EZ;
			foreach (TextBox t in new[] { PJ, BJ, DJ })
				t.KeyPress += PB;
			foreach (TextBox t in new[] { IR, DU, UR, FR, BU, AR })
				t.KeyPress += GD;
			foreach (TextBox t in new[] { MI, CJ })
				t.KeyPress += ED;
			foreach (TextBox t in new[] { TK, NK, ZH, DH, QQ, NQ, SW, UW, KW, AX })
				t.KeyPress += PD;
			foreach (TextBox t in new[] { NQ, QQ, SW, UW })
				t.TextChanged += CFI;
			foreach (CheckBox k in new[] { YW, VW, EQ, ZQ })
				k.CheckedChanged += CFI;
			foreach (ComboBox b in new[] { ZU, LS })
				b.KeyPress += KB;
			ClientSize = new Size(640, 560);
			MinimizeBox = MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Controls.Add(L);
			InitializeLocalizedText();
			ResumeLayout(false);
			ReturnTables.Add(EY);
		}
	}
}
