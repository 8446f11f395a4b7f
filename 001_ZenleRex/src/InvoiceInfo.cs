/*
 * Collects a client name, email and province for an invoice request and shows a fee breakdown that
 * follows the chosen province. Three static tables share one province order: the combo position
 * picks the tax rate from m_Rates and the value stored into Prov from m_ProvListValues. Choosing a
 * province recomputes tax and total on a fixed 15.0 fee. OK copies the inputs into properties and
 * hides the form, so callers read ClName, Email, Prov and Amount afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenleRex
{
    public class InvoiceInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Thirteen entries, in the same order as the combo items added in InitializeComponent.
        /// </summary>
        internal static object[] m_ComboItems = new object[]
        {
            "Alberta", AppCultureF.ResString(5526), "Manitoba", AppCultureF.ResString(5536),
            AppCultureF.ResString(5541), AppCultureF.ResString(5546), AppCultureF.ResString(5551), "Nunavut",
            "Ontario", AppCultureF.ResString(5566), AppCultureF.ResString(5571), "Saskatchewan",
            "Yukon"
        };

        /// <summary>
        /// btnOK_Click indexes this with the combo's SelectedIndex, so entry i must belong to combo
        /// item i; GetAnInvoice rejects a prov whose length is not 2.
        /// </summary>
        internal static String[] m_ProvListValues = new String[]
        {
            AppCultureF.ResString(5591), AppCultureF.ResString(5596), AppCultureF.ResString(5601), AppCultureF.ResString(5606), 
            AppCultureF.ResString(5611), AppCultureF.ResString(5616), AppCultureF.ResString(5621), AppCultureF.ResString(5626), 
            AppCultureF.ResString(5631), AppCultureF.ResString(5636), AppCultureF.ResString(5641), AppCultureF.ResString(5646), 
            AppCultureF.ResString(5651)
        };

        /// <summary>
        /// The province handler reads m_Rates[SelectedIndex], so reordering this or the combo list
        /// charges another province's rate.
        /// </summary>
        internal static float[] m_Rates = new float[]
        {
            0.05f, // AB is 5%
            0.12f, // BC is 12%
            0.12f, // MB 12
            0.15f, // NB is 15%
            0.15f, // NL is 15% 
            0.05f, // NT is 5%
            0.15f, // NS is 15%
            0.05f, // NU is 5%
            0.13f, // ON is 13%
            0.15f, // PE is 15%
            0.14975f, // QC is 14.975%
            0.11f, // SK is 11%
            0.05f // YK is 5%
        };

        private string m_ClName; private string m_Email; private string m_Prov;
        private float m_Amount;
        private System.ComponentModel.IContainer components;

        public InvoiceInfo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Moving SelectedIndex from -1 to 0 raises SelectedIndexChanged, so Amount and the tax
            // and total labels are computed for the first province before the form shows,
            // replacing the placeholder label texts.
            ShowInTaskbar = false;
            m_ProvList.SelectedIndex = 0;
            // Must run after InitializeComponent, which assigns the English texts overwritten
            // here.
            if (AppCultureF.UILCID == AppLanguage.French)
            {
                grpInvoice.Text = AppCultureF.ResString(5956);
                lblProvList.Text = AppCultureF.ResString(6041);
                lblName.Text = AppCultureF.ResString(6866);
                grpFeesBreakdown.Text = AppCultureF.ResString(7179);
                lblClName.Text     = AppCultureF.ResString(7360);
                lblPST.Text          = AppCultureF.ResString(7450);
                lblProcessingFee.Text= AppCultureF.ResString(7516);
                Text = AppCultureF.ResString(7544);
            }

        }

        public string ClName
        {
            get => m_ClName;
            set => m_ClName = value;
        }
        public string Email
        {
            get => m_Email;
            set => m_Email = value;
        }
        public string Prov
        {
            get => m_Prov;
            set => m_Prov = value;
        }
        public float Amount
        {
            get => m_Amount;
            set => m_Amount = value;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            ClName = m_txtName.Text;
            Email = m_txtEmail.Text;
            // With no selection, Prov keeps its earlier value, which is null on a new form.
            if (m_ProvList.SelectedIndex != -1)
                Prov = m_ProvListValues[m_ProvList.SelectedIndex];

            // Hide rather than Close keeps the form and its properties readable by the caller
            // after the dialog returns.
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void m_ProvList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tax is 15.0 times the rate, rounded to cents with halves going up: Ontario (index 8)
            // gives 15 × 0.13 = 1.95 and a total of 16.95, and Quebec gives about 2.246, shown as
            // 2.25.
            float taxes = (float)Math.Round(15.0 * m_Rates[m_ProvList.SelectedIndex], 2, MidpointRounding.AwayFromZero);
            Amount = 15.0f + taxes;
            // Both labels use the same resource format string with a single argument.
            lblTaxAmount.Text = String.Format(AppCultureF.ResString(8586), taxes);
            lblTotal.Text     = String.Format(AppCultureF.ResString(8586), Amount);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_Footer = new ZenleRex.OkCancel();
            this.grpInvoice = new System.Windows.Forms.GroupBox();
            this.grpFeesBreakdown = new System.Windows.Forms.GroupBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTaxAmount = new System.Windows.Forms.Label();
            this.lblFilingFee = new System.Windows.Forms.Label();
            this.lblProcessingFee = new System.Windows.Forms.Label();
            this.lblPST = new System.Windows.Forms.Label();
            this.lblProvList = new System.Windows.Forms.Label();
            this.m_ProvList = new System.Windows.Forms.ComboBox();
            this.lblClName = new System.Windows.Forms.Label();
            this.m_txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.m_txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.grpInvoice.SuspendLayout();
            this.grpFeesBreakdown.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_Footer
            // 
            this.m_Footer.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.m_Footer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_Footer.Location = new System.Drawing.Point(0, 318);
            this.m_Footer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.m_Footer.Name = "m_Footer";
            this.m_Footer.Size = new System.Drawing.Size(552, 46);
            this.m_Footer.TabIndex = 1;
            this.m_Footer.OK_Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpInvoice
            // 
            this.grpInvoice.Controls.Add(this.grpFeesBreakdown);
            this.grpInvoice.Controls.Add(this.m_ProvList);
            this.grpInvoice.Controls.Add(this.lblProvList);
            this.grpInvoice.Controls.Add(this.m_txtEmail);
            this.grpInvoice.Controls.Add(this.lblEmail);
            this.grpInvoice.Controls.Add(this.m_txtName);
            this.grpInvoice.Controls.Add(this.lblName);
            this.grpInvoice.Location = new System.Drawing.Point(15, 16);
            this.grpInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.grpInvoice.Name = "grpInvoice";
            this.grpInvoice.Padding = new System.Windows.Forms.Padding(2);
            this.grpInvoice.Size = new System.Drawing.Size(527, 283);
            this.grpInvoice.TabIndex = 2;
            this.grpInvoice.TabStop = false;
            this.grpInvoice.Text = "Invoice Info";
            // 
            // grpFeesBreakdown
            // 
            this.grpFeesBreakdown.Controls.Add(this.lblTotal);
            this.grpFeesBreakdown.Controls.Add(this.lblTaxAmount);
            this.grpFeesBreakdown.Controls.Add(this.lblFilingFee);
            this.grpFeesBreakdown.Controls.Add(this.lblProcessingFee);
            this.grpFeesBreakdown.Controls.Add(this.lblPST);
            this.grpFeesBreakdown.Controls.Add(this.lblClName);
            this.grpFeesBreakdown.Location = new System.Drawing.Point(67, 150);
            this.grpFeesBreakdown.Margin = new System.Windows.Forms.Padding(2);
            this.grpFeesBreakdown.Name = "grpFeesBreakdown";
            this.grpFeesBreakdown.Padding = new System.Windows.Forms.Padding(2);
            this.grpFeesBreakdown.Size = new System.Drawing.Size(354, 116);
            this.grpFeesBreakdown.TabIndex = 18;
            this.grpFeesBreakdown.TabStop = false;
            this.grpFeesBreakdown.Text = "Fee breakdown:";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,   ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Location = new System.Drawing.Point(147, 86);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(46, 13);
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "35.00";
            // 
            // lblTaxAmount
            // 
            this.lblTaxAmount.AutoSize = true;
            this.lblTaxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,    ((byte)(0)));
            this.lblTaxAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTaxAmount.Location = new System.Drawing.Point(154, 59);
            this.lblTaxAmount.Name = "lblTaxAmount";
            this.lblTaxAmount.Size = new System.Drawing.Size(39, 13);
            this.lblTaxAmount.TabIndex = 20;
            this.lblTaxAmount.Text = "2.75";
            // 
            // lblFilingFee
            // 
            this.lblFilingFee.AutoSize = true;
            this.lblFilingFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,    ((byte)(0)));
            this.lblFilingFee.ForeColor = System.Drawing.Color.Black;
            this.lblFilingFee.Location = new System.Drawing.Point(147, 34);
            this.lblFilingFee.Name = "lblFilingFee";
            this.lblFilingFee.Size = new System.Drawing.Size(46, 13);
            this.lblFilingFee.TabIndex = 19;
            this.lblFilingFee.Text = "20.00";
            // 
            // lblProcessingFee
            // 
            this.lblProcessingFee.ForeColor = System.Drawing.Color.Black;
            this.lblProcessingFee.Location = new System.Drawing.Point(16, 78);
            this.lblProcessingFee.Name = "lblProcessingFee";
            this.lblProcessingFee.Size = new System.Drawing.Size(112, 28);
            this.lblProcessingFee.TabIndex = 18;
            this.lblProcessingFee.Text = "T1135 Processing";
            this.lblProcessingFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPST
            // 
            this.lblPST.ForeColor = System.Drawing.Color.Black;
            this.lblPST.Location = new System.Drawing.Point(22, 55);
            this.lblPST.Name = "lblPST";
            this.lblPST.Size = new System.Drawing.Size(106, 20);
            this.lblPST.TabIndex = 17;
            this.lblPST.Text = "PST Amount";
            this.lblPST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProvList
            // 
            this.lblProvList.ForeColor = System.Drawing.Color.Black;
            this.lblProvList.Location = new System.Drawing.Point(5, 109);
            this.lblProvList.Name = "lblProvList";
            this.lblProvList.Size = new System.Drawing.Size(214, 18);
            this.lblProvList.TabIndex = 15;
            this.lblProvList.Text = "Province of Residency:";
            this.lblProvList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_ProvList
            // 
            this.m_ProvList.FormattingEnabled = true;
            this.m_ProvList.Items.AddRange(new object[] {
            "Alberta",
            "British Columbia",
            "Manitoba",
            "New Brunswick",
            "Newfoundland",
            "Northwest Territories",
            "Nova Scotia",
            "Nunavut",
            "Ontario",
            "Prince Edward Island",
            "Quebec",
            "Saskatchewan",
            "Yukon"});
            this.m_ProvList.Location = new System.Drawing.Point(224, 109);
            this.m_ProvList.Margin = new System.Windows.Forms.Padding(2);
            this.m_ProvList.Name = "m_ProvList";
            this.m_ProvList.Size = new System.Drawing.Size(171, 21);
            this.m_ProvList.TabIndex = 17;
            this.m_ProvList.SelectedIndexChanged += new System.EventHandler(this.m_ProvList_SelectedIndexChanged);
            // 
            // lblClName
            // 
            this.lblClName.ForeColor = System.Drawing.Color.Black;
            this.lblClName.Location = new System.Drawing.Point(16, 34);
            this.lblClName.Name = "lblClName";
            this.lblClName.Size = new System.Drawing.Size(110, 13);
            this.lblClName.TabIndex = 16;
            this.lblClName.Text = "Service Fee";
            this.lblClName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_txtEmail
            // 
            this.m_txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.m_txtEmail.ForeColor = System.Drawing.Color.Black;
            this.m_txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtEmail.Location = new System.Drawing.Point(67, 70);
            this.m_txtEmail.Name = "m_txtEmail";
            this.m_txtEmail.Size = new System.Drawing.Size(328, 20);
            this.m_txtEmail.TabIndex = 14;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ForeColor = System.Drawing.Color.Black;
            this.lblEmail.Location = new System.Drawing.Point(15, 73);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 13;
            this.lblEmail.Text = "Email";
            // 
            // m_txtName
            // 
            this.m_txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.m_txtName.ForeColor = System.Drawing.Color.Black;
            this.m_txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtName.Location = new System.Drawing.Point(67, 34);
            this.m_txtName.Name = "m_txtName";
            this.m_txtName.Size = new System.Drawing.Size(328, 20);
            this.m_txtName.TabIndex = 11;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(15, 36);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 12;
            this.lblName.Text = "Full Name";
            // 
            // InvoiceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 364);
            this.Controls.Add(this.grpInvoice);
            this.Controls.Add(this.m_Footer);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "InvoiceInfo";
            this.Text = "Additional Fees";
            this.grpInvoice.ResumeLayout(false);
            this.grpInvoice.PerformLayout();
            this.grpFeesBreakdown.ResumeLayout(false);
            this.grpFeesBreakdown.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private OkCancel m_Footer;
        private System.Windows.Forms.GroupBox grpInvoice;
        private System.Windows.Forms.TextBox m_txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblClName;
        private System.Windows.Forms.TextBox m_txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.GroupBox grpFeesBreakdown;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTaxAmount;
        private System.Windows.Forms.Label lblFilingFee;
        private System.Windows.Forms.Label lblProcessingFee;
        private System.Windows.Forms.Label lblPST;
        private System.Windows.Forms.Label lblProvList;
        private System.Windows.Forms.ComboBox m_ProvList;

    }
}
