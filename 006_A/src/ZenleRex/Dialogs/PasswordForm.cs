/*
 * Collects a user id and a password in a small dialog and exposes both as text properties that the
 * caller reads after the dialog ends. OK and Cancel set DialogResult and hide the form, and French
 * labels replace the defaults on load. The id box upper-cases input and takes at most 5
 * characters, and the password box takes at most 7.
 */
using StringTable = ZenleRex.TaxEngine2019.StringTable;
namespace ZenleRex.Dialogs
{
    public class PasswordForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenleRex.OkCancel leCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.TextBox textBoxNewPassword;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.TextBox textBoxNewUser;
        private System.Windows.Forms.CheckBox showPasswordCheckBox;

        public PasswordForm()
        {
            InitializeComponent();
        }

        private void loadText()
        {
            this.showPasswordCheckBox.Text = StringTable.Get(424968);
            this.Label3.Text = StringTable.Get(425039);
            this.Label2.Text = StringTable.Get(425128);
            this.Text = StringTable.Get(425205);
        }

        /// <summary>
        /// Reads and writes the id box directly, so a value set before showing appears as the
        /// initial entry.
        /// </summary>
        public string UserId
        {
            get
            {
                return textBoxNewUser.Text;
            }
            set
            {
                textBoxNewUser.Text = value;
            }
        }

        /// <summary>
        /// Returns the raw text whether or not it is masked on screen.
        /// </summary>
        public string Password
        {
            get
            {
                return textBoxNewPassword.Text;
            }
            set
            {
                textBoxNewPassword.Text = value;
            }
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Hiding rather than disposing keeps the text boxes readable through UserId and
            // Password afterwards.
            this.Hide();
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }

        private void PasswordForm_Load(object sender, System.EventArgs e)
        {
            if (AppGlobals.Language == UILanguage.French)
            {
                loadText();
            }
        }

        /// <summary>
        /// Masks with '#' while the box is checked and shows plain text when unchecked, since '\0'
        /// turns masking off; both start in the masked state.
        /// </summary>
        private void showPasswordCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            textBoxNewPassword.PasswordChar = showPasswordCheckBox.Checked ? '#' : '\0';
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.leCancel = new ZenleRex.OkCancel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.showPasswordCheckBox = new System.Windows.Forms.CheckBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.textBoxNewUser = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // leCancel
            //
            this.leCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.leCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.leCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.leCancel.Location = new System.Drawing.Point(0, 145);
            this.leCancel.Name = StringTable.Get(410);
            this.leCancel.Size = new System.Drawing.Size(492, 36);
            this.leCancel.TabIndex = 2;
            this.leCancel.Cancel_Click += new System.EventHandler(this.cancelButton_Click);
            this.leCancel.OK_Click += new System.EventHandler(this.okButton_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.showPasswordCheckBox);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.textBoxNewPassword);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.textBoxNewUser);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = StringTable.Get(293);
            this.groupBox1.Size = new System.Drawing.Size(460, 121);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            //
            // showPasswordCheckBox
            //
            this.showPasswordCheckBox.AutoSize = true;
            this.showPasswordCheckBox.Checked = true;
            this.showPasswordCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showPasswordCheckBox.ForeColor = System.Drawing.Color.Black;
            this.showPasswordCheckBox.Location = new System.Drawing.Point(214, 85);
            this.showPasswordCheckBox.Name = StringTable.Get(418593);
            this.showPasswordCheckBox.Size = new System.Drawing.Size(174, 17);
            this.showPasswordCheckBox.TabIndex = 10;
            this.showPasswordCheckBox.Text = StringTable.Get(425306);
            this.showPasswordCheckBox.UseVisualStyleBackColor = true;
            this.showPasswordCheckBox.CheckedChanged += new System.EventHandler(this.showPasswordCheckBox_CheckedChanged);
            //
            // Label3
            //
            this.Label3.Font = new System.Drawing.Font(StringTable.Get(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(30, 59);
            this.Label3.Name = StringTable.Get(7220);
            this.Label3.Size = new System.Drawing.Size(178, 16);
            this.Label3.TabIndex = 8;
            this.Label3.Text = StringTable.Get(425365);
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBoxNewPassword
            //
            this.textBoxNewPassword.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
            this.textBoxNewPassword.ForeColor = System.Drawing.Color.Black;
            this.textBoxNewPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNewPassword.Location = new System.Drawing.Point(214, 59);
            this.textBoxNewPassword.MaxLength = 7;
            this.textBoxNewPassword.Name = StringTable.Get(418539);
            this.textBoxNewPassword.PasswordChar = '#';
            this.textBoxNewPassword.Size = new System.Drawing.Size(146, 20);
            this.textBoxNewPassword.TabIndex = 7;
            this.textBoxNewPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // Label2
            //
            this.Label2.Font = new System.Drawing.Font(StringTable.Get(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(24, 24);
            this.Label2.Name = StringTable.Get(7292);
            this.Label2.Size = new System.Drawing.Size(184, 16);
            this.Label2.TabIndex = 6;
            this.Label2.Text = StringTable.Get(425434);
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBoxNewUser
            //
            this.textBoxNewUser.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
            this.textBoxNewUser.ForeColor = System.Drawing.Color.Black;
            this.textBoxNewUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNewUser.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNewUser.Location = new System.Drawing.Point(214, 24);
            this.textBoxNewUser.MaxLength = 5;
            this.textBoxNewUser.Name = StringTable.Get(417992);
            this.textBoxNewUser.Size = new System.Drawing.Size(146, 20);
            this.textBoxNewUser.TabIndex = 5;
            this.textBoxNewUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // PasswordForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 181);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.leCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = StringTable.Get(425493);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = StringTable.Get(425522);
            this.Load += new System.EventHandler(this.PasswordForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
