using ZenleRex.TaxEngine;
using A;

namespace AppUICtrl
{
    partial class EfileImportControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TBEFileImport = new System.Windows.Forms.TextBox();
            this.GBoxEfileImport = new System.Windows.Forms.GroupBox();
            this.TBEFilePasswordVerify = new System.Windows.Forms.TextBox();
            this.TBEFilePassword = new System.Windows.Forms.TextBox();
            this.LEFilePasswordVerify = new System.Windows.Forms.Label();
            this.LEFilePassword = new System.Windows.Forms.Label();
            this.LEfileImport = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.BtnDeleteEfile = new ColorButton();
            this.BtnCreateEfileImport = new ColorButton();
            this.BtnBrowseEfileImport = new ColorButton();
            this.GBoxEfileImport.SuspendLayout();
            this.SuspendLayout();

            this.TBEFileImport.BackColor = System.Drawing.SystemColors.Window;
            this.TBEFileImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBEFileImport.Enabled = false;
            this.TBEFileImport.Location = new System.Drawing.Point(153, 33);
            this.TBEFileImport.Name = OZ.R(412978);
            this.TBEFileImport.Size = new System.Drawing.Size(358, 20);
            this.TBEFileImport.TabIndex = 0;
            this.TBEFileImport.TextChanged += new System.EventHandler(this.TBEFileImport_TextChanged);

            this.GBoxEfileImport.Controls.Add(this.BtnDeleteEfile);
            this.GBoxEfileImport.Controls.Add(this.BtnCreateEfileImport);
            this.GBoxEfileImport.Controls.Add(this.TBEFilePasswordVerify);
            this.GBoxEfileImport.Controls.Add(this.TBEFilePassword);
            this.GBoxEfileImport.Controls.Add(this.TBEFileImport);
            this.GBoxEfileImport.Controls.Add(this.BtnBrowseEfileImport);
            this.GBoxEfileImport.Controls.Add(this.LEFilePasswordVerify);
            this.GBoxEfileImport.Controls.Add(this.LEFilePassword);
            this.GBoxEfileImport.Controls.Add(this.LEfileImport);
            this.GBoxEfileImport.ForeColor = System.Drawing.Color.Blue;
            this.GBoxEfileImport.Location = new System.Drawing.Point(12, 3);
            this.GBoxEfileImport.Name = OZ.R(293);
            this.GBoxEfileImport.Size = new System.Drawing.Size(588, 213);
            this.GBoxEfileImport.TabIndex = 2;
            this.GBoxEfileImport.TabStop = false;

            this.TBEFilePasswordVerify.BackColor = System.Drawing.SystemColors.Window;
            this.TBEFilePasswordVerify.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBEFilePasswordVerify.Location = new System.Drawing.Point(153, 96);
            this.TBEFilePasswordVerify.Name = OZ.R(429947);
            this.TBEFilePasswordVerify.PasswordChar = '#';
            this.TBEFilePasswordVerify.Size = new System.Drawing.Size(146, 20);
            this.TBEFilePasswordVerify.TabIndex = 5;
            this.TBEFilePasswordVerify.Validating += new System.ComponentModel.CancelEventHandler(this.TBEfilePasswordVerify_Validating);

            this.TBEFilePassword.BackColor = System.Drawing.SystemColors.Window;
            this.TBEFilePassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBEFilePassword.Location = new System.Drawing.Point(153, 63);
            this.TBEFilePassword.Name = OZ.R(412959);
            this.TBEFilePassword.PasswordChar = '#';
            this.TBEFilePassword.Size = new System.Drawing.Size(146, 20);
            this.TBEFilePassword.TabIndex = 3;
            this.TBEFilePassword.Validating += new System.ComponentModel.CancelEventHandler(this.TBEFilePassword_Validating);

            this.LEFilePasswordVerify.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LEFilePasswordVerify.Location = new System.Drawing.Point(6, 78);
            this.LEFilePasswordVerify.Name = OZ.R(429966);
            this.LEFilePasswordVerify.Size = new System.Drawing.Size(141, 33);
            this.LEFilePasswordVerify.TabIndex = 6;
            this.LEFilePasswordVerify.Text = OZ.R(429991);
            this.LEFilePasswordVerify.TextAlign = System.Drawing.ContentAlignment.BottomRight;

            this.LEFilePassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LEFilePassword.Location = new System.Drawing.Point(6, 49);
            this.LEFilePassword.Name = OZ.R(412999);
            this.LEFilePassword.Size = new System.Drawing.Size(141, 29);
            this.LEFilePassword.TabIndex = 4;
            this.LEFilePassword.Text = OZ.R(413024);
            this.LEFilePassword.TextAlign = System.Drawing.ContentAlignment.BottomRight;

            this.LEfileImport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LEfileImport.Location = new System.Drawing.Point(6, 21);
            this.LEfileImport.Name = OZ.R(413061);
            this.LEfileImport.Size = new System.Drawing.Size(141, 28);
            this.LEfileImport.TabIndex = 2;
            this.LEfileImport.Text = OZ.R(413084);
            this.LEfileImport.TextAlign = System.Drawing.ContentAlignment.BottomRight;

            this.openFileDialog1.FileName = OZ.R(394311);

            this.BtnDeleteEfile.ButtonColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.BtnDeleteEfile.BorderColor = System.Drawing.Color.Black;
            this.BtnDeleteEfile.HoverColor = System.Drawing.Color.Red;
            this.BtnDeleteEfile.TextColor = System.Drawing.Color.White;
            this.BtnDeleteEfile.Location = new System.Drawing.Point(198, 151);
            this.BtnDeleteEfile.Name = OZ.R(430036);
            this.BtnDeleteEfile.Size = new System.Drawing.Size(94, 32);
            this.BtnDeleteEfile.TabIndex = 8;
            this.BtnDeleteEfile.Text = OZ.R(430055);
            this.BtnDeleteEfile.Click += new System.EventHandler(this.OnEFileLicenseEntry);

            this.BtnCreateEfileImport.ButtonColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.BtnCreateEfileImport.BorderColor = System.Drawing.Color.Black;
            this.BtnCreateEfileImport.HoverColor = System.Drawing.Color.Red;
            this.BtnCreateEfileImport.TextColor = System.Drawing.Color.White;
            this.BtnCreateEfileImport.Location = new System.Drawing.Point(26, 151);
            this.BtnCreateEfileImport.Name = OZ.R(413841);
            this.BtnCreateEfileImport.Size = new System.Drawing.Size(94, 32);
            this.BtnCreateEfileImport.TabIndex = 7;
            this.BtnCreateEfileImport.Text = OZ.R(65489);
            this.BtnCreateEfileImport.Click += new System.EventHandler(this.OnEFileCreate);

            this.BtnBrowseEfileImport.ButtonColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.BtnBrowseEfileImport.BorderColor = System.Drawing.Color.Black;
            this.BtnBrowseEfileImport.HoverColor = System.Drawing.Color.Red;
            this.BtnBrowseEfileImport.TextColor = System.Drawing.Color.White;
            this.BtnBrowseEfileImport.Location = new System.Drawing.Point(517, 30);
            this.BtnBrowseEfileImport.Name = OZ.R(16239);
            this.BtnBrowseEfileImport.Size = new System.Drawing.Size(65, 23);
            this.BtnBrowseEfileImport.TabIndex = 1;
            this.BtnBrowseEfileImport.Text = OZ.R(16258);
            this.BtnBrowseEfileImport.Click += new System.EventHandler(this.browseEfileImport_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.GBoxEfileImport);
            this.Name = OZ.R(430068);
            this.Size = new System.Drawing.Size(612, 250);
            this.Load += new System.EventHandler(this.EFileImportControl_Load);
            this.GBoxEfileImport.ResumeLayout(false);
            this.GBoxEfileImport.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox TBEFileImport;
        private ColorButton BtnBrowseEfileImport;
        private System.Windows.Forms.GroupBox GBoxEfileImport;
        private System.Windows.Forms.TextBox TBEFilePassword;
        private System.Windows.Forms.Label LEfileImport;
        private System.Windows.Forms.Label LEFilePasswordVerify;
        private System.Windows.Forms.TextBox TBEFilePasswordVerify;
        private System.Windows.Forms.Label LEFilePassword;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ColorButton BtnDeleteEfile;
        private ColorButton BtnCreateEfileImport;
    }
}
