/*
 * Runs a dialog for overriding 1042 totals. The user enters a payer TIN, a base amount, a rate,
 * and three groups of name, count and amount; each group has a check box that drops it from the
 * totals. Every edit to an amount, count, rate or check box reruns UpdateTotals, which stores the
 * group amounts and net total in fields and writes the tax and payment total into text boxes.
 * OnGenerateClick reads those fields, fills an HTML template by string replacement, shows it in
 * KT, and then saves the entries. OnFormLoad restores the entries under the same setting keys, so
 * the save and load key lists must stay in step.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace A
{
	public class QM : Form
	{
		
	    /// <summary>
	    /// Each group amount is its entered amount times its count. UpdateTotals fills these and
	    /// the net total, and OnGenerateClick writes them into the template, so they hold whatever
	    /// the last recalculation produced.
	    /// </summary>
	    double payeeAmount;
	    double recipientAmount;
	    double fatcaAmount;
	    double netTotal;
	    private IContainer components;
	    private ZenleRex.OkCancel okCancel;
	    private GroupBox grpTotals;
	    private Label lblPayerTin;
	    private TextBox txtPayerTin;
	    private Label lblPaymentTotal;
	    private Label lblBalanceDue;
	    private TextBox txtPaymentTotal;
	    private TextBox txtBalanceDue;
	    private TextBox txtRate;
	    private TextBox txtBaseAmount;
	    private Label lblBaseAmount;
	    private AHJ btnGenerate;
	    private CheckBox chkPrint;
	    private GroupBox grpFatca;
	    private Label lblFatcaAmount;
	    private TextBox txtFatcaAmount;
	    private TextBox txtFatcaCount;
	    private Label lblFatcaCount;
	    private Label lblFatcaName;
	    private TextBox txtFatcaName;
	    private GroupBox grpRecipient;
	    private Label lblRecipientAmount;
	    private TextBox txtRecipientAmount;
	    private TextBox txtRecipientCount;
	    private Label lblRecipientCount;
	    private Label lblRecipientName;
	    private TextBox txtRecipientName;
	    private GroupBox grpPayee;
	    private Label lblPayeeAmount;
	    private TextBox txtPayeeAmount;
	    private TextBox txtPayeeCount;
	    private Label lblPayeeCount;
	    private Label lblPayeeName;
	    private TextBox txtPayeeName;
	    private CheckBox chkFatcaExclude;
	    private CheckBox chkRecipientExclude;
	    private CheckBox chkPayeeExclude;
	    
		public QM()
		{
			InitializeComponent();
			okCancel.SingleButton = true;
		}

		// Language
		private void ApplyLanguage()
		{
			// 
			// GROUPBOX PAYEE
			//
			
			this.chkPrint.Text = "Same as PAYER";
			this.grpPayee.Text = "PAYEE";
			this.lblPayeeCount.Text = "EIN";
			this.grpRecipient.Text = "RECIPIENT";
			this.lblPayeeAmount.Text  = this.lblFatcaAmount.Text  = this.lblRecipientAmount.Text = "NAME";
			// This chained assignment runs after the EIN caption is set, so all three count labels
			// end up reading TIN, and the amount labels above read NAME.
			lblPayeeCount.Text = lblFatcaCount.Text = this.lblRecipientCount.Text = "TIN";
			this.grpFatca.Text = "FATCA FILING REQUIREMENT";
			this.chkPayeeExclude.Text = chkFatcaExclude.Text = chkRecipientExclude.Text = "CHECK IF";
			// 
			// LABEL TEXT ONLY
			//
			
			this.btnGenerate.Text = "OK";
			this.lblPaymentTotal.Text = "PAYMENT TOTAL";
			this.lblBalanceDue.Text = "BALANCE DUE";
			
			this.lblBaseAmount.Text = "TIN";
			
			this.lblPayerTin.Text = "PAYER'S TAXPAYER ID # (TIN)";
			
			
			this.Text = "OVERRIDE 1042 TOTALS";
		}

		void OnOkClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Hide();
		}
		void OnCancelClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Hide();
		}
		/// <summary>
		/// Example: base 1000, payee 200×3, recipient 100×2, FATCA 50×4 gives 1000+600+200−200 =
		/// 1600. A rate of 10 then gives tax 160 and a payment total of 1760.
		/// </summary>
		void UpdateTotals()
		{

			double total = 0d;
			double rate = 0d;
			
			// If any parse throws, the rest is skipped and the result boxes keep their earlier
			// text. The group fields may already have been reset to zero by then.
			try
			{
				if (txtBaseAmount.Text.Length != 0) total += QW.O(txtBaseAmount.Text);
				int count = 0;
				
				// The amounts are reset first so that a checked or empty group adds nothing
				// instead of keeping a stale value.
				payeeAmount = 0d;
				recipientAmount = 0d;
				fatcaAmount = 0d;
				
				if (chkPayeeExclude.Checked == false)
				{
				    
					// TryParse sets count to 0 when the text is not an integer, so that group then
					// contributes zero.
					bool parsedPayee = int.TryParse(txtPayeeCount.Text, out count);
					if (txtPayeeAmount.Text.Length != 0) payeeAmount = QW.O(txtPayeeAmount.Text) * count;
				}
				
				total += payeeAmount;
				if (chkRecipientExclude.Checked == false)
				{
					count = 0;
					bool parsedRecipient = int.TryParse(txtRecipientCount.Text, out count);
					if (txtRecipientAmount.Text.Length != 0) recipientAmount = QW.O(txtRecipientAmount.Text) * count;
				}
				
				total += recipientAmount;
				if (chkFatcaExclude.Checked == false)
				{
					count = 0;
					bool parsedFatca = int.TryParse(txtFatcaCount.Text, out count);
					if (txtFatcaAmount.Text.Length != 0) fatcaAmount = QW.O(txtFatcaAmount.Text) * count;
				}
				
				// The FATCA group is subtracted, not added, and the result is clamped at zero so a
				// large FATCA amount cannot make the total negative.
				total -= fatcaAmount;
				if (total < 0) total = 0;
				
				netTotal = total;
				
				if (txtRate.Text.Length != 0) rate = QW.O(txtRate.Text);
				// The rate is treated as a percent: 10 means 10%.
				double tax = total * rate / 100;
				double due = total + tax;
				txtBalanceDue.Text = QW.T(tax);
				// The currency suffix is appended only when the formatted text has no "@" in it.
				if (txtBalanceDue.Text.IndexOf("@") == -1) txtBalanceDue.Text += "|USD";
				txtPaymentTotal.Text = QW.T(due);
				if (txtPaymentTotal.Text.IndexOf("@") == -1) txtPaymentTotal.Text += "|USD";
				
				// Generating stays disabled until the payment total is positive; OnFormLoad relies
				// on this call to enable the button.
				if (due > 0) btnGenerate.Enabled = true;
				else btnGenerate.Enabled = false;
			}
			catch (Exception)
			{}
		}

		void OnAmountChanged(object sender, EventArgs e)
		{
			UpdateTotals();
		}
		void OnRateChanged(object sender, EventArgs e)
		{
			UpdateTotals();
		}
		void OnGenerateClick(object sender, EventArgs e)
		{
			// This flag picks the FATCA or the standard wording and default template.
			bool bFatca = JIR.O == VFR.SD;
			// When the payer TIN equals the saved one, the user must confirm before the stored
			// values are overwritten; answering No aborts.
			if (txtPayerTin.Text.Equals((string)NM.VS.FS))
			{
				if (MessageBox.Show((IWin32Window)this, 
				                    bFatca ? "Replaced previous FATCA payee (broker)?" : "Replaced previous payee (broker)?", 
				                    "Your Info (PAYEE)",
				                    MessageBoxButtons.YesNo,
				                    MessageBoxIcon.Question) == DialogResult.No) return;
			}
			//
			// READTEMPLATE
			//
			VIR cSubmission = JIR.QS;
			string sTempPath = NM.VS.EI;

			// A saved template path wins; otherwise the default path under the install directory
			// is used.
			if (string.IsNullOrEmpty(sTempPath))
				sTempPath = ApplicationStorage.InstallDir + (bFatca ? "\\Templates\\FATCA-1042.html" : "\\Templates\\TMPL-1042.html");
			
			if (!File.Exists(sTempPath))
			{
				MessageBox.Show(bFatca ? "FATCA Template not found (will be a future change)!" : "Template not found (will be a future change)!", 
				                "Read/Write Templates",
				                MessageBoxButtons.OK);
				return;
			}
			string TempContents = KT.B(sTempPath).Replace("@@EIN",txtPayerTin.Text).Replace("@@NAME",txtBaseAmount.Text);
			string sTemp = bFatca ? "Financial Institution" : "Office of Financial Education";
		       string sTempDba = ApplicationStorage.FI("^25565") ?? "";
		       // When the stored value is longer than five characters, it replaces one token
		       // together with a prefix label. Otherwise the @@DBA marker is removed.
		       string TempData = TempContents.Replace(sTempDba.Length > 5 ? "^36814" : "@@DBA",sTempDba.Length > 5 ? sTemp + sTempDba : "");
			
		       // For each group, its tokens become empty strings when its exclude box is checked,
		       // so excluded groups print blank rather than zero.
		       string ssN6EIN = chkPayeeExclude.Checked == false ? (txtPayeeCount.Text.Length == 0 ? "" : txtPayeeCount.Text) : "";
			TempData = TempData.Replace("^38364",ssN6EIN);
			TempData = TempData.Replace("^8772",chkPayeeExclude.Checked == false ? (txtPayeeName.Text.Length == 0 ? "" : txtPayeeName.Text) : "");
			TempData = TempData.Replace("^38334",chkPayeeExclude.Checked == false ? (txtPayeeAmount.Text.Length == 0 ? "" : txtPayeeAmount.Text) : "").Replace("^38330",chkPayeeExclude.Checked == false ? QW.T(payeeAmount) : "");
			bool bChk = chkRecipientExclude.Checked;
			TempData = TempData.Replace("^9111",chkRecipientExclude.Checked == false ? (txtRecipientCount.Text.Length == 0 ? "" : txtRecipientCount.Text) : "");
			TempData = TempData.Replace("^63319",bChk == true ? "" : (txtRecipientName.Text.Length == 0 ? "" : txtRecipientName.Text));
			TempData = TempData.Replace("^28663",bChk == true ? "" : (txtRecipientAmount.Text.Length == 0 ? "" : txtRecipientAmount.Text));
			TempData = TempData.Replace("^3114",bChk == true ? "" : QW.T(recipientAmount));
			bChk = chkFatcaExclude.Checked;
			TempData = TempData.Replace("^61027",bChk == true ? "" : (txtFatcaCount.Text.Length == 0 ? "" : txtFatcaCount.Text));
			TempData = TempData.Replace("^37002",bChk == true ? "" : (txtFatcaName.Text.Length == 0 ? "" : txtFatcaName.Text));
			TempData = TempData.Replace("^28452",bChk == true ? "" : (txtFatcaAmount.Text.Length == 0 ? "" : txtFatcaAmount.Text));
			TempData = TempData.Replace("^34968",bChk == true ? "" : QW.T(this.fatcaAmount));
			// The net total and the two result boxes are copied as displayed, including any
			// appended suffix.
			TempData = TempData.Replace("^318",QW.T(netTotal));
			
			TempData = TempData.Replace("^48514",txtBalanceDue.Text);
			
			TempData = TempData.Replace("^34253",txtPaymentTotal.Text);
			TempData = TempData.Replace("^53651",ApplicationStorage.InstallDir + "\\Temp\\temp1042A.html");
			TempData = TempData.Replace("^30264",ApplicationStorage.InstallDir + "\\Temp\\temp1042B.html");
			//
			// DISPLAY TEMPLATE
			//
			string sPrint = "";
			// "PRINT" is passed to KT only when the box is checked; otherwise KT receives an empty
			// mode string.
			if (chkPrint.Checked == true) sPrint = "PRINT";
			KT fp = new KT(TempData, sPrint);

			DialogResult result = fp.ShowDialog();

			// The entries are saved after the preview closes, whatever result it returns.
			NM.VS.FS = txtPayerTin.Text;
			NM.VS.IS = txtBaseAmount.Text;
			NM.VS.SS = txtRate.Text;
			ApplicationStorage.II("^61986",txtPayeeCount.Text);
			ApplicationStorage.II("^34814",txtRecipientCount.Text);
			ApplicationStorage.II("^49410",txtFatcaCount.Text);
			ApplicationStorage.II("^35314",txtPayeeName.Text);
			ApplicationStorage.II("^39443",txtRecipientName.Text);
			ApplicationStorage.II("^32889",txtFatcaName.Text);
			ApplicationStorage.II("^35916",txtPayeeAmount.Text);
			ApplicationStorage.II("^51150",txtRecipientAmount.Text);
			ApplicationStorage.II("^31180",txtFatcaAmount.Text);
		}
		/// <summary>
		/// Returns an empty string for a missing or empty setting, so text boxes are never assigned
		/// null.
		/// </summary>
		string ReadSetting(string sRegPath)
		{
			string sVal = ApplicationStorage.FI(sRegPath);
			if (sVal == null || sVal.Equals(string.Empty)) return "";
			return sVal;
		}
		void OnFormLoad(object sender, EventArgs e)
		{
			// The print option is hidden when the submission's IU flag is false.
			if (JIR.QS.IU == false) chkPrint.Visible = false;
			btnGenerate.Enabled = false;
			// Each assignment to a wired text box fires TextChanged and recalculates; the explicit
			// call below covers the case where no text changed.
			txtPayerTin.Text = NM.VS.FS;
			txtBaseAmount.Text = NM.VS.IS;
			txtRate.Text = NM.VS.SS;
			txtPayeeCount.Text = ReadSetting("^61986");
			txtRecipientCount.Text = ReadSetting("^34814");
			txtFatcaCount.Text = ReadSetting("^49410");
			txtPayeeName.Text = ReadSetting("^35314");
			txtRecipientName.Text = ReadSetting("^39443");
			txtFatcaName.Text = ReadSetting("^32889");
			txtPayeeAmount.Text = ReadSetting("^35916");
			txtRecipientAmount.Text = ReadSetting("^51150");
			txtFatcaAmount.Text = ReadSetting("^31180");
			UpdateTotals();
			// The English captions replace the designer's token texts only in this mode.
			if (JIR.O == VFR.nALL)
			{
				ApplyLanguage();
			}
		}
		/// <summary>
		/// Adds the currency suffix when focus leaves the field, unless it is already there.
		/// </summary>
		void OnBaseAmountLeave(object sender, EventArgs e)
		{
			if (txtBaseAmount.Text.IndexOf("|USD") == -1) txtBaseAmount.Text += "|USD";
		}
		/// <summary>
		/// Strips the suffix from the rate so it holds only the percent figure.
		/// </summary>
		void OnRateLeave(object sender, EventArgs e)
		{
			if (txtRate.Text.IndexOf("|USD") != -1) txtRate.Text = txtRate.Text.Replace("|USD", "");
		}

		void OnExcludeChanged(object sender, EventArgs e)
		{
			UpdateTotals();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the control tree and wires the handlers. Base amount, rate, counts and amounts
		/// call the recalculation on TextChanged, and the exclude boxes do so on CheckedChanged.
		/// The generate button, the okCancel events and Load are hooked up here too.
		/// </summary>
		void InitializeComponent()
		{
			this.grpTotals = new GroupBox();
			this.chkPrint = new CheckBox();
			this.lblPaymentTotal = new Label();
			this.txtPaymentTotal = new TextBox();
			this.txtBalanceDue = new TextBox();
			this.txtRate = new TextBox();
			this.txtBaseAmount = new TextBox();
			this.lblBaseAmount = new Label();
			this.txtPayerTin = new TextBox();
			this.lblPayerTin = new Label();
			this.lblBalanceDue = new Label();
			this.grpPayee = new GroupBox();
			this.txtPayeeName = new TextBox();
			this.lblPayeeName = new Label();
			this.lblPayeeCount = new Label();
			this.txtPayeeCount = new TextBox();
			this.txtPayeeAmount = new TextBox();
			this.lblPayeeAmount = new Label();
			this.grpRecipient = new GroupBox();
			this.lblRecipientAmount = new Label();
			this.txtRecipientAmount = new TextBox();
			this.txtRecipientCount = new TextBox();
			this.lblRecipientCount = new Label();
			this.lblRecipientName = new Label();
			this.txtRecipientName = new TextBox();
			this.grpFatca = new GroupBox();
			this.lblFatcaAmount = new Label();
			this.txtFatcaAmount = new TextBox();
			this.txtFatcaCount = new TextBox();
			this.lblFatcaCount = new Label();
			this.lblFatcaName = new Label();
			this.txtFatcaName = new TextBox();
			this.chkPayeeExclude = new CheckBox();
			this.chkRecipientExclude = new CheckBox();
			this.chkFatcaExclude = new CheckBox();
			this.btnGenerate = new AHJ();
			this.okCancel = new ZenleRex.OkCancel();
			this.grpTotals.SuspendLayout();
			this.grpPayee.SuspendLayout();
			this.grpRecipient.SuspendLayout();
			this.grpFatca.SuspendLayout();
			this.SuspendLayout();;
			this.grpTotals.Controls.Add(this.grpFatca);
			this.grpTotals.Controls.Add(this.grpRecipient);
			this.grpTotals.Controls.Add(this.grpPayee);
			this.grpTotals.Controls.Add(this.chkPrint);
			this.grpTotals.Controls.Add(this.lblPaymentTotal);
			this.grpTotals.Controls.Add(this.txtPaymentTotal);
			this.grpTotals.Controls.Add(this.txtBalanceDue);
			this.grpTotals.Controls.Add(this.txtRate);
			this.grpTotals.Controls.Add(this.txtBaseAmount);
			this.grpTotals.Controls.Add(this.lblBaseAmount);
			this.grpTotals.Controls.Add(this.lblBalanceDue);
			this.grpTotals.ForeColor = Color.Blue;
			this.grpTotals.Location = new Point(13, 47);
			this.grpTotals.Margin = new Padding(4, 5, 4, 5);
			this.grpTotals.Name = "^172";
			this.grpTotals.Padding = new Padding(4, 5, 4, 5);
			this.grpTotals.Size = new Size(861, 468);
			this.grpTotals.TabIndex = 1;
			this.grpTotals.TabStop = false;
			// 
			// chkPrint
			// 
			this.chkPrint.AutoSize = true;
			this.chkPrint.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.chkPrint.ForeColor = Color.Black;
			this.chkPrint.ForeColor = System.Drawing.SystemColors.WindowText;
			this.chkPrint.Location = new Point(33, 430);
			this.chkPrint.Margin = new Padding(4, 5, 4, 5);
			this.chkPrint.Name = "^5767";
			this.chkPrint.Size = new Size(297, 24);
			this.chkPrint.TabIndex = 14;
			this.chkPrint.Text = "^30608";
			this.chkPrint.UseVisualStyleBackColor = false;
			// 
			// lblPaymentTotal
			// 
			this.lblPaymentTotal.ForeColor = SystemColors.ControlText;
			this.lblPaymentTotal.Location = new Point(338, 434);
			this.lblPaymentTotal.Margin = new Padding(4, 0, 4, 0);
			this.lblPaymentTotal.Name = "^35147";
			this.lblPaymentTotal.Size = new Size(342, 20);
			this.lblPaymentTotal.TabIndex = 13;
			this.lblPaymentTotal.Text = "^44782";
			this.lblPaymentTotal.TextAlign = ContentAlignment.MiddleRight;
			// 
			// txtPaymentTotal
			// 
			this.txtPaymentTotal.BackColor = SystemColors.Window;
			this.txtPaymentTotal.BorderStyle = BorderStyle.FixedSingle;
			this.txtPaymentTotal.CharacterCasing = CharacterCasing.Upper;
			this.txtPaymentTotal.Location = new Point(691, 428);
			this.txtPaymentTotal.Margin = new Padding(4, 5, 4, 5);
			this.txtPaymentTotal.MaxLength = 12;
			this.txtPaymentTotal.Name = "^57618";
			this.txtPaymentTotal.Size = new Size(146, 26);
			this.txtPaymentTotal.TabIndex = 11;
			this.txtPaymentTotal.TextAlign = HorizontalAlignment.Right;
			// 
			// txtBalanceDue
			// 
			this.txtBalanceDue.BackColor = SystemColors.Window;
			this.txtBalanceDue.BorderStyle = BorderStyle.FixedSingle;
			this.txtBalanceDue.CharacterCasing = CharacterCasing.Upper;
			this.txtBalanceDue.Location = new Point(691, 381);
			this.txtBalanceDue.Margin = new Padding(4, 5, 4, 5);
			this.txtBalanceDue.MaxLength = 5;
			this.txtBalanceDue.Name = "^64299";
			this.txtBalanceDue.Size = new Size(146, 26);
			this.txtBalanceDue.TabIndex = 10;
			this.txtBalanceDue.TextAlign = HorizontalAlignment.Right;
			// 
			// txtRate
			// 
			
			this.txtRate.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtRate.ForeColor = Color.Black;
			this.txtRate.BorderStyle = BorderStyle.FixedSingle;
			this.txtRate.CharacterCasing = CharacterCasing.Upper;
			this.txtRate.Location = new Point(563, 381);
			this.txtRate.Margin = new Padding(4, 5, 4, 5);
			this.txtRate.MaxLength = 5;
			this.txtRate.Name = "^37160";
			this.txtRate.Size = new Size(59, 26);
			this.txtRate.TabIndex = 9;
			this.txtRate.TextAlign = HorizontalAlignment.Center;
			this.txtRate.TextChanged += new EventHandler(this.OnRateChanged);
			this.txtRate.Leave += new EventHandler(this.OnRateLeave);
			// 
			// txtBaseAmount
			// 
			this.txtBaseAmount.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtBaseAmount.ForeColor = Color.Black;
			this.txtBaseAmount.BorderStyle = BorderStyle.FixedSingle;
			this.txtBaseAmount.CharacterCasing = CharacterCasing.Upper;
			this.txtBaseAmount.Location = new Point(689, 22);
			this.txtBaseAmount.Margin = new Padding(4, 5, 4, 5);
			this.txtBaseAmount.MaxLength = 12;
			this.txtBaseAmount.Name = "^4475";
			this.txtBaseAmount.Size = new Size(146, 26);
			this.txtBaseAmount.TabIndex = 8;
			this.txtBaseAmount.TextAlign = HorizontalAlignment.Right;
			this.txtBaseAmount.TextChanged += new EventHandler(this.OnAmountChanged);
			this.txtBaseAmount.Leave += new EventHandler(this.OnBaseAmountLeave);
			// 
			// lblBaseAmount
			// 
			this.lblBaseAmount.ForeColor = SystemColors.ControlText;
			this.lblBaseAmount.Location = new Point(338, 24);
			this.lblBaseAmount.Margin = new Padding(4, 0, 4, 0);
			this.lblBaseAmount.Name = "^40412";
			this.lblBaseAmount.Size = new Size(338, 20);
			this.lblBaseAmount.TabIndex = 7;
			this.lblBaseAmount.Text = "^53174";
			this.lblBaseAmount.TextAlign = ContentAlignment.MiddleRight;
			// 
			// txtPayerTin
			// 
			this.txtPayerTin.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtPayerTin.ForeColor = Color.Black;
			this.txtPayerTin.BorderStyle = BorderStyle.FixedSingle;
			this.txtPayerTin.CharacterCasing = CharacterCasing.Upper;
			this.txtPayerTin.Location = new Point(656, 14);
			this.txtPayerTin.Margin = new Padding(4, 5, 4, 5);
			this.txtPayerTin.MaxLength = 15;
			this.txtPayerTin.Name = "^17257";
			this.txtPayerTin.Size = new Size(218, 26);
			this.txtPayerTin.TabIndex = 6;
			this.txtPayerTin.TextAlign = HorizontalAlignment.Center;
			// 
			// lblPayerTin
			// 
			this.lblPayerTin.ForeColor = SystemColors.ControlText;
			this.lblPayerTin.Location = new Point(288, 16);
			this.lblPayerTin.Margin = new Padding(4, 0, 4, 0);
			this.lblPayerTin.Name = "^48793";
			this.lblPayerTin.Size = new Size(345, 20);
			this.lblPayerTin.TabIndex = 3;
			this.lblPayerTin.Text = "^26470";
			this.lblPayerTin.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lblBalanceDue
			// 
			
			this.lblBalanceDue.ForeColor = SystemColors.ControlText;
			this.lblBalanceDue.Location = new Point(213, 383);
			this.lblBalanceDue.Margin = new Padding(4, 0, 4, 0);
			this.lblBalanceDue.Name = "^4569";
			this.lblBalanceDue.Size = new Size(342, 20);
			this.lblBalanceDue.TabIndex = 12;
			this.lblBalanceDue.Text = "^30330";
			this.lblBalanceDue.TextAlign = ContentAlignment.MiddleRight;

			// 
			// grpPayee
			// 
			
			this.grpPayee.Controls.Add(this.chkPayeeExclude);
			this.grpPayee.Controls.Add(this.lblPayeeAmount);
			this.grpPayee.Controls.Add(this.txtPayeeAmount);
			this.grpPayee.Controls.Add(this.txtPayeeCount);
			this.grpPayee.Controls.Add(this.lblPayeeCount);
			this.grpPayee.Controls.Add(this.lblPayeeName);
			this.grpPayee.Controls.Add(this.txtPayeeName);
			this.grpPayee.Location = new Point(25, 58);
			this.grpPayee.Name = "^39461";
			this.grpPayee.Size = new Size(819, 88);
			this.grpPayee.TabIndex = 15;
			this.grpPayee.TabStop = false;
			this.grpPayee.Text = "^53234";
			// 
			// txtPayeeName
			// 
			this.txtPayeeName.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtPayeeName.ForeColor = Color.Black;
			this.txtPayeeName.BorderStyle = BorderStyle.FixedSingle;
			this.txtPayeeName.Location = new Point(7, 47);
			this.txtPayeeName.Margin = new Padding(4, 5, 4, 5);
			this.txtPayeeName.MaxLength = 64;
			this.txtPayeeName.Name = "^41058";
			this.txtPayeeName.Size = new Size(520, 26);
			this.txtPayeeName.TabIndex = 7;
			// 
			// lblPayeeName
			// 
			this.lblPayeeName.ForeColor = SystemColors.ControlText;
			this.lblPayeeName.Location = new Point(7, 22);
			this.lblPayeeName.Margin = new Padding(4, 0, 4, 0);
			this.lblPayeeName.Name = "^40380";
			this.lblPayeeName.Size = new Size(153, 20);
			this.lblPayeeName.TabIndex = 8;
			this.lblPayeeName.Text = "^48092";
			this.lblPayeeName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPayeeCount
			// 
			this.lblPayeeCount.ForeColor = SystemColors.ControlText;
			this.lblPayeeCount.Location = new Point(533, 22);
			this.lblPayeeCount.Margin = new Padding(4, 0, 4, 0);
			this.lblPayeeCount.Name = "^40374";
			this.lblPayeeCount.Size = new Size(120, 20);
			this.lblPayeeCount.TabIndex = 9;
			this.lblPayeeCount.Text = "EIN";
			this.lblPayeeCount.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txtPayeeCount
			// 
			this.txtPayeeCount.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtPayeeCount.ForeColor = Color.Black;
			this.txtPayeeCount.BorderStyle = BorderStyle.FixedSingle;
			this.txtPayeeCount.CharacterCasing = CharacterCasing.Upper;
			this.txtPayeeCount.Location = new Point(535, 47);
			this.txtPayeeCount.Margin = new Padding(4, 5, 4, 5);
			this.txtPayeeCount.MaxLength = 5;
			this.txtPayeeCount.Name = "^37073";
			this.txtPayeeCount.Size = new Size(59, 26);
			this.txtPayeeCount.TabIndex = 10;
			this.txtPayeeCount.TextAlign = HorizontalAlignment.Center;
			this.txtPayeeCount.TextChanged += new EventHandler(this.OnAmountChanged);
			// 
			// txtPayeeAmount
			// 
			this.txtPayeeAmount.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtPayeeAmount.ForeColor = Color.Black;
			this.txtPayeeAmount.BorderStyle = BorderStyle.FixedSingle;
			this.txtPayeeAmount.CharacterCasing = CharacterCasing.Upper;
			this.txtPayeeAmount.Location = new Point(664, 47);
			this.txtPayeeAmount.Margin = new Padding(4, 5, 4, 5);
			this.txtPayeeAmount.MaxLength = 12;
			this.txtPayeeAmount.Name = "^47473";
			this.txtPayeeAmount.Size = new Size(146, 26);
			this.txtPayeeAmount.TabIndex = 11;
			this.txtPayeeAmount.TextAlign = HorizontalAlignment.Right;
			this.txtPayeeAmount.TextChanged += new EventHandler(this.OnAmountChanged);
			// 
			// lblPayeeAmount
			// 
			this.lblPayeeAmount.ForeColor = SystemColors.ControlText;
			this.lblPayeeAmount.Location = new Point(661, 22);
			this.lblPayeeAmount.Margin = new Padding(4, 0, 4, 0);
			this.lblPayeeAmount.Name = "^28935";
			this.lblPayeeAmount.Size = new Size(120, 20);
			this.lblPayeeAmount.TabIndex = 12;
			this.lblPayeeAmount.Text = "^35817";
			this.lblPayeeAmount.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// grpRecipient
			// 
			this.grpRecipient.Controls.Add(this.chkRecipientExclude);
			this.grpRecipient.Controls.Add(this.lblRecipientAmount);
			this.grpRecipient.Controls.Add(this.txtRecipientAmount);
			this.grpRecipient.Controls.Add(this.txtRecipientCount);
			this.grpRecipient.Controls.Add(this.lblRecipientCount);
			this.grpRecipient.Controls.Add(this.lblRecipientName);
			this.grpRecipient.Controls.Add(this.txtRecipientName);
			this.grpRecipient.Location = new Point(25, 163);
			this.grpRecipient.Name = "^23462";
			this.grpRecipient.Size = new Size(819, 88);
			this.grpRecipient.TabIndex = 16;
			this.grpRecipient.TabStop = false;
			this.grpRecipient.Text = "^53861";
			// 
			// lblRecipientAmount
			// 
			this.lblRecipientAmount.ForeColor = SystemColors.ControlText;
			this.lblRecipientAmount.Location = new Point(661, 22);
			this.lblRecipientAmount.Margin = new Padding(4, 0, 4, 0);
			this.lblRecipientAmount.Name = "^28934";
			this.lblRecipientAmount.Size = new Size(120, 20);
			this.lblRecipientAmount.TabIndex = 12;
			this.lblRecipientAmount.Text = "^35817";
			this.lblRecipientAmount.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txtRecipientAmount
			// 
			this.txtRecipientAmount.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtRecipientAmount.ForeColor = Color.Black;
			this.txtRecipientAmount.BorderStyle = BorderStyle.FixedSingle;
			this.txtRecipientAmount.CharacterCasing = CharacterCasing.Upper;
			this.txtRecipientAmount.Location = new Point(664, 47);
			this.txtRecipientAmount.Margin = new Padding(4, 5, 4, 5);
			this.txtRecipientAmount.MaxLength = 12;
			this.txtRecipientAmount.Name = "^56284";
			this.txtRecipientAmount.Size = new Size(146, 26);
			this.txtRecipientAmount.TabIndex = 11;
			this.txtRecipientAmount.TextAlign = HorizontalAlignment.Right;
			this.txtRecipientAmount.TextChanged += new EventHandler(this.OnAmountChanged);
			// 
			// txtRecipientCount
			// 
			this.txtRecipientCount.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtRecipientCount.ForeColor = Color.Black;
			this.txtRecipientCount.BorderStyle = BorderStyle.FixedSingle;
			this.txtRecipientCount.CharacterCasing = CharacterCasing.Upper;
			this.txtRecipientCount.Location = new Point(535, 47);
			this.txtRecipientCount.Margin = new Padding(4, 5, 4, 5);
			this.txtRecipientCount.MaxLength = 5;
			this.txtRecipientCount.Name = "^31740";
			this.txtRecipientCount.Size = new Size(59, 26);
			this.txtRecipientCount.TabIndex = 10;
			this.txtRecipientCount.TextAlign = HorizontalAlignment.Center;
			this.txtRecipientCount.TextChanged += new EventHandler(this.OnAmountChanged);
			// 
			// lblRecipientCount
			// 
			this.lblRecipientCount.ForeColor = SystemColors.ControlText;
			this.lblRecipientCount.Location = new Point(533, 22);
			this.lblRecipientCount.Margin = new Padding(4, 0, 4, 0);
			this.lblRecipientCount.Name = "^4140";
			this.lblRecipientCount.Size = new Size(120, 20);
			this.lblRecipientCount.TabIndex = 9;
			this.lblRecipientCount.Text = "^26592";
			this.lblRecipientCount.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblRecipientName
			// 
			this.lblRecipientName.ForeColor = SystemColors.ControlText;
			this.lblRecipientName.Location = new Point(7, 22);
			this.lblRecipientName.Margin = new Padding(4, 0, 4, 0);
			this.lblRecipientName.Name = "^4111";
			this.lblRecipientName.Size = new Size(153, 20);
			this.lblRecipientName.TabIndex = 8;
			this.lblRecipientName.Text = "^48092";
			this.lblRecipientName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txtRecipientName
			// 
			this.txtRecipientName.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtRecipientName.ForeColor = Color.Black;
			this.txtRecipientName.BorderStyle = BorderStyle.FixedSingle;
			this.txtRecipientName.Location = new Point(7, 47);
			this.txtRecipientName.Margin = new Padding(4, 5, 4, 5);
			this.txtRecipientName.MaxLength = 64;
			this.txtRecipientName.Name = "^7161";
			this.txtRecipientName.Size = new Size(520, 26);
			this.txtRecipientName.TabIndex = 7;
			// 
			// grpFatca
			// 
			this.grpFatca.Controls.Add(this.chkFatcaExclude);
			this.grpFatca.Controls.Add(this.lblFatcaAmount);
			this.grpFatca.Controls.Add(this.txtFatcaAmount);
			this.grpFatca.Controls.Add(this.txtFatcaCount);
			this.grpFatca.Controls.Add(this.lblFatcaCount);
			this.grpFatca.Controls.Add(this.lblFatcaName);
			this.grpFatca.Controls.Add(this.txtFatcaName);
			this.grpFatca.Location = new Point(25, 266);
			this.grpFatca.Name = "^10738";
			this.grpFatca.Size = new Size(819, 88);
			this.grpFatca.TabIndex = 17;
			this.grpFatca.TabStop = false;
			this.grpFatca.Text = "^49968";
			// 
			// lblFatcaAmount
			// 
			this.lblFatcaAmount.ForeColor = SystemColors.ControlText;
			this.lblFatcaAmount.Location = new Point(661, 22);
			this.lblFatcaAmount.Margin = new Padding(4, 0, 4, 0);
			this.lblFatcaAmount.Name = "^9445";
			this.lblFatcaAmount.Size = new Size(120, 20);
			this.lblFatcaAmount.TabIndex = 12;
			this.lblFatcaAmount.Text = "^35817";
			this.lblFatcaAmount.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txtFatcaAmount
			// 
			this.txtFatcaAmount.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtFatcaAmount.ForeColor = Color.Black;
			this.txtFatcaAmount.BorderStyle = BorderStyle.FixedSingle;
			this.txtFatcaAmount.CharacterCasing = CharacterCasing.Upper;
			this.txtFatcaAmount.Location = new Point(664, 47);
			this.txtFatcaAmount.Margin = new Padding(4, 5, 4, 5);
			this.txtFatcaAmount.MaxLength = 12;
			this.txtFatcaAmount.Name = "^42232";
			this.txtFatcaAmount.Size = new Size(146, 26);
			this.txtFatcaAmount.TabIndex = 11;
			this.txtFatcaAmount.TextAlign = HorizontalAlignment.Right;
			this.txtFatcaAmount.TextChanged += new EventHandler(this.OnAmountChanged);
			// 
			// txtFatcaCount
			// 
			this.txtFatcaCount.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtFatcaCount.ForeColor = Color.Black;
			this.txtFatcaCount.BorderStyle = BorderStyle.FixedSingle;
			this.txtFatcaCount.CharacterCasing = CharacterCasing.Upper;
			this.txtFatcaCount.Location = new Point(535, 47);
			this.txtFatcaCount.Margin = new Padding(4, 5, 4, 5);
			this.txtFatcaCount.MaxLength = 5;
			this.txtFatcaCount.Name = "^37593";
			this.txtFatcaCount.Size = new Size(59, 26);
			this.txtFatcaCount.TabIndex = 10;
			this.txtFatcaCount.TextAlign = HorizontalAlignment.Center;
			this.txtFatcaCount.TextChanged += new EventHandler(this.OnAmountChanged);
			// 
			// lblFatcaCount
			// 
			this.lblFatcaCount.ForeColor = SystemColors.ControlText;
			this.lblFatcaCount.Location = new Point(533, 22);
			this.lblFatcaCount.Margin = new Padding(4, 0, 4, 0);
			this.lblFatcaCount.Name = "^9402";
			this.lblFatcaCount.Size = new Size(120, 20);
			this.lblFatcaCount.TabIndex = 9;
			this.lblFatcaCount.Text = "^26592";
			this.lblFatcaCount.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblFatcaName
			// 
			this.lblFatcaName.ForeColor = SystemColors.ControlText;
			this.lblFatcaName.Location = new Point(7, 22);
			this.lblFatcaName.Margin = new Padding(4, 0, 4, 0);
			this.lblFatcaName.Name = "^9433";
			this.lblFatcaName.Size = new Size(153, 20);
			this.lblFatcaName.TabIndex = 8;
			this.lblFatcaName.Text = "^48092";
			this.lblFatcaName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txtFatcaName
			// 
			this.txtFatcaName.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.txtFatcaName.ForeColor = Color.Black;
			this.txtFatcaName.BorderStyle = BorderStyle.FixedSingle;
			this.txtFatcaName.Location = new Point(7, 47);
			this.txtFatcaName.Margin = new Padding(4, 5, 4, 5);
			this.txtFatcaName.MaxLength = 64;
			this.txtFatcaName.Name = "^29229";
			this.txtFatcaName.Size = new Size(520, 26);
			this.txtFatcaName.TabIndex = 7;
			// 
			// chkPayeeExclude
			// 
			this.chkPayeeExclude.AutoSize = true;
			this.chkPayeeExclude.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.chkPayeeExclude.ForeColor = Color.Black;
			this.chkPayeeExclude.ForeColor = System.Drawing.SystemColors.WindowText;
			this.chkPayeeExclude.Location = new Point(329, 13);
			this.chkPayeeExclude.Margin = new Padding(4, 5, 4, 5);
			this.chkPayeeExclude.Name = "^4625";
			this.chkPayeeExclude.Size = new Size(91, 24);
			this.chkPayeeExclude.TabIndex = 18;
			this.chkPayeeExclude.Text = "^30470";
			this.chkPayeeExclude.UseVisualStyleBackColor = false;
			this.chkPayeeExclude.CheckedChanged += new EventHandler(this.OnExcludeChanged);
			// 
			// chkRecipientExclude
			// 
			this.chkRecipientExclude.AutoSize = true;
			this.chkRecipientExclude.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.chkRecipientExclude.ForeColor = Color.Black;
			this.chkRecipientExclude.Location = new Point(329, 13);
			this.chkRecipientExclude.Margin = new Padding(4, 5, 4, 5);
			this.chkRecipientExclude.Name = "^25561";
			this.chkRecipientExclude.Size = new Size(91, 24);
			this.chkRecipientExclude.TabIndex = 19;
			this.chkRecipientExclude.Text = "^30470";
			this.chkRecipientExclude.UseVisualStyleBackColor = false;
			this.chkRecipientExclude.CheckedChanged += new EventHandler(this.OnExcludeChanged);
			// 
			// chkFatcaExclude
			// 
			this.chkFatcaExclude.AutoSize = true;
			this.chkFatcaExclude.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
			this.chkFatcaExclude.ForeColor = Color.Black;
			this.chkFatcaExclude.Location = new Point(329, 13);
			this.chkFatcaExclude.Margin = new Padding(4, 5, 4, 5);
			this.chkFatcaExclude.Name = "^60739";
			this.chkFatcaExclude.Size = new Size(91, 24);
			this.chkFatcaExclude.TabIndex = 20;
			this.chkFatcaExclude.Text = "^30470";
			this.chkFatcaExclude.UseVisualStyleBackColor = false;
			this.chkFatcaExclude.CheckedChanged += new EventHandler(this.OnExcludeChanged);
			// 
			// btnGenerate
			// 
			this.btnGenerate.RS = Color.FromArgb(((int)(0)), ((int)(64)), ((int)(64)));
			this.btnGenerate.AS = Color.Black;
			this.btnGenerate.ZS = Color.Red;
			this.btnGenerate.KS = Color.White;
			this.btnGenerate.Location = new Point(331, 525);
			this.btnGenerate.Margin = new Padding(4, 5, 4, 5);
			this.btnGenerate.Name = "^9388";
			this.btnGenerate.Size = new Size(198, 43);
			this.btnGenerate.TabIndex = 22;
			this.btnGenerate.Text = "^23527";
			this.btnGenerate.Click += new EventHandler(this.OnGenerateClick);
			// 
			// okCancel
			// 
			this.okCancel.BackColor = Color.DeepSkyBlue;
			this.okCancel.BorderStyle = BorderStyle.FixedSingle;
			this.okCancel.Dock = DockStyle.Bottom;
			this.okCancel.Location = new Point(0, 581);
			this.okCancel.Margin = new Padding(6, 8, 6, 8);
			this.okCancel.Name = "^4243";
			this.okCancel.Size = new Size(922, 70);
			this.okCancel.TabIndex = 2;
			this.okCancel.OK_Click += new EventHandler(this.OnOkClick);
			this.okCancel.Cancel_Click += new EventHandler(this.OnCancelClick);
			// 
			// QM
			// 
			this.AutoScaleDimensions = new SizeF(9F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(922, 651);
			this.Controls.Add(this.btnGenerate);
			this.Controls.Add(this.grpTotals);
			this.Controls.Add(this.okCancel);
			this.Controls.Add(this.txtPayerTin);
			this.Controls.Add(this.lblPayerTin);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Margin = new Padding(4, 5, 4, 5);
			this.Name = "^48044";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "^41523";
			this.Load += new EventHandler(this.OnFormLoad);
			this.grpTotals.ResumeLayout(false);
			this.grpTotals.PerformLayout();
			this.grpPayee.ResumeLayout(false);
			this.grpPayee.PerformLayout();
			this.grpRecipient.ResumeLayout(false);
			this.grpRecipient.PerformLayout();
			this.grpFatca.ResumeLayout(false);
			this.grpFatca.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
