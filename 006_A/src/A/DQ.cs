/*
 * A WinForms user control that edits a set of amounts stored in the object returned by
 * GetReturnData. JS loads the stored values into the text boxes and check box, and KS parses them
 * back and writes them with GA. Enter and GotFocus call JS, and Leave calls KS. While the user
 * types, the key-press handlers filter keys through QW.K. The text-changed handlers trim the text
 * and call RecalculateEstimatedPayments, which derives the estimated-payments box from the other
 * boxes plus rows of a table. The isUpdating flag holds back that recalculation while the code
 * itself fills the boxes.
 */
using Crownwood.Magic.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Holds the controls built in InitializeComponent plus two flags that decide when the notice
	/// message and the recalculation run.
	/// </summary>
	public class DQ : UserControl
	{
		private GroupBox groupBoxTaxesReceived;

		private Label labelEicAmount;

		private TextBox textBoxEicAmount;

		private GroupBox groupBoxEstimatedTaxesPaid;

		private TextBox textBoxExtensionAmount;

		private TextBox textBoxTentativeRefund;

		private Container components;

		private TextBox textBoxEstimatedPayments;

		private Label labelEstimatedPayments;

		private CheckBox checkBoxOnlyTaxesReceived;

		private TextBox textBoxTaxesReceived;

		private Label labelTaxesReceived;

		private GroupBox groupBoxEic;

		private TextBox textBoxEarnedIncome;

		private TextBox textBoxAdjustedGross;

		private Label labelEarnedIncome;

		private Label labelAdjustedGross;

		private GroupBox groupBoxEicMethod2;

		private TextBox textBoxInvestmentIncome;

		private TextBox textBoxAgiOrEarnedIncome;

		private Label labelAgiOrEarnedIncome;

		private GlassButton buttonExtensionAmount;

		private GlassButton buttonTentativeRefund;

		private Label labelFootnote;

		private TextBox textBoxRefundableCredits;

		private TextBox textBoxFederalTaxWithheld;

		private Label labelFederalTaxWithheld;

		private CA lineEicAmount;

		private CA lineFederalTaxWithheld;

		private CA lineTaxesReceived;

		private CA lineRefundableCredits;

		private CA lineEstimatedPayments;

		private CA lineTentativeRefund;

		private CA lineExtensionAmount;

		private CA lineInvestmentIncome;

		private CA lineAdjustedGross;

		private CA lineAgiOrEarnedIncome;

		private CA lineEarnedIncome;

		private Label labelInvestmentIncome;

		/// <summary>
		/// Set once the EIC notice has been shown, so OnEicAmountTextChanged shows it at most once.
		/// JS sets it true while loading and clears it again only when the loaded EIC box is empty.
		/// </summary>
		private bool eicNoticeShown;

		/// <summary>
		/// True while JS or RecalculateEstimatedPayments writes box text itself.
		/// OnAmountTextChanged returns early and the check-box handler skips recalculation while it
		/// is set, so those writes do not start a recalculation.
		/// </summary>
		private bool isUpdating;

		public DQ()
		{
			this.InitializeComponent();
			QW.A(this.buttonExtensionAmount);
			QW.A(this.buttonTentativeRefund);
			// Swaps one resource string for another in four captions. ApplyLanguage then
			// overwrites all four of them when the language is not English, so the swap only shows
			// in English mode.
			this.labelEicAmount.Text = this.labelEicAmount.Text.Replace(OZ.R(164744), OZ.R(26242));
			this.labelTaxesReceived.Text = this.labelTaxesReceived.Text.Replace(OZ.R(164744), OZ.R(26242));
			this.buttonExtensionAmount.Text = this.buttonExtensionAmount.Text.Replace(OZ.R(164744), OZ.R(26242));
			this.labelEstimatedPayments.Text = this.labelEstimatedPayments.Text.Replace(OZ.R(164744), OZ.R(26242));
			this.ApplyLanguage();
		}

		/// <summary>
		/// Every read and write in this control goes through this method, so each call reads JIR.QS
		/// afresh instead of using a value cached at construction.
		/// </summary>
		private VIR GetReturnData()
		{
			return JIR.QS;
		}

		/// <summary>
		/// Detaches the Enter and Leave handlers so JS and KS stop running on focus changes.
		/// GotFocus stays attached, so JS can still run from it.
		/// </summary>
		public void EI()
		{
			this.Leave -= this.OnControlLeave;
			this.Enter -= this.OnControlEnter;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Several boxes share OnAmountTextChanged and OnAmountKeyPress, and the EIC box goes
		/// through OnEicAmountTextChanged. The investment income box has no TextChanged handler, so
		/// edits there trigger no recalculation. The extension and tentative-refund boxes are
		/// read-only and open their dialogs when clicked.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxTaxesReceived = new System.Windows.Forms.GroupBox();
			this.lineTaxesReceived = new A.CA();
			this.textBoxTaxesReceived = new System.Windows.Forms.TextBox();
			this.lineFederalTaxWithheld = new A.CA();
			this.lineEicAmount = new A.CA();
			this.textBoxFederalTaxWithheld = new System.Windows.Forms.TextBox();
			this.groupBoxEstimatedTaxesPaid = new System.Windows.Forms.GroupBox();
			this.lineTentativeRefund = new A.CA();
			this.lineExtensionAmount = new A.CA();
			this.buttonTentativeRefund = new Crownwood.Magic.Controls.GlassButton();
			this.buttonExtensionAmount = new Crownwood.Magic.Controls.GlassButton();
			this.textBoxTentativeRefund = new System.Windows.Forms.TextBox();
			this.textBoxExtensionAmount = new System.Windows.Forms.TextBox();
			this.textBoxEicAmount = new System.Windows.Forms.TextBox();
			this.labelFederalTaxWithheld = new System.Windows.Forms.Label();
			this.labelEicAmount = new System.Windows.Forms.Label();
			this.labelTaxesReceived = new System.Windows.Forms.Label();
			this.labelFootnote = new System.Windows.Forms.Label();
			this.textBoxRefundableCredits = new System.Windows.Forms.TextBox();
			this.textBoxEstimatedPayments = new System.Windows.Forms.TextBox();
			this.checkBoxOnlyTaxesReceived = new System.Windows.Forms.CheckBox();
			this.labelEstimatedPayments = new System.Windows.Forms.Label();
			this.groupBoxEic = new System.Windows.Forms.GroupBox();
			this.lineInvestmentIncome = new A.CA();
			this.lineAdjustedGross = new A.CA();
			this.textBoxInvestmentIncome = new System.Windows.Forms.TextBox();
			this.textBoxAdjustedGross = new System.Windows.Forms.TextBox();
			this.labelAdjustedGross = new System.Windows.Forms.Label();
			this.labelInvestmentIncome = new System.Windows.Forms.Label();
			this.textBoxEarnedIncome = new System.Windows.Forms.TextBox();
			this.labelEarnedIncome = new System.Windows.Forms.Label();
			this.groupBoxEicMethod2 = new System.Windows.Forms.GroupBox();
			this.lineAgiOrEarnedIncome = new A.CA();
			this.lineEarnedIncome = new A.CA();
			this.textBoxAgiOrEarnedIncome = new System.Windows.Forms.TextBox();
			this.labelAgiOrEarnedIncome = new System.Windows.Forms.Label();
			this.lineEstimatedPayments = new A.CA();
			this.lineRefundableCredits = new A.CA();
			this.groupBoxTaxesReceived.SuspendLayout();
			this.groupBoxEstimatedTaxesPaid.SuspendLayout();
			this.groupBoxEic.SuspendLayout();
			this.groupBoxEicMethod2.SuspendLayout();
			this.SuspendLayout();
			this.groupBoxTaxesReceived.Controls.Add(this.lineTaxesReceived);
			this.groupBoxTaxesReceived.Controls.Add(this.textBoxTaxesReceived);
			this.groupBoxTaxesReceived.Controls.Add(this.lineFederalTaxWithheld);
			this.groupBoxTaxesReceived.Controls.Add(this.lineEicAmount);
			this.groupBoxTaxesReceived.Controls.Add(this.textBoxFederalTaxWithheld);
			this.groupBoxTaxesReceived.Controls.Add(this.groupBoxEstimatedTaxesPaid);
			this.groupBoxTaxesReceived.Controls.Add(this.textBoxEicAmount);
			this.groupBoxTaxesReceived.Controls.Add(this.labelFederalTaxWithheld);
			this.groupBoxTaxesReceived.Controls.Add(this.labelEicAmount);
			this.groupBoxTaxesReceived.Controls.Add(this.labelTaxesReceived);
			this.groupBoxTaxesReceived.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxTaxesReceived.Location = new System.Drawing.Point(3, 3);
			this.groupBoxTaxesReceived.Name = "groupBox_JobTaxesReceived";
			this.groupBoxTaxesReceived.Size = new System.Drawing.Size(654, 182);
			this.groupBoxTaxesReceived.TabIndex = 0;
			this.groupBoxTaxesReceived.TabStop = false;
			this.lineTaxesReceived.A = System.Drawing.Color.Black;
			this.lineTaxesReceived.Location = new System.Drawing.Point(20, 32);
			this.lineTaxesReceived.Name = "line2";
			this.lineTaxesReceived.Size = new System.Drawing.Size(496, 1);
			this.lineTaxesReceived.TabIndex = 18;
			this.lineTaxesReceived.Text = "line2";
			this.textBoxTaxesReceived.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxTaxesReceived.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTaxesReceived.ForeColor = System.Drawing.Color.Black;
			this.textBoxTaxesReceived.Location = new System.Drawing.Point(528, 13);
			this.textBoxTaxesReceived.MaxLength = 20;
			this.textBoxTaxesReceived.Name = "textBox_TaxesReceived";
			this.textBoxTaxesReceived.Size = new System.Drawing.Size(110, 20);
			this.textBoxTaxesReceived.TabIndex = 1;
			this.textBoxTaxesReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxTaxesReceived.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.textBoxTaxesReceived.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTaxesReceivedKeyPress);
			this.lineFederalTaxWithheld.A = System.Drawing.Color.Black;
			this.lineFederalTaxWithheld.Location = new System.Drawing.Point(20, 174);
			this.lineFederalTaxWithheld.Name = "line4";
			this.lineFederalTaxWithheld.Size = new System.Drawing.Size(496, 1);
			this.lineFederalTaxWithheld.TabIndex = 19;
			this.lineFederalTaxWithheld.Text = "line4";
			this.lineEicAmount.A = System.Drawing.Color.Black;
			this.lineEicAmount.Location = new System.Drawing.Point(20, 150);
			this.lineEicAmount.Name = "line3";
			this.lineEicAmount.Size = new System.Drawing.Size(496, 1);
			this.lineEicAmount.TabIndex = 20;
			this.lineEicAmount.Text = "line3";
			this.textBoxFederalTaxWithheld.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxFederalTaxWithheld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFederalTaxWithheld.ForeColor = System.Drawing.Color.Black;
			this.textBoxFederalTaxWithheld.Location = new System.Drawing.Point(528, 157);
			this.textBoxFederalTaxWithheld.MaxLength = 20;
			this.textBoxFederalTaxWithheld.Name = "textBox_FederalTaxWithheld";
			this.textBoxFederalTaxWithheld.Size = new System.Drawing.Size(110, 20);
			this.textBoxFederalTaxWithheld.TabIndex = 3;
			this.textBoxFederalTaxWithheld.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFederalTaxWithheld.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.textBoxFederalTaxWithheld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnAmountKeyPress);
			this.groupBoxEstimatedTaxesPaid.Controls.Add(this.lineTentativeRefund);
			this.groupBoxEstimatedTaxesPaid.Controls.Add(this.lineExtensionAmount);
			this.groupBoxEstimatedTaxesPaid.Controls.Add(this.buttonTentativeRefund);
			this.groupBoxEstimatedTaxesPaid.Controls.Add(this.buttonExtensionAmount);
			this.groupBoxEstimatedTaxesPaid.Controls.Add(this.textBoxTentativeRefund);
			this.groupBoxEstimatedTaxesPaid.Controls.Add(this.textBoxExtensionAmount);
			this.groupBoxEstimatedTaxesPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxEstimatedTaxesPaid.ForeColor = System.Drawing.Color.Black;
			this.groupBoxEstimatedTaxesPaid.Location = new System.Drawing.Point(20, 42);
			this.groupBoxEstimatedTaxesPaid.Name = "groupBox_EstimatedTaxesPaid";
			this.groupBoxEstimatedTaxesPaid.Size = new System.Drawing.Size(561, 84);
			this.groupBoxEstimatedTaxesPaid.TabIndex = 1;
			this.groupBoxEstimatedTaxesPaid.TabStop = false;
			this.groupBoxEstimatedTaxesPaid.Text = "Estimated Taxes Paid and Amount";
			this.lineTentativeRefund.A = System.Drawing.Color.Black;
			this.lineTentativeRefund.Location = new System.Drawing.Point(20, 69);
			this.lineTentativeRefund.Name = "line5";
			this.lineTentativeRefund.Size = new System.Drawing.Size(371, 1);
			this.lineTentativeRefund.TabIndex = 34;
			this.lineTentativeRefund.Text = "line5";
			this.lineExtensionAmount.A = System.Drawing.Color.Black;
			this.lineExtensionAmount.Location = new System.Drawing.Point(20, 40);
			this.lineExtensionAmount.Name = "line4";
			this.lineExtensionAmount.Size = new System.Drawing.Size(371, 1);
			this.lineExtensionAmount.TabIndex = 33;
			this.lineExtensionAmount.Text = "line4";
			this.buttonTentativeRefund.BackColor = System.Drawing.Color.Gray;
			this.buttonTentativeRefund.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonTentativeRefund.ForeColor = System.Drawing.Color.Black;
			this.buttonTentativeRefund.GlowColor = System.Drawing.Color.Red;
			this.buttonTentativeRefund.Location = new System.Drawing.Point(20, 45);
			this.buttonTentativeRefund.Name = "bar56";
			this.buttonTentativeRefund.Size = new System.Drawing.Size(371, 24);
			this.buttonTentativeRefund.TabIndex = 32;
			this.buttonTentativeRefund.Text = "6,Tentative refund from Form 4868                             64 ";
			this.buttonTentativeRefund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonTentativeRefund.Click += new System.EventHandler(this.OnTentativeRefundButtonClick);
			this.buttonExtensionAmount.BackColor = System.Drawing.Color.Gray;
			this.buttonExtensionAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonExtensionAmount.ForeColor = System.Drawing.Color.Black;
			this.buttonExtensionAmount.GlowColor = System.Drawing.Color.Red;
			this.buttonExtensionAmount.Location = new System.Drawing.Point(20, 16);
			this.buttonExtensionAmount.Name = "bar_55";
			this.buttonExtensionAmount.Size = new System.Drawing.Size(371, 24);
			this.buttonExtensionAmount.TabIndex = 31;
			this.buttonExtensionAmount.Text = "5,Amount paid with request for extension to file (Form 4868) 5";
			this.buttonExtensionAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExtensionAmount.Click += new System.EventHandler(this.OnExtensionAmountButtonClick);
			this.textBoxTentativeRefund.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxTentativeRefund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTentativeRefund.Location = new System.Drawing.Point(403, 49);
			this.textBoxTentativeRefund.MaxLength = 20;
			this.textBoxTentativeRefund.Name = "textBox_TentativeRefundFrom4868";
			this.textBoxTentativeRefund.ReadOnly = true;
			this.textBoxTentativeRefund.Size = new System.Drawing.Size(152, 21);
			this.textBoxTentativeRefund.TabIndex = 3;
			this.textBoxTentativeRefund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxTentativeRefund.Click += new System.EventHandler(this.OnTentativeRefundBoxClick);
			this.textBoxTentativeRefund.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.textBoxTentativeRefund.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTentativeRefundKeyPress);
			this.textBoxExtensionAmount.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxExtensionAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxExtensionAmount.Location = new System.Drawing.Point(403, 20);
			this.textBoxExtensionAmount.MaxLength = 20;
			this.textBoxExtensionAmount.Name = "textBox_AmountFrom4868Request";
			this.textBoxExtensionAmount.ReadOnly = true;
			this.textBoxExtensionAmount.Size = new System.Drawing.Size(152, 21);
			this.textBoxExtensionAmount.TabIndex = 2;
			this.textBoxExtensionAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxExtensionAmount.Click += new System.EventHandler(this.OnExtensionAmountBoxClick);
			this.textBoxExtensionAmount.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.textBoxExtensionAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnExtensionAmountKeyPress);
			this.textBoxEicAmount.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxEicAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEicAmount.ForeColor = System.Drawing.Color.Black;
			this.textBoxEicAmount.Location = new System.Drawing.Point(528, 131);
			this.textBoxEicAmount.MaxLength = 20;
			this.textBoxEicAmount.Name = "textBox_EICAmount";
			this.textBoxEicAmount.Size = new System.Drawing.Size(110, 20);
			this.textBoxEicAmount.TabIndex = 1;
			this.textBoxEicAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxEicAmount.TextChanged += new System.EventHandler(this.OnEicAmountTextChanged);
			this.textBoxEicAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnAmountKeyPress);
			this.labelFederalTaxWithheld.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelFederalTaxWithheld.ForeColor = System.Drawing.Color.Black;
			this.labelFederalTaxWithheld.Location = new System.Drawing.Point(17, 156);
			this.labelFederalTaxWithheld.Name = "label_FederalTaxWithheld";
			this.labelFederalTaxWithheld.Size = new System.Drawing.Size(505, 19);
			this.labelFederalTaxWithheld.TabIndex = 2;
			this.labelFederalTaxWithheld.Text = "EIC, Telephone excise tax, and excess social security taxes withheld *";
			this.labelEicAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelEicAmount.ForeColor = System.Drawing.Color.Black;
			this.labelEicAmount.Location = new System.Drawing.Point(17, 131);
			this.labelEicAmount.Name = "label_EICAmount";
			this.labelEicAmount.Size = new System.Drawing.Size(505, 19);
			this.labelEicAmount.TabIndex = 0;
			this.labelEicAmount.Text = "Earned income credit (EIC) (Attach Schedule EIC if Qualifying Child)";
			this.labelEicAmount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.labelTaxesReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelTaxesReceived.ForeColor = System.Drawing.Color.Black;
			this.labelTaxesReceived.Location = new System.Drawing.Point(17, 13);
			this.labelTaxesReceived.Name = "label_TaxesReceived";
			this.labelTaxesReceived.Size = new System.Drawing.Size(543, 26);
			this.labelTaxesReceived.TabIndex = 0;
			this.labelTaxesReceived.Text = "Federal income tax withheld from Forms W-2 and 1099";
			this.labelFootnote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelFootnote.ForeColor = System.Drawing.Color.Black;
			this.labelFootnote.Location = new System.Drawing.Point(50, 178);
			this.labelFootnote.Name = "label3";
			this.labelFootnote.Size = new System.Drawing.Size(464, 28);
			this.labelFootnote.TabIndex = 4;
			this.labelFootnote.Text = "* Do not include credits for other tax on line 59, amounts paid with Form 4868, credit from Form 2439,\r\ncredit for excess social security taxes, or any credit on lines 59 through 63. If you sold your home, see\r\n\"Lines 64 through 73\" in the instructions.";
			this.labelFootnote.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.textBoxRefundableCredits.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxRefundableCredits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRefundableCredits.ForeColor = System.Drawing.Color.Black;
			this.textBoxRefundableCredits.Location = new System.Drawing.Point(531, 190);
			this.textBoxRefundableCredits.MaxLength = 20;
			this.textBoxRefundableCredits.Name = "textBox_RefundableCreditsAmount";
			this.textBoxRefundableCredits.Size = new System.Drawing.Size(110, 20);
			this.textBoxRefundableCredits.TabIndex = 3;
			this.textBoxRefundableCredits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRefundableCredits.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.textBoxRefundableCredits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnAmountKeyPress);
			this.textBoxEstimatedPayments.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxEstimatedPayments.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEstimatedPayments.ForeColor = System.Drawing.Color.Black;
			this.textBoxEstimatedPayments.Location = new System.Drawing.Point(530, 365);
			this.textBoxEstimatedPayments.MaxLength = 20;
			this.textBoxEstimatedPayments.Name = "textBox_OnlyEstPaymentsAmount";
			this.textBoxEstimatedPayments.Size = new System.Drawing.Size(110, 20);
			this.textBoxEstimatedPayments.TabIndex = 1;
			this.textBoxEstimatedPayments.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxEstimatedPayments.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.textBoxEstimatedPayments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnEstimatedPaymentsKeyPress);
			this.checkBoxOnlyTaxesReceived.Checked = true;
			this.checkBoxOnlyTaxesReceived.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxOnlyTaxesReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBoxOnlyTaxesReceived.Location = new System.Drawing.Point(12, 359);
			this.checkBoxOnlyTaxesReceived.Name = "checkbox_OnlyIncludeTaxesReceived";
			this.checkBoxOnlyTaxesReceived.Size = new System.Drawing.Size(330, 31);
			this.checkBoxOnlyTaxesReceived.TabIndex = 2;
			this.checkBoxOnlyTaxesReceived.Text = "Only include federal taxes received defined as the amount of federal tax withheld on the 'W' forms listed above ";
			this.checkBoxOnlyTaxesReceived.CheckedChanged += new System.EventHandler(this.OnOnlyTaxesReceivedCheckedChanged);
			this.labelEstimatedPayments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelEstimatedPayments.Location = new System.Drawing.Point(354, 367);
			this.labelEstimatedPayments.Name = "label_OnlyEstPaymentsAmount";
			this.labelEstimatedPayments.Size = new System.Drawing.Size(165, 19);
			this.labelEstimatedPayments.TabIndex = 0;
			this.labelEstimatedPayments.Text = "Estimated taxes paid";
			this.groupBoxEic.Controls.Add(this.lineInvestmentIncome);
			this.groupBoxEic.Controls.Add(this.lineAdjustedGross);
			this.groupBoxEic.Controls.Add(this.textBoxInvestmentIncome);
			this.groupBoxEic.Controls.Add(this.textBoxAdjustedGross);
			this.groupBoxEic.Controls.Add(this.labelAdjustedGross);
			this.groupBoxEic.Controls.Add(this.labelInvestmentIncome);
			this.groupBoxEic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxEic.ForeColor = System.Drawing.Color.Black;
			this.groupBoxEic.Location = new System.Drawing.Point(51, 216);
			this.groupBoxEic.Name = "groupBox_eic1";
			this.groupBoxEic.Size = new System.Drawing.Size(606, 71);
			this.groupBoxEic.TabIndex = 4;
			this.groupBoxEic.TabStop = false;
			this.groupBoxEic.Text = "Use the following amounts with Schedule EIC";
			this.lineInvestmentIncome.A = System.Drawing.Color.Black;
			this.lineInvestmentIncome.Location = new System.Drawing.Point(20, 62);
			this.lineInvestmentIncome.Name = "line8";
			this.lineInvestmentIncome.Size = new System.Drawing.Size(444, 1);
			this.lineInvestmentIncome.TabIndex = 35;
			this.lineInvestmentIncome.Text = "line8";
			this.lineAdjustedGross.A = System.Drawing.Color.Black;
			this.lineAdjustedGross.Location = new System.Drawing.Point(20, 35);
			this.lineAdjustedGross.Name = "line7";
			this.lineAdjustedGross.Size = new System.Drawing.Size(444, 1);
			this.lineAdjustedGross.TabIndex = 34;
			this.lineAdjustedGross.Text = "line7";
			this.textBoxInvestmentIncome.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxInvestmentIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInvestmentIncome.ForeColor = System.Drawing.Color.Black;
			this.textBoxInvestmentIncome.Location = new System.Drawing.Point(480, 42);
			this.textBoxInvestmentIncome.MaxLength = 20;
			this.textBoxInvestmentIncome.Name = "textBox__InvestmentIncome";
			this.textBoxInvestmentIncome.Size = new System.Drawing.Size(110, 21);
			this.textBoxInvestmentIncome.TabIndex = 3;
			this.textBoxInvestmentIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxInvestmentIncome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnInvestmentIncomeKeyPress);
			this.textBoxAdjustedGross.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxAdjustedGross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAdjustedGross.ForeColor = System.Drawing.Color.Black;
			this.textBoxAdjustedGross.Location = new System.Drawing.Point(480, 15);
			this.textBoxAdjustedGross.MaxLength = 20;
			this.textBoxAdjustedGross.Name = "textBox_EIC_AdjusGross";
			this.textBoxAdjustedGross.Size = new System.Drawing.Size(110, 21);
			this.textBoxAdjustedGross.TabIndex = 2;
			this.textBoxAdjustedGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAdjustedGross.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.textBoxAdjustedGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnAdjustedGrossKeyPress);
			this.labelAdjustedGross.Location = new System.Drawing.Point(17, 17);
			this.labelAdjustedGross.Name = "label3";
			this.labelAdjustedGross.Size = new System.Drawing.Size(274, 23);
			this.labelAdjustedGross.TabIndex = 0;
			this.labelAdjustedGross.Text = "Line 34 (adjusted gross income* (AGI))";
			this.labelInvestmentIncome.Location = new System.Drawing.Point(17, 44);
			this.labelInvestmentIncome.Name = "label4";
			this.labelInvestmentIncome.Size = new System.Drawing.Size(274, 23);
			this.labelInvestmentIncome.TabIndex = 0;
			this.labelInvestmentIncome.Text = "Investment Income";
			this.textBoxEarnedIncome.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxEarnedIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEarnedIncome.ForeColor = System.Drawing.Color.Black;
			this.textBoxEarnedIncome.Location = new System.Drawing.Point(480, 16);
			this.textBoxEarnedIncome.MaxLength = 20;
			this.textBoxEarnedIncome.Name = "textbox_Earnedincome";
			this.textBoxEarnedIncome.Size = new System.Drawing.Size(110, 21);
			this.textBoxEarnedIncome.TabIndex = 3;
			this.textBoxEarnedIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxEarnedIncome.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.textBoxEarnedIncome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnEarnedIncomeKeyPress);
			this.labelEarnedIncome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelEarnedIncome.ForeColor = System.Drawing.Color.Black;
			this.labelEarnedIncome.Location = new System.Drawing.Point(17, 18);
			this.labelEarnedIncome.Name = "Label1";
			this.labelEarnedIncome.Size = new System.Drawing.Size(274, 23);
			this.labelEarnedIncome.TabIndex = 1;
			this.labelEarnedIncome.Text = "Earned Income";
			this.groupBoxEicMethod2.Controls.Add(this.lineAgiOrEarnedIncome);
			this.groupBoxEicMethod2.Controls.Add(this.lineEarnedIncome);
			this.groupBoxEicMethod2.Controls.Add(this.textBoxAgiOrEarnedIncome);
			this.groupBoxEicMethod2.Controls.Add(this.textBoxEarnedIncome);
			this.groupBoxEicMethod2.Controls.Add(this.labelEarnedIncome);
			this.groupBoxEicMethod2.Controls.Add(this.labelAgiOrEarnedIncome);
			this.groupBoxEicMethod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxEicMethod2.ForeColor = System.Drawing.Color.Black;
			this.groupBoxEicMethod2.Location = new System.Drawing.Point(51, 290);
			this.groupBoxEicMethod2.Name = "groupBox2";
			this.groupBoxEicMethod2.Size = new System.Drawing.Size(606, 74);
			this.groupBoxEicMethod2.TabIndex = 5;
			this.groupBoxEicMethod2.TabStop = false;
			this.groupBoxEicMethod2.Text = "If line 64 is blank, EIC was determined using Figure Method 2";
			this.lineAgiOrEarnedIncome.A = System.Drawing.Color.Black;
			this.lineAgiOrEarnedIncome.Location = new System.Drawing.Point(20, 62);
			this.lineAgiOrEarnedIncome.Name = "line6";
			this.lineAgiOrEarnedIncome.Size = new System.Drawing.Size(444, 1);
			this.lineAgiOrEarnedIncome.TabIndex = 35;
			this.lineAgiOrEarnedIncome.Text = "line6";
			this.lineEarnedIncome.A = System.Drawing.Color.Black;
			this.lineEarnedIncome.Location = new System.Drawing.Point(20, 36);
			this.lineEarnedIncome.Name = "line5";
			this.lineEarnedIncome.Size = new System.Drawing.Size(444, 1);
			this.lineEarnedIncome.TabIndex = 34;
			this.lineEarnedIncome.Text = "line5";
			this.textBoxAgiOrEarnedIncome.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.textBoxAgiOrEarnedIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAgiOrEarnedIncome.ForeColor = System.Drawing.Color.Black;
			this.textBoxAgiOrEarnedIncome.Location = new System.Drawing.Point(480, 43);
			this.textBoxAgiOrEarnedIncome.MaxLength = 20;
			this.textBoxAgiOrEarnedIncome.Name = "textbox_AGIOrEarnedIncome";
			this.textBoxAgiOrEarnedIncome.Size = new System.Drawing.Size(110, 21);
			this.textBoxAgiOrEarnedIncome.TabIndex = 2;
			this.textBoxAgiOrEarnedIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAgiOrEarnedIncome.TextChanged += new System.EventHandler(this.OnAgiOrEarnedIncomeTextChanged);
			this.textBoxAgiOrEarnedIncome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnAgiOrEarnedIncomeKeyPress);
			this.labelAgiOrEarnedIncome.Location = new System.Drawing.Point(17, 44);
			this.labelAgiOrEarnedIncome.Name = "label5";
			this.labelAgiOrEarnedIncome.Size = new System.Drawing.Size(274, 23);
			this.labelAgiOrEarnedIncome.TabIndex = 1;
			this.labelAgiOrEarnedIncome.Text = "AGI or Earned Income whichever is greater";
			this.lineEstimatedPayments.A = System.Drawing.Color.Black;
			this.lineEstimatedPayments.Location = new System.Drawing.Point(12, 382);
			this.lineEstimatedPayments.Name = "line9";
			this.lineEstimatedPayments.Size = new System.Drawing.Size(503, 1);
			this.lineEstimatedPayments.TabIndex = 35;
			this.lineEstimatedPayments.Text = "line9";
			this.lineRefundableCredits.A = System.Drawing.Color.Black;
			this.lineRefundableCredits.Location = new System.Drawing.Point(53, 209);
			this.lineRefundableCredits.Name = "line6";
			this.lineRefundableCredits.Size = new System.Drawing.Size(460, 1);
			this.lineRefundableCredits.TabIndex = 36;
			this.lineRefundableCredits.Text = "line6";
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.lineEstimatedPayments);
			this.Controls.Add(this.lineRefundableCredits);
			this.Controls.Add(this.groupBoxEicMethod2);
			this.Controls.Add(this.textBoxEstimatedPayments);
			this.Controls.Add(this.groupBoxEic);
			this.Controls.Add(this.textBoxRefundableCredits);
			this.Controls.Add(this.groupBoxTaxesReceived);
			this.Controls.Add(this.labelFootnote);
			this.Controls.Add(this.labelEstimatedPayments);
			this.Controls.Add(this.checkBoxOnlyTaxesReceived);
			this.Name = "DQ";
			this.Size = new System.Drawing.Size(660, 393);
			this.Load += new System.EventHandler(this.OnControlLoad);
			this.Enter += new System.EventHandler(this.OnControlEnter);
			this.GotFocus += new System.EventHandler(this.OnControlGotFocus);
			this.Leave += new System.EventHandler(this.OnControlLeave);
			this.groupBoxTaxesReceived.ResumeLayout(false);
			this.groupBoxTaxesReceived.PerformLayout();
			this.groupBoxEstimatedTaxesPaid.ResumeLayout(false);
			this.groupBoxEstimatedTaxesPaid.PerformLayout();
			this.groupBoxEic.ResumeLayout(false);
			this.groupBoxEic.PerformLayout();
			this.groupBoxEicMethod2.ResumeLayout(false);
			this.groupBoxEicMethod2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// On the first EIC edit, shows an informational message built from resource strings with
		/// the year inserted three times; the text and caption are chosen by language. It then goes
		/// on with the normal amount handling.
		/// </summary>
		private void OnEicAmountTextChanged(object S, EventArgs U)
		{
			if (!this.eicNoticeShown)
			{
				string taxYear = Convert.ToString(2019);
				System.Windows.Forms.MessageBox.Show(this, (JIR.O != VFR.English) ? (OZ.R(495060) + taxYear + OZ.R(495358) + taxYear + OZ.R(495421) + taxYear + OZ.R(495484)) : (OZ.R(496294) + taxYear + OZ.R(496516) + taxYear + OZ.R(496553) + taxYear + OZ.R(496614)), (JIR.O != VFR.French) ? OZ.R(497394) : OZ.R(497455), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// MessageBox.Show is modal, so the flag is set only after the user closes the
				// message.
				this.eicNoticeShown = true;
			}
			this.OnAmountTextChanged(S, U);
		}

		/// <summary>
		/// Lets the key through only when QW.K accepts it for the box's current text; otherwise
		/// Handled = true drops the keystroke.
		/// </summary>
		private void OnAdjustedGrossKeyPress(object S, KeyPressEventArgs U)
		{
			if (QW.K(this.textBoxAdjustedGross.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		/// <summary>
		/// Same filter as OnAdjustedGrossKeyPress, applied to the earned income box.
		/// </summary>
		private void OnEarnedIncomeKeyPress(object S, KeyPressEventArgs U)
		{
			if (QW.K(this.textBoxEarnedIncome.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		/// <summary>
		/// Writes every box back through GA, then returns whether the caller may proceed. The
		/// result is true unless the mismatch check below fires and the user cancels the warning.
		/// Empty or unparsable boxes are stored as 0.0 rather than skipped, so clearing a box
		/// overwrites the stored value. The finally block restores the cursor even if a write
		/// throws.
		/// </summary>
		public bool KS()
		{
			bool result;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				double value;
				if (double.TryParse(this.textBoxTaxesReceived.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497522), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497522), 0, 0.0);
				}
				if (double.TryParse(this.textBoxFederalTaxWithheld.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45220), OZ.R(497533), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45220), OZ.R(497533), 0, 0.0);
				}
				if (double.TryParse(this.textBoxEicAmount.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(231382), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(231382), 0, 0.0);
				}
				if (double.TryParse(this.textBoxEstimatedPayments.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(128634), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(128634), 0, 0.0);
				}
				if (double.TryParse(this.textBoxInvestmentIncome.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497548), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497548), 0, 0.0);
				}
				if (double.TryParse(this.textBoxAgiOrEarnedIncome.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497561), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497561), 0, 0.0);
				}
				if (double.TryParse(this.textBoxExtensionAmount.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497607), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497607), 0, 0.0);
				}
				if (double.TryParse(this.textBoxTentativeRefund.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497618), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497618), 0, 0.0);
				}
				// The refundable-credits box is converted with QW.O rather than TryParse, so its
				// text takes a different path from the other boxes.
				this.GetReturnData().GA(OZ.R(45526), OZ.R(336518), 0, QW.O(this.textBoxRefundableCredits.Text));
				// Only the AGI and earned income boxes add to this total, which the check below
				// compares against EIC plus extension plus refund.
				double eicWorksheetTotal = 0.0;
				if (double.TryParse(this.textBoxAdjustedGross.Text, out value))
				{
					// These two writes use the three-argument GA overload, unlike the rest.
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497574), value);
					eicWorksheetTotal += value;
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497574), 0.0);
				}
				if (double.TryParse(this.textBoxEarnedIncome.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497585), value);
					eicWorksheetTotal += value;
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497585), 0.0);
				}
				if (double.TryParse(this.textBoxEstimatedPayments.Text, out value))
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(128634), 0, value);
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(128634), 0, 0.0);
				}
				// The check box is stored as one of two resource strings; JS reads it back and
				// treats an empty value as checked.
				if (this.checkBoxOnlyTaxesReceived.Checked)
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497596), 0, OZ.R(10859));
				}
				else
				{
					this.GetReturnData().GA(OZ.R(45526), OZ.R(497596), 0, OZ.R(10866));
				}
				double taxesReceived = 0.0;
				double refundableCredits = QW.O(this.textBoxRefundableCredits.Text);
				double eicAmount = 0.0;
				double extensionAmount = 0.0;
				double tentativeRefund = 0.0;
				// An empty box keeps 0.0; for non-empty text that fails to parse, TryParse also
				// sets the out value to 0.
				if (this.textBoxTaxesReceived.Text.Length != 0)
				{
					double.TryParse(this.textBoxTaxesReceived.Text, out taxesReceived);
				}
				if (this.textBoxEicAmount.Text.Length != 0)
				{
					bool parsed = double.TryParse(this.textBoxEicAmount.Text, out eicAmount);
				}
				if (this.textBoxExtensionAmount.Text.Length != 0)
				{
					bool parsed = double.TryParse(this.textBoxExtensionAmount.Text, out extensionAmount);
				}
				if (this.textBoxTentativeRefund.Text.Length != 0)
				{
					bool parsed = double.TryParse(this.textBoxTentativeRefund.Text, out tentativeRefund);
				}
				double paymentsTotal = eicAmount + extensionAmount + tentativeRefund;
				// Example: withheld 0 and credits 0, with EIC 500, extension 200 and refund 0,
				// gives paymentsTotal 700. If AGI plus earned income is 650, the whole-number
				// parts differ, so the OK/Cancel warning appears and Cancel makes KS return false.
				// The (int) casts truncate, so 700.4 against 700.9 counts as equal.
				if (taxesReceived + refundableCredits == 0.0 && paymentsTotal > 0.0 && (int)paymentsTotal != (int)eicWorksheetTotal)
				{
					result = (System.Windows.Forms.MessageBox.Show(this, XAU.O(WAU.EstimatedPaymentsMismatch), OZ.R(23977), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK);
				}
				else
				{
					result = true;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			return result;
		}

		/// <summary>
		/// Loads the stored values with isUpdating set, so the TextChanged handlers skip their own
		/// recalculation, then runs RecalculateEstimatedPayments once at the end. eicNoticeShown is
		/// forced true first so that filling the EIC box cannot raise the notice.
		/// </summary>
		public void JS()
		{
			this.isUpdating = true;
			this.eicNoticeShown = true;
			string value = this.GetReturnData().JK(OZ.R(45526), OZ.R(497596));
			// An empty stored value or the first of the two strings KS writes means checked;
			// anything else unchecks. Setting Checked runs OnOnlyTaxesReceivedCheckedChanged,
			// which enables or disables the estimated box.
			if (value.Length == 0 || value.Equals(OZ.R(10859)))
			{
				this.checkBoxOnlyTaxesReceived.Checked = true;
			}
			else
			{
				this.checkBoxOnlyTaxesReceived.Checked = false;
			}
			this.textBoxEicAmount.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(231382)));
			// If no EIC amount was loaded, the notice is re-armed so the user's first entry in
			// that box shows it.
			if (this.textBoxEicAmount.Text.Length == 0)
			{
				this.eicNoticeShown = false;
			}
			this.textBoxExtensionAmount.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(497607)));
			this.textBoxTentativeRefund.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(497618)));
			this.textBoxTaxesReceived.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(497522)));
			this.textBoxFederalTaxWithheld.Text = QW.T(this.GetReturnData().UK(OZ.R(45220), OZ.R(497533)));
			this.textBoxEstimatedPayments.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(128634)));
			this.textBoxAdjustedGross.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(497574)));
			this.textBoxEarnedIncome.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(497585)));
			this.textBoxInvestmentIncome.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(497548)));
			this.textBoxAgiOrEarnedIncome.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(497561)));
			this.textBoxRefundableCredits.Text = QW.T(this.GetReturnData().UK(OZ.R(45526), OZ.R(336518)));
			// RecalculateEstimatedPayments clears isUpdating in its finally block, so the flag is
			// already false before the next line.
			this.RecalculateEstimatedPayments();
			this.isUpdating = false;
		}

		/// <summary>
		/// Shared filter for several boxes: the sender's own text is passed to QW.K together with
		/// the key.
		/// </summary>
		private void OnAmountKeyPress(object S, KeyPressEventArgs U)
		{
			TextBox textBox = S as TextBox;
			if (!(S is TextBox))
			{
				U.Handled = true;
			}
			if (QW.K(textBox.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		/// <summary>
		/// Same filtering as OnAmountKeyPress, attached to the extension amount box.
		/// </summary>
		private void OnExtensionAmountKeyPress(object S, KeyPressEventArgs U)
		{
			TextBox textBox = S as TextBox;
			if (!(S is TextBox))
			{
				U.Handled = true;
			}
			if (QW.K(textBox.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		/// <summary>
		/// Same filtering as OnAmountKeyPress, attached to the tentative refund box.
		/// </summary>
		private void OnTentativeRefundKeyPress(object S, KeyPressEventArgs U)
		{
			TextBox textBox = S as TextBox;
			if (!(S is TextBox))
			{
				U.Handled = true;
			}
			if (QW.K(textBox.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		/// <summary>
		/// Same filtering as OnAmountKeyPress, attached to the taxes-received box.
		/// </summary>
		private void OnTaxesReceivedKeyPress(object S, KeyPressEventArgs U)
		{
			TextBox textBox = S as TextBox;
			if (!(S is TextBox))
			{
				U.Handled = true;
			}
			if (QW.K(textBox.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		/// <summary>
		/// Same filtering as OnAmountKeyPress, attached to the estimated payments box.
		/// </summary>
		private void OnEstimatedPaymentsKeyPress(object S, KeyPressEventArgs U)
		{
			TextBox textBox = S as TextBox;
			if (!(S is TextBox))
			{
				U.Handled = true;
			}
			if (QW.K(textBox.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		/// <summary>
		/// Sums one column over the rows of the table WR returns. A row counts only when its flag
		/// column is non-null and equals a given resource string, and its amount column is
		/// non-null. Returns 0.0 when no table comes back. Any row that throws during the checks or
		/// the conversion is skipped by the empty catch, so the total covers only the rows that
		/// could be read.
		/// </summary>
		private double SumListedPayments()
		{
			double total = 0.0;
			DataTable dataTable = this.GetReturnData().WR(OZ.R(497629));
			if (dataTable == null)
			{
				return 0.0;
			}
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				try
				{
					if (!dataTable.Rows[i].IsNull(dataTable.Columns[OZ.R(231382)]))
					{
						if (dataTable.Rows[i][OZ.R(231382)].ToString().Equals(OZ.R(26242)))
						{
							if (!dataTable.Rows[i].IsNull(dataTable.Columns[OZ.R(497607)]))
							{
								total += Convert.ToDouble(dataTable.Rows[i][OZ.R(497607)]);
							}
						}
					}
				}
				catch (System.Exception)
				{
				}
			}
			return total;
		}

		/// <summary>
		/// Derives the estimated-payments box. taxesReceived is the received box plus
		/// SumListedPayments minus the withheld box, floored at 0. When it is 0, the box is set to
		/// a fixed resource string; otherwise available is EIC + extension + refund − AGI − earned
		/// income − refundable credits, floored at 0.
		/// </summary>
		private void RecalculateEstimatedPayments()
		{
			try
			{
				// The finally block clears isUpdating even when a conversion throws. It also
				// clears the flag when a caller such as JS had set it.
				this.isUpdating = true;
				double withheld;
				if (this.textBoxFederalTaxWithheld.Text.Length == 0)
				{
					withheld = 0.0;
				}
				else
				{
					withheld = QW.O(this.textBoxFederalTaxWithheld.Text);
				}
				double federalWithheld = withheld;
				double taxesReceived;
				if (this.textBoxTaxesReceived.Text.Length != 0)
				{
					taxesReceived = QW.O(this.textBoxTaxesReceived.Text);
				}
				else
				{
					taxesReceived = 0.0;
				}
				taxesReceived += this.SumListedPayments();
				taxesReceived -= federalWithheld;
				if (taxesReceived < 0.0)
				{
					taxesReceived = 0.0;
				}
				double eicAmount = (this.textBoxEicAmount.Text.Length != 0) ? QW.O(this.textBoxEicAmount.Text) : 0.0;
				double extensionAmount = (this.textBoxExtensionAmount.Text.Length != 0) ? QW.O(this.textBoxExtensionAmount.Text) : 0.0;
				double tentativeRefund = (this.textBoxTentativeRefund.Text.Length != 0) ? QW.O(this.textBoxTentativeRefund.Text) : 0.0;
				double adjustedGross = QW.O(this.textBoxAdjustedGross.Text);
				double earnedIncome = QW.O(this.textBoxEarnedIncome.Text);
				double refundableCredits = QW.O(this.textBoxRefundableCredits.Text);
				// Example with the check box checked: received 1000, table 0 and withheld 200 give
				// taxesReceived 800. EIC 500, extension 300 and refund 100, with the rest 0, give
				// available 900. Since 800 ≤ 900, the box becomes 800; with available 600 it
				// becomes 600, the smaller of the two.
				if (taxesReceived > 0.0)
				{
					double available = eicAmount + extensionAmount + tentativeRefund - adjustedGross - earnedIncome - refundableCredits;
					if (available < 0.0)
					{
						available = 0.0;
					}
					double limit = available;
					double estimatedPayments = 0.0;
					double currentEstimated = (this.textBoxEstimatedPayments.Text.Length != 0) ? QW.O(this.textBoxEstimatedPayments.Text) : 0.0;
					// When unchecked, the user's current entry also caps the result, giving the
					// smallest of that entry, available and taxesReceived. For example, entry 250,
					// available 600 and taxesReceived 800 yield 250.
					if (!this.checkBoxOnlyTaxesReceived.Checked)
					{
						limit = currentEstimated;
						if (available < limit)
						{
							limit = available;
						}
						estimatedPayments = limit;
					}
					if (taxesReceived > limit)
					{
						if (this.checkBoxOnlyTaxesReceived.Checked)
						{
							estimatedPayments = limit;
						}
					}
					else
					{
						estimatedPayments = taxesReceived;
					}
					// Rewrites the box only when the new value differs by more than 1E-05, so an
					// entry that already equals the result keeps its typed text.
					if (currentEstimated > estimatedPayments + 1E-05 || currentEstimated < estimatedPayments - 1E-05)
					{
						this.textBoxEstimatedPayments.Text = QW.T(estimatedPayments);
					}
				}
				else
				{
					this.textBoxEstimatedPayments.Text = OZ.R(6192);
				}
			}
			finally
			{
				this.isUpdating = false;
			}
		}

		/// <summary>
		/// Normalizes the edited text, then recalculates. Text that starts with the separator
		/// string gets another string prefixed, or is replaced outright when the separator is its
		/// only content. Example: separator at index 2 of a 6-character text; 6 &gt; 5, so
		/// Substring(0, 5) keeps two characters after it.
		/// </summary>
		private void OnAmountTextChanged(object S, EventArgs U)
		{
			if (this.isUpdating)
			{
				return;
			}
			TextBox textBox = S as TextBox;
			if (textBox != null && textBox.Text.Length != 0)
			{
				string text = textBox.Text;
				int separatorIndex = text.IndexOf(OZ.R(22357));
				if (separatorIndex == 0)
				{
					if (text.Length == 1)
					{
						text = OZ.R(6192);
					}
					else
					{
						text = OZ.R(9200) + text;
					}
				}
				if (separatorIndex != -1 && text.Length > separatorIndex + 3)
				{
					text = textBox.Text.Substring(0, separatorIndex + 3);
				}
				try
				{
					double amount = QW.O(text);
				}
				catch (System.Exception)
				{
					textBox.Text = "";
				}
				textBox.Text = text;
			}
			// Recalculation runs even when the sender is not a text box or its text is empty.
			this.RecalculateEstimatedPayments();
		}

		/// <summary>
		/// The estimated box is editable only when unchecked, which is the only state in which
		/// RecalculateEstimatedPayments uses the typed value as a cap. During JS the recalculation
		/// is skipped here and done once at the end.
		/// </summary>
		private void OnOnlyTaxesReceivedCheckedChanged(object S, EventArgs U)
		{
			if (!this.checkBoxOnlyTaxesReceived.Checked)
			{
				this.textBoxEstimatedPayments.Enabled = true;
			}
			else
			{
				this.textBoxEstimatedPayments.Enabled = false;
			}
			if (!this.isUpdating)
			{
				this.RecalculateEstimatedPayments();
			}
		}

		/// <summary>
		/// Entering the control reloads every box from the stored data.
		/// </summary>
		private void OnControlEnter(object S, EventArgs U)
		{
			this.JS();
		}

		/// <summary>
		/// Leaving the control writes the boxes back; the bool KS returns is not used here.
		/// </summary>
		private void OnControlLeave(object S, EventArgs U)
		{
			this.KS();
		}

		/// <summary>
		/// Focus arriving directly on the control also reloads, and stays wired after EI detaches
		/// Enter.
		/// </summary>
		private void OnControlGotFocus(object S, EventArgs U)
		{
			this.JS();
		}

		/// <summary>
		/// Keeps the designer captions in English mode; any other language replaces fifteen
		/// captions with resource strings.
		/// </summary>
		private void ApplyLanguage()
		{
			if (JIR.O == VFR.English)
			{
				return;
			}
			this.labelEicAmount.Text = OZ.R(497644);
			this.groupBoxEstimatedTaxesPaid.Text = OZ.R(497786);
			this.buttonTentativeRefund.Text = OZ.R(497948);
			this.buttonExtensionAmount.Text = OZ.R(498017);
			this.checkBoxOnlyTaxesReceived.Text = OZ.R(498082);
			this.labelEstimatedPayments.Text = OZ.R(498171);
			this.labelTaxesReceived.Text = OZ.R(498230);
			this.labelFederalTaxWithheld.Text = OZ.R(498297);
			this.groupBoxEic.Text = OZ.R(498392);
			this.labelAdjustedGross.Text = OZ.R(498463);
			this.labelInvestmentIncome.Text = OZ.R(498542);
			this.groupBoxEicMethod2.Text = OZ.R(498599);
			this.labelEarnedIncome.Text = OZ.R(498672);
			this.labelAgiOrEarnedIncome.Text = OZ.R(498753);
			this.labelFootnote.Text = OZ.R(498812);
		}

		private void OnInvestmentIncomeKeyPress(object S, KeyPressEventArgs U)
		{
			if (QW.K(this.textBoxInvestmentIncome.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		private void OnAgiOrEarnedIncomeKeyPress(object S, KeyPressEventArgs U)
		{
			if (QW.K(this.textBoxAgiOrEarnedIncome.Text, U.KeyChar))
			{
				U.Handled = false;
				return;
			}
			U.Handled = true;
		}

		/// <summary>
		/// Shows a ZO dialog modally, setting K to the button caption with one resource string
		/// removed. On OK, QW.T of its A value goes into the read-only box, which raises
		/// OnAmountTextChanged and so recalculates.
		/// </summary>
		private void OnExtensionAmountButtonClick(object S, EventArgs U)
		{
			ZO dialog = new ZO(OZ.R(498952));
			dialog.K = this.buttonExtensionAmount.Text.Replace(OZ.R(58417), "");
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				this.textBoxExtensionAmount.Text = QW.T(dialog.A);
			}
			// Disposed whether or not OK was chosen, since ShowDialog does not dispose the form it
			// shows.
			dialog.Dispose();
		}

		/// <summary>
		/// Same flow as the extension button, filling the tentative refund box.
		/// </summary>
		private void OnTentativeRefundButtonClick(object S, EventArgs U)
		{
			ZO dialog = new ZO(OZ.R(498973));
			dialog.K = this.buttonTentativeRefund.Text.Replace(OZ.R(58417), "");
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				this.textBoxTentativeRefund.Text = QW.T(dialog.A);
			}
			dialog.Dispose();
		}

		/// <summary>
		/// Clicking the read-only box opens the same dialog as its button.
		/// </summary>
		private void OnExtensionAmountBoxClick(object S, EventArgs U)
		{
			this.OnExtensionAmountButtonClick(S, U);
		}

		/// <summary>
		/// Clicking the read-only refund box opens the same dialog as its button.
		/// </summary>
		private void OnTentativeRefundBoxClick(object S, EventArgs U)
		{
			this.OnTentativeRefundButtonClick(S, U);
		}

		/// <summary>
		/// Attached to the AGI-or-earned-income box in place of OnAmountTextChanged, so edits there
		/// get no normalization or recalculation.
		/// </summary>
		private void OnAgiOrEarnedIncomeTextChanged(object S, EventArgs U)
		{
		}

		/// <summary>
		/// Loading does nothing; values are filled by JS on Enter or GotFocus.
		/// </summary>
		private void OnControlLoad(object S, EventArgs U)
		{
		}
	}
}
