namespace A
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class RM : UserControl
	{
		private System.ComponentModel.IContainer components;

		private GroupBox mainGroupBox;

		private Label folderLabel;

		private TextBox folderTextBox;

		private AHJ browseFolderButton;

		private Label noteLabel1;

		private CheckBox optionCheckBox;

		private Label noteLabel2;

		private Label warningLabel2;

		private Label warningLabel1;

		private Label noteLabel3;

		private GroupBox passwordGroupBox;

		private Label passwordLabel;

		private Label passwordInfoLabel;

		private TextBox passwordTextBox;

		private TextBox confirmPasswordTextBox;

		private Label confirmPasswordLabel;

		private FolderBrowserDialog folderBrowserDialog;

		private Label passwordHintLabel2;

		private Label passwordHintLabel1;

		private AHJ savePasswordButton;

		private Label passwordNoteLabel;

		private CheckBox showPasswordCheckBox;

		public RM()
		{
			InitializeComponent();
		}

		private void ApplyLocalizedText()
		{
			passwordGroupBox.Text = OZ.R(389052);
			showPasswordCheckBox.Text = OZ.R(389157);
			savePasswordButton.Text = OZ.R(389208);
			passwordNoteLabel.Text = OZ.R(389231);
			passwordHintLabel2.Text = OZ.R(389469);
			passwordHintLabel1.Text = OZ.R(389502);
			confirmPasswordLabel.Text = OZ.R(389587);
			passwordLabel.Text = OZ.R(389638);
			passwordInfoLabel.Text = OZ.R(389685);
			warningLabel2.Text = OZ.R(389853);
			warningLabel1.Text = OZ.R(390001);
			noteLabel3.Text = OZ.R(390207);
			noteLabel2.Text = OZ.R(390314);
			noteLabel1.Text = OZ.R(390614);
			optionCheckBox.Text = OZ.R(390978);
			browseFolderButton.Text = OZ.R(16735);
			folderLabel.Text = OZ.R(391077);
		}

		private void RM_Leave(object sender, EventArgs e)
		{
		}

		private void SavePasswordButton_Click(object sender, EventArgs e)
		{
			if (!passwordTextBox.Text.Equals(confirmPasswordTextBox.Text))
			{
				DialogResult dialogResult = MessageBox.Show(this, XAU.O(WAU.PasswordMismatch), OZ.R(23977), MessageBoxButtons.OK);
			}
			else
			{
				NM.VS.JI = passwordTextBox.Text;
			}
		}

		private void BrowseFolderButton_Click(object sender, EventArgs e)
		{
			folderBrowserDialog.ShowNewFolderButton = true;
			if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
			{
				if (!System.IO.Path.IsPathRooted(folderBrowserDialog.SelectedPath))
				{
					DialogResult dialogResult = MessageBox.Show(this, XAU.O(WAU.InvalidFolder), OZ.R(23977), MessageBoxButtons.OK);
					return;
				}
				else
				{
					folderTextBox.Text = folderBrowserDialog.SelectedPath;
					NM.VS.NI = folderTextBox.Text;
				}
			}
			folderBrowserDialog.Dispose();
		}

		private void RM_Load(object sender, EventArgs e)
		{
			folderTextBox.Text = NM.VS.NI;
			passwordTextBox.Text = (confirmPasswordTextBox.Text = NM.VS.JI);
			optionCheckBox.Checked = NM.VS.AI;
			if (JIR.O != VFR.English)
			{
				ApplyLocalizedText();
			}
		}

		private void OptionCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			NM.VS.AI = optionCheckBox.Checked;
		}

		private void ShowPasswordCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!showPasswordCheckBox.Checked)
			{
				passwordTextBox.PasswordChar = '#';
				confirmPasswordTextBox.PasswordChar = '#';
			}
			else
			{
				passwordTextBox.PasswordChar = '\0';
				confirmPasswordTextBox.PasswordChar = '\0';
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			mainGroupBox = new GroupBox();
			passwordGroupBox = new GroupBox();
			showPasswordCheckBox = new CheckBox();
			savePasswordButton = new AHJ();
			passwordNoteLabel = new Label();
			passwordHintLabel2 = new Label();
			passwordHintLabel1 = new Label();
			confirmPasswordTextBox = new TextBox();
			confirmPasswordLabel = new Label();
			passwordLabel = new Label();
			passwordInfoLabel = new Label();
			passwordTextBox = new TextBox();
			warningLabel2 = new Label();
			warningLabel1 = new Label();
			noteLabel3 = new Label();
			noteLabel2 = new Label();
			noteLabel1 = new Label();
			optionCheckBox = new CheckBox();
			browseFolderButton = new AHJ();
			folderTextBox = new TextBox();
			folderLabel = new Label();
			folderBrowserDialog = new FolderBrowserDialog();
			mainGroupBox.SuspendLayout();
			passwordGroupBox.SuspendLayout();
			SuspendLayout();
			mainGroupBox.BackColor = SystemColors.Control;
			mainGroupBox.Controls.Add(passwordGroupBox);
			mainGroupBox.Controls.Add(warningLabel2);
			mainGroupBox.Controls.Add(warningLabel1);
			mainGroupBox.Controls.Add(noteLabel3);
			mainGroupBox.Controls.Add(noteLabel2);
			mainGroupBox.Controls.Add(noteLabel1);
			mainGroupBox.Controls.Add(optionCheckBox);
			mainGroupBox.Controls.Add(browseFolderButton);
			mainGroupBox.Controls.Add(folderTextBox);
			mainGroupBox.Controls.Add(folderLabel);
			mainGroupBox.ForeColor = Color.Blue;
			mainGroupBox.Location = new Point(19, 26);
			mainGroupBox.Name = OZ.R(293);
			mainGroupBox.Size = new Size(642, 441);
			mainGroupBox.TabIndex = 0;
			mainGroupBox.TabStop = false;
			passwordGroupBox.Controls.Add(showPasswordCheckBox);
			passwordGroupBox.Controls.Add(savePasswordButton);
			passwordGroupBox.Controls.Add(passwordNoteLabel);
			passwordGroupBox.Controls.Add(passwordHintLabel2);
			passwordGroupBox.Controls.Add(passwordHintLabel1);
			passwordGroupBox.Controls.Add(confirmPasswordTextBox);
			passwordGroupBox.Controls.Add(confirmPasswordLabel);
			passwordGroupBox.Controls.Add(passwordLabel);
			passwordGroupBox.Controls.Add(passwordInfoLabel);
			passwordGroupBox.Controls.Add(passwordTextBox);
			passwordGroupBox.Location = new Point(30, 260);
			passwordGroupBox.Name = OZ.R(15274);
			passwordGroupBox.Size = new Size(589, 166);
			passwordGroupBox.TabIndex = 9;
			passwordGroupBox.TabStop = false;
			passwordGroupBox.Text = OZ.R(391130);
			showPasswordCheckBox.AutoSize = true;
			showPasswordCheckBox.ForeColor = SystemColors.ControlText;
			showPasswordCheckBox.Location = new Point(134, 128);
			showPasswordCheckBox.Name = OZ.R(391193);
			showPasswordCheckBox.Size = new Size(108, 17);
			showPasswordCheckBox.TabIndex = 14;
			showPasswordCheckBox.Text = OZ.R(391216);
			showPasswordCheckBox.UseVisualStyleBackColor = true;
			showPasswordCheckBox.CheckedChanged += ShowPasswordCheckBox_CheckedChanged;
			savePasswordButton.RS = Color.FromArgb(0, 64, 64);
			savePasswordButton.AS = Color.Black;
			savePasswordButton.ZS = Color.Red;
			savePasswordButton.KS = Color.White;
			savePasswordButton.Location = new Point(403, 99);
			savePasswordButton.Name = OZ.R(391247);
			savePasswordButton.Size = new Size(75, 23);
			savePasswordButton.TabIndex = 10;
			savePasswordButton.Text = OZ.R(65579);
			savePasswordButton.Click += SavePasswordButton_Click;
			passwordNoteLabel.AutoSize = true;
			passwordNoteLabel.ForeColor = SystemColors.ControlText;
			passwordNoteLabel.Location = new Point(9, 150);
			passwordNoteLabel.Name = OZ.R(203114);
			passwordNoteLabel.Size = new Size(479, 13);
			passwordNoteLabel.TabIndex = 13;
			passwordNoteLabel.Text = OZ.R(391262);
			passwordHintLabel2.AutoSize = true;
			passwordHintLabel2.ForeColor = SystemColors.ControlText;
			passwordHintLabel2.Location = new Point(400, 80);
			passwordHintLabel2.Name = OZ.R(6932);
			passwordHintLabel2.Size = new Size(73, 13);
			passwordHintLabel2.TabIndex = 12;
			passwordHintLabel2.Text = OZ.R(391466);
			passwordHintLabel1.AutoSize = true;
			passwordHintLabel1.ForeColor = SystemColors.ControlText;
			passwordHintLabel1.Location = new Point(400, 67);
			passwordHintLabel1.Name = OZ.R(6906);
			passwordHintLabel1.Size = new Size(122, 13);
			passwordHintLabel1.TabIndex = 11;
			passwordHintLabel1.Text = OZ.R(391493);
			confirmPasswordTextBox.BackColor = Color.FromArgb(255, 247, 135);
			confirmPasswordTextBox.ForeColor = Color.Black;
			confirmPasswordTextBox.BorderStyle = BorderStyle.FixedSingle;
			confirmPasswordTextBox.Location = new Point(134, 102);
			confirmPasswordTextBox.Name = OZ.R(391544);
			confirmPasswordTextBox.PasswordChar = '#';
			confirmPasswordTextBox.Size = new Size(206, 20);
			confirmPasswordTextBox.TabIndex = 4;
			confirmPasswordLabel.AutoSize = true;
			confirmPasswordLabel.ForeColor = SystemColors.ControlText;
			confirmPasswordLabel.Location = new Point(12, 109);
			confirmPasswordLabel.Name = OZ.R(6878);
			confirmPasswordLabel.Size = new Size(113, 13);
			confirmPasswordLabel.TabIndex = 3;
			confirmPasswordLabel.Text = OZ.R(391569);
			passwordLabel.AutoSize = true;
			passwordLabel.ForeColor = SystemColors.ControlText;
			passwordLabel.Location = new Point(12, 74);
			passwordLabel.Name = OZ.R(6810);
			passwordLabel.Size = new Size(91, 13);
			passwordLabel.TabIndex = 2;
			passwordLabel.Text = OZ.R(391612);
			passwordInfoLabel.AutoSize = true;
			passwordInfoLabel.ForeColor = SystemColors.ControlText;
			passwordInfoLabel.Location = new Point(9, 29);
			passwordInfoLabel.Name = OZ.R(200278);
			passwordInfoLabel.Size = new Size(388, 13);
			passwordInfoLabel.TabIndex = 1;
			passwordInfoLabel.Text = OZ.R(391645);
			passwordTextBox.BackColor = Color.FromArgb(255, 247, 135);
			passwordTextBox.ForeColor = Color.Black;
			passwordTextBox.BorderStyle = BorderStyle.FixedSingle;
			passwordTextBox.Location = new Point(134, 67);
			passwordTextBox.Name = OZ.R(391809);
			passwordTextBox.PasswordChar = '#';
			passwordTextBox.Size = new Size(206, 20);
			passwordTextBox.TabIndex = 0;
			warningLabel2.AutoSize = true;
			warningLabel2.Font = new Font(OZ.R(6277), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			warningLabel2.ForeColor = SystemColors.ControlText;
			warningLabel2.Location = new Point(36, 157);
			warningLabel2.Name = OZ.R(160740);
			warningLabel2.Size = new Size(374, 15);
			warningLabel2.TabIndex = 8;
			warningLabel2.Text = OZ.R(391834);
			warningLabel1.AutoSize = true;
			warningLabel1.Font = new Font(OZ.R(6277), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			warningLabel1.ForeColor = SystemColors.ControlText;
			warningLabel1.Location = new Point(36, 142);
			warningLabel1.Name = OZ.R(7152);
			warningLabel1.Size = new Size(555, 15);
			warningLabel1.TabIndex = 7;
			warningLabel1.Text = OZ.R(391949);
			noteLabel3.AutoSize = true;
			noteLabel3.ForeColor = SystemColors.ControlText;
			noteLabel3.Location = new Point(33, 113);
			noteLabel3.Name = OZ.R(7207);
			noteLabel3.Size = new Size(162, 13);
			noteLabel3.TabIndex = 6;
			noteLabel3.Text = OZ.R(392121);
			noteLabel2.AutoSize = true;
			noteLabel2.ForeColor = SystemColors.ControlText;
			noteLabel2.Location = new Point(33, 100);
			noteLabel2.Name = OZ.R(7220);
			noteLabel2.Size = new Size(590, 13);
			noteLabel2.TabIndex = 5;
			noteLabel2.Text = OZ.R(392192);
			noteLabel1.AutoSize = true;
			noteLabel1.ForeColor = SystemColors.ControlText;
			noteLabel1.Location = new Point(30, 87);
			noteLabel1.Name = OZ.R(7233);
			noteLabel1.Size = new Size(575, 13);
			noteLabel1.TabIndex = 4;
			noteLabel1.Text = OZ.R(392450);
			optionCheckBox.AutoSize = true;
			optionCheckBox.BackColor = Color.FromArgb(255, 247, 135);
			optionCheckBox.ForeColor = Color.Black;
			optionCheckBox.Location = new Point(30, 48);
			optionCheckBox.Name = OZ.R(44910);
			optionCheckBox.Size = new Size(156, 17);
			optionCheckBox.TabIndex = 3;
			optionCheckBox.Text = OZ.R(392698);
			optionCheckBox.UseVisualStyleBackColor = false;
			optionCheckBox.CheckedChanged += OptionCheckBox_CheckedChanged;
			browseFolderButton.RS = Color.FromArgb(0, 64, 64);
			browseFolderButton.AS = Color.Black;
			browseFolderButton.ZS = Color.Red;
			browseFolderButton.KS = Color.White;
			browseFolderButton.Location = new Point(544, 217);
			browseFolderButton.Name = OZ.R(16239);
			browseFolderButton.Size = new Size(75, 23);
			browseFolderButton.TabIndex = 2;
			browseFolderButton.Text = OZ.R(16258);
			browseFolderButton.Click += BrowseFolderButton_Click;
			folderTextBox.BackColor = SystemColors.Window;
			folderTextBox.BorderStyle = BorderStyle.FixedSingle;
			folderTextBox.Location = new Point(30, 217);
			folderTextBox.Name = OZ.R(392753);
			folderTextBox.ReadOnly = true;
			folderTextBox.Size = new Size(495, 20);
			folderTextBox.TabIndex = 0;
			folderLabel.AutoSize = true;
			folderLabel.ForeColor = SystemColors.ControlText;
			folderLabel.Location = new Point(27, 201);
			folderLabel.Name = OZ.R(7292);
			folderLabel.Size = new Size(90, 13);
			folderLabel.TabIndex = 1;
			folderLabel.Text = OZ.R(392774);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			Controls.Add(mainGroupBox);
			Name = OZ.R(392809);
			Size = new Size(685, 499);
			Load += RM_Load;
			Leave += RM_Leave;
			mainGroupBox.ResumeLayout(false);
			mainGroupBox.PerformLayout();
			passwordGroupBox.ResumeLayout(false);
			passwordGroupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
