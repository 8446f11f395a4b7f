/*
 * Shows a small dialog that collects a client's name with a registration id, an email address and
 * a regional code for an e-transfer payment. Both constructors build the controls, preselect a
 * combo entry and switch the captions to French when needed. Pressing OK copies the inputs into
 * the ClName, Email and Prov properties, sets DialogResult to OK and hides the form, so the caller
 * reads the properties once the dialog returns. The static tables have 13 entries in the same
 * order as the combo items, so a combo index picks matching entries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenleRex
{
	// dialogue for getting e-transfer info - name, email - from client
	public class EtransferInfo : Form
	{
		private string clName;
		private string email;
        private string prov;
        private System.ComponentModel.IContainer components;
        private OkCancel OkCancel1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox ClNameTB;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.TextBox EmailTB;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.ComboBox ProvTB;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.TextBox RegistrationIdTB;

        //==============
        public EtransferInfo()
		{
			InitializeComponent();
            ShowInTaskbar = false; 
            ProvTB.SelectedIndex = 0;
            Localize();
		}
        //========
        public EtransferInfo(int provid)
        {
            InitializeComponent();
            ShowInTaskbar = false;
            // SelectedIndex accepts -1 or 0 to 12 here; any other value makes the ComboBox throw
            // ArgumentOutOfRangeException.
            ProvTB.SelectedIndex = provid;
            Localize();
        }
        internal static object[] provs = new object[] {
            StrRes.Ont, // "ON"
            StrRes.Fed, // "Fed"
            StrRes.Nat, // "NU"
            StrRes.NBr, // "NB"
    	    StrRes.NFL, // "NL"
            StrRes.NTr, // "NT"
    	    StrRes.NSc, // "NS"
            StrRes.PE, // "PEI"
            StrRes.Que, // "QC"
            StrRes.Sas, // "SK"
            StrRes.Yuk, // "YT"
            StrRes.Man, // "MB"
    	    StrRes.Alb // "AB"
        };
        /// <summary>
        /// The code at the combo's selected index is stored in Prov when OK is pressed.
        /// </summary>
        internal static string[] rvals = new string[]
            { BaseResource.str3302, BaseResource.str3303, BaseResource.str3304, BaseResource.str3305, BaseResource.str3306, BaseResource.str3307, BaseResource.str3308,
              BaseResource.str3309, BaseResource.str3310, BaseResource.str3311, BaseResource.str3312, BaseResource.str3313, BaseResource.str3314
        };
        /// <summary>
        /// Rates follow the same index order, so index 8 (QC) gives 0.13.
        /// </summary>
        internal static float[] rates = new float[]{0.05f, // ON
	    	0.12f, // fed
	    	0.12f, // Prv
	    	0.15f, // NB
	    	0.15f, // NL
	    	0.05f, // NT
	    	0.15f, // NS
	    	0.05f, // PEI
	    	0.13f, // QC
	    	0.15f, // SK
	    	0.14975f, // YT
	    	0.11f, // MB
            0.05f // AB
        };
       //=========
        private void Localize()
        {
            // Only French changes anything; otherwise the designer's English captions stay in
            // place.
            if (PathsInfo.Language == UILanguage.French) // French
            {
                groupBox6.Text = BaseResource.str1560; // French = "Information pour le Transfert automatique  par Virement Électronique";
                label156.Text = BaseResource.str3151; // Frenc = "Addresse électronique:";
                label157.Text = BaseResource.str3210; // French = "Nom:";
                this.Text = BaseResource.str3238;    // French = "E-transfert"
            }
        }
        //========

        //
        private void OK_Click(Object obj, EventArgs ev)
		{
			// Joins the name, a separator resource string and the registration id, so an empty id
			// still leaves the separator on the end.
			ClName = ClNameTB.Text + BaseResource.str3269 + RegistrationIdTB.Text;
			Email = EmailTB.Text;
			// With no selection Prov keeps its earlier value, which is null unless the caller set
			// it.
			if (ProvTB.SelectedIndex != -1)
			    Prov = rvals[ProvTB.SelectedIndex];
			DialogResult = DialogResult.OK;
            // Hiding rather than closing keeps the form and its property values available to the
            // caller.
            Hide();
		}

		#region Properties
		//================
		public string ClName
		{
			get { return this.clName; }
			set { this.clName = value; }
		}

		//================================
		public string Email
		{
			get { return this.email; }
			set { this.email = value; }
		}
		//================
		public string Prov
		{
			get { return prov; }
			set { prov = value; }
		}

        private void ProvTB_SelectedIndexChanged(Object obj, EventArgs ev)
		{ 
		}
		#endregion
//=================
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		//==============
		private void InitializeComponent()
		{
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label154 = new System.Windows.Forms.Label();
            this.RegistrationIdTB = new System.Windows.Forms.TextBox();
            this.ProvTB = new System.Windows.Forms.ComboBox();
            this.label155 = new System.Windows.Forms.Label();
            this.EmailTB = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.ClNameTB = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.OkCancel1 = new ZenleRex.OkCancel();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            this.groupBox6.Controls.Add(this.label154);
            this.groupBox6.Controls.Add(this.RegistrationIdTB);
            this.groupBox6.Controls.Add(this.ProvTB);
            this.groupBox6.Controls.Add(this.label155);
            this.groupBox6.Controls.Add(this.EmailTB);
            this.groupBox6.Controls.Add(this.label156);
            this.groupBox6.Controls.Add(this.ClNameTB);
            this.groupBox6.Controls.Add(this.label157);
            this.groupBox6.Location = new System.Drawing.Point(15, 16);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox6.Size = new System.Drawing.Size(527, 158);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Contact Information for Payment by E-Transfer";
            this.label154.AutoSize = true;
            this.label154.ForeColor = System.Drawing.Color.Black;
            this.label154.Location = new System.Drawing.Point(81, 64);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(59, 13);
            this.label154.TabIndex = 19;
            this.label154.Text = "Reg. Id.(*)";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RegistrationIdTB.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
            this.RegistrationIdTB.ForeColor = System.Drawing.Color.Black;
            this.RegistrationIdTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RegistrationIdTB.Location = new System.Drawing.Point(156, 62);
            this.RegistrationIdTB.Name = "RegistrationIdTB";
            this.RegistrationIdTB.Size = new System.Drawing.Size(239, 20);
            this.RegistrationIdTB.TabIndex = 12;
            this.ProvTB.FormattingEnabled = true;
            this.ProvTB.Items.AddRange(new object[] {
            "ON",
            "Fed",
            "NU",
            "NB",
            "NL",
            "NT",
            "NS",
            "PEI",
            "QC",
            "SK",
            "YT",
            "MB",
            "AB"});
            this.ProvTB.Location = new System.Drawing.Point(156, 120);
            this.ProvTB.Margin = new System.Windows.Forms.Padding(2);
            this.ProvTB.Name = "ProvTB";
            this.ProvTB.Size = new System.Drawing.Size(171, 21);
            this.ProvTB.TabIndex = 17;
            this.ProvTB.SelectedIndexChanged += new System.EventHandler(this.ProvTB_SelectedIndexChanged);
            this.label155.ForeColor = System.Drawing.Color.Black;
            this.label155.Location = new System.Drawing.Point(5, 120);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(135, 18);
            this.label155.TabIndex = 15;
            this.label155.Text = "CRA payments processing";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmailTB.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
            this.EmailTB.ForeColor = System.Drawing.Color.Black;
            this.EmailTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmailTB.Location = new System.Drawing.Point(156, 88);
            this.EmailTB.Name = "EmailTB";
            this.EmailTB.Size = new System.Drawing.Size(328, 20);
            this.EmailTB.TabIndex = 14;
            this.label156.AutoSize = true;
            this.label156.ForeColor = System.Drawing.Color.Black;
            this.label156.Location = new System.Drawing.Point(105, 90);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(35, 13);
            this.label156.TabIndex = 13;
            this.label156.Text = "E-Mail";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ClNameTB.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
            this.ClNameTB.ForeColor = System.Drawing.Color.Black;
            this.ClNameTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClNameTB.Location = new System.Drawing.Point(156, 36);
            this.ClNameTB.Name = "ClNameTB";
            this.ClNameTB.Size = new System.Drawing.Size(239, 20);
            this.ClNameTB.TabIndex = 11;
            this.label157.AutoSize = true;
            this.label157.ForeColor = System.Drawing.Color.Black;
            this.label157.Location = new System.Drawing.Point(82, 38);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(58, 13);
            this.label157.TabIndex = 12;
            this.label157.Text = "Last Name";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OkCancel1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.OkCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OkCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OkCancel1.Location = new System.Drawing.Point(0, 191);
            this.OkCancel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.OkCancel1.Name = "OkCancel1";
            this.OkCancel1.Size = new System.Drawing.Size(552, 46);
            this.OkCancel1.TabIndex = 1;
            this.OkCancel1.OK_Click += new System.EventHandler(this.OK_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 237);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.OkCancel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "EtransferInfo";
            this.Text = "E-Transfer Information";
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
