using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenleRex;

namespace A
{
	public class UserAdmin : Form
	{
		public UserAdmin()
		{
			InitializeComponent();
		}

		private void ApplyTranslatedText()
		{
			labelPassword.Text = OZ.R(346162);
			this.radioButtonNo.Text = OZ.R(129156);
			this.radioButtonYes.Text = OZ.R(129149);
			this.groupBoxModes.Text = OZ.R(345568);
			this.groupBoxLevels.Text = OZ.R(345653);
			this.radioButtonLevel3.Text = OZ.R(425591);
			this.radioButtonLevel2.Text = OZ.R(425626);
			this.radioButtonLevel1.Text = OZ.R(425707);
			this.radioButtonModeA.Text = OZ.R(425847);
			this.radioButtonModeB.Text = OZ.R(426003);
			this.Text = OZ.R(426169);
			this.buttonLevelSettings.Text = OZ.R(39597);
		}

		private void okCancel_OK_Click(object sender, EventArgs e)
		{
			VIR settings = JIR.QS;
			string section = OZ.R(5909);
			string key = OZ.R(426258);
			string passwordValue;
			if (this.radioButtonYes.Checked)
			{
				passwordValue = OZ.R(10859);
			}
			else
			{
				passwordValue = OZ.R(10866);
			}
			settings.GA(section, key, passwordValue);
			settings.GA(OZ.R(5909), OZ.R(38777), 0);
			settings.GA(OZ.R(5909), OZ.R(38788), 0);
			settings.GA(OZ.R(5909), OZ.R(38799), 0);
			if (this.radioButtonModeB.Checked)
			{
				settings.GA(OZ.R(5909), OZ.R(38777), 1);
				int level = 0;
				if (this.radioButtonLevel1.Checked)
				{
					level = 1;
				}
				else
				{
					if (this.radioButtonLevel2.Checked)
					{
						level = 2;
					}
					else
					{
						level = 3;
					}
				}
				settings.GA(OZ.R(5909), OZ.R(38799), level);
			}
			else
			{
				if (this.radioButtonModeA.Checked)
				{
					settings.GA(OZ.R(5909), OZ.R(38788), 1);
				}
			}
			DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void okCancel_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Hide();
		}

		private void UserAdmin_Load(object sender, EventArgs e)
		{
			this.radioButtonNo.Checked = !(this.radioButtonYes.Checked = JIR.QS.JK(OZ.R(5909), OZ.R(426258)).Equals(OZ.R(10859)));
			if (JIR.QS.UK(OZ.R(5909), OZ.R(26210)) <= 2.0)
			{
				this.groupBoxModes.Visible = false;
				this.radioButtonModeB.Checked = (this.radioButtonModeA.Checked = false);
			}
			else
			{
				this.groupBoxModes.Visible = true;
			}
			if (JIR.O == VFR.ED)
			{
				this.ApplyTranslatedText();
			}
			QW.A(this.buttonLevelSettings);
		}

		private void radioButtonYes_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void buttonLevelSettings_Click(object sender, EventArgs e)
		{
			FK settingsDialog = new FK(OZ.R(26428), "", (KI)null);
			DialogResult dialogResult = settingsDialog.ShowDialog();
		}

		private void radioButtonModeB_CheckedChanged(object sender, EventArgs e)
		{
			this.groupBoxLevels.Enabled = this.radioButtonModeB.Checked;
		}

		private void radioButtonLevel1_CheckedChanged(object sender, EventArgs e)
		{
			this.buttonLevelSettings.Enabled = this.radioButtonLevel1.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.okCancel = new OkCancel();
			this.groupBoxPassword = new GroupBox();
			this.labelPassword = new Label();
			this.radioButtonNo = new RadioButton();
			this.radioButtonYes = new RadioButton();
			this.groupBoxModes = new GroupBox();
			this.groupBoxLevels = new GroupBox();
			this.radioButtonLevel3 = new RadioButton();
			this.radioButtonLevel2 = new RadioButton();
			this.radioButtonLevel1 = new RadioButton();
			this.radioButtonModeA = new RadioButton();
			this.radioButtonModeB = new RadioButton();
			this.buttonLevelSettings = new AHJ();
			this.groupBoxPassword.SuspendLayout();
			this.groupBoxModes.SuspendLayout();
			this.groupBoxLevels.SuspendLayout();
			base.SuspendLayout();
			this.okCancel.BackColor = Color.DeepSkyBlue;
			this.okCancel.BorderStyle = BorderStyle.FixedSingle;
			this.okCancel.Dock = DockStyle.Bottom;
			this.okCancel.Location = new Point(0, 289);
			this.okCancel.Name = OZ.R(410);
			this.okCancel.Size = new Size(693, 36);
			this.okCancel.TabIndex = 2;
			this.okCancel.OK_Click += this.okCancel_OK_Click;
			this.okCancel.Cancel_Click += this.okCancel_Cancel_Click;
			this.groupBoxPassword.Controls.Add(this.labelPassword);
			this.groupBoxPassword.Controls.Add(this.radioButtonNo);
			this.groupBoxPassword.Controls.Add(this.radioButtonYes);
			this.groupBoxPassword.Location = new Point(12, 21);
			this.groupBoxPassword.Name = OZ.R(225394);
			this.groupBoxPassword.Size = new Size(668, 54);
			this.groupBoxPassword.TabIndex = 7;
			this.groupBoxPassword.TabStop = false;
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new Point(6, 24);
			this.labelPassword.Name = OZ.R(6878);
			this.labelPassword.Size = new Size(501, 13);
			this.labelPassword.TabIndex = 2;
			this.labelPassword.Text = OZ.R(369836);
			this.radioButtonNo.AutoSize = true;
			this.radioButtonNo.Checked = true;
			this.radioButtonNo.Location = new Point(621, 20);
			this.radioButtonNo.Name = OZ.R(370034);
			this.radioButtonNo.Size = new Size(39, 17);
			this.radioButtonNo.TabIndex = 1;
			this.radioButtonNo.TabStop = true;
			this.radioButtonNo.Text = OZ.R(10866);
			this.radioButtonNo.UseVisualStyleBackColor = true;
			this.radioButtonYes.AutoSize = true;
			this.radioButtonYes.Location = new Point(544, 20);
			this.radioButtonYes.Name = OZ.R(370057);
			this.radioButtonYes.Size = new Size(43, 17);
			this.radioButtonYes.TabIndex = 0;
			this.radioButtonYes.Text = OZ.R(10859);
			this.radioButtonYes.UseVisualStyleBackColor = true;
			this.radioButtonYes.CheckedChanged += this.radioButtonYes_CheckedChanged;
			this.groupBoxModes.Controls.Add(this.groupBoxLevels);
			this.groupBoxModes.Controls.Add(this.radioButtonModeA);
			this.groupBoxModes.Controls.Add(this.radioButtonModeB);
			this.groupBoxModes.Location = new Point(12, 90);
			this.groupBoxModes.Name = OZ.R(39664);
			this.groupBoxModes.Size = new Size(668, 195);
			this.groupBoxModes.TabIndex = 9;
			this.groupBoxModes.TabStop = false;
			this.groupBoxModes.Text = OZ.R(39685);
			this.groupBoxLevels.Controls.Add(this.buttonLevelSettings);
			this.groupBoxLevels.Controls.Add(this.radioButtonLevel3);
			this.groupBoxLevels.Controls.Add(this.radioButtonLevel2);
			this.groupBoxLevels.Controls.Add(this.radioButtonLevel1);
			this.groupBoxLevels.Enabled = false;
			this.groupBoxLevels.Location = new Point(19, 76);
			this.groupBoxLevels.Name = OZ.R(39766);
			this.groupBoxLevels.Size = new Size(650, 106);
			this.groupBoxLevels.TabIndex = 7;
			this.groupBoxLevels.TabStop = false;
			this.groupBoxLevels.Text = OZ.R(39805);
			this.radioButtonLevel3.AutoSize = true;
			this.radioButtonLevel3.Location = new Point(16, 76);
			this.radioButtonLevel3.Name = OZ.R(39860);
			this.radioButtonLevel3.Size = new Size(100, 17);
			this.radioButtonLevel3.TabIndex = 3;
			this.radioButtonLevel3.Text = OZ.R(39909);
			this.radioButtonLevel3.UseVisualStyleBackColor = true;
			this.radioButtonLevel2.AutoSize = true;
			this.radioButtonLevel2.Location = new Point(16, 53);
			this.radioButtonLevel2.Name = OZ.R(39940);
			this.radioButtonLevel2.Size = new Size(196, 17);
			this.radioButtonLevel2.TabIndex = 2;
			this.radioButtonLevel2.Text = OZ.R(39981);
			this.radioButtonLevel2.UseVisualStyleBackColor = true;
			this.radioButtonLevel1.AutoSize = true;
			this.radioButtonLevel1.Location = new Point(16, 30);
			this.radioButtonLevel1.Name = OZ.R(40060);
			this.radioButtonLevel1.Size = new Size(324, 17);
			this.radioButtonLevel1.TabIndex = 1;
			this.radioButtonLevel1.Text = OZ.R(426269);
			this.radioButtonLevel1.UseVisualStyleBackColor = true;
			this.radioButtonLevel1.CheckedChanged += this.radioButtonLevel1_CheckedChanged;
			this.radioButtonModeA.AutoSize = true;
			this.radioButtonModeA.Location = new Point(9, 25);
			this.radioButtonModeA.Name = OZ.R(40230);
			this.radioButtonModeA.Size = new Size(319, 17);
			this.radioButtonModeA.TabIndex = 2;
			this.radioButtonModeA.TabStop = true;
			this.radioButtonModeA.Text = OZ.R(369573);
			this.radioButtonModeA.UseVisualStyleBackColor = true;
			this.radioButtonModeB.AutoSize = true;
			this.radioButtonModeB.Location = new Point(9, 53);
			this.radioButtonModeB.Name = OZ.R(40400);
			this.radioButtonModeB.Size = new Size(342, 17);
			this.radioButtonModeB.TabIndex = 1;
			this.radioButtonModeB.TabStop = true;
			this.radioButtonModeB.Text = OZ.R(369700);
			this.radioButtonModeB.UseVisualStyleBackColor = true;
			this.radioButtonModeB.CheckedChanged += this.radioButtonModeB_CheckedChanged;
			this.buttonLevelSettings.Enabled = false;
			this.buttonLevelSettings.Font = new Font(OZ.R(6277), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buttonLevelSettings.Location = new Point(396, 17);
			this.buttonLevelSettings.Name = OZ.R(40571);
			this.buttonLevelSettings.Size = new Size(172, 30);
			this.buttonLevelSettings.TabIndex = 6;
			this.buttonLevelSettings.Text = OZ.R(40622);
			this.buttonLevelSettings.Click += this.buttonLevelSettings_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(693, 325);
			base.Controls.Add(this.groupBoxModes);
			base.Controls.Add(this.groupBoxPassword);
			base.Controls.Add(this.okCancel);
			base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			base.Name = OZ.R(426399);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = OZ.R(426426);
			base.Load += this.UserAdmin_Load;
			this.groupBoxPassword.ResumeLayout(false);
			this.groupBoxPassword.PerformLayout();
			this.groupBoxModes.ResumeLayout(false);
			this.groupBoxModes.PerformLayout();
			this.groupBoxLevels.ResumeLayout(false);
			this.groupBoxLevels.PerformLayout();
			base.ResumeLayout(false);
		}

		private IContainer components;

		private OkCancel okCancel;

		private GroupBox groupBoxPassword;

		private Label labelPassword;

		private RadioButton radioButtonYes;

		private RadioButton radioButtonNo;

		private GroupBox groupBoxModes;

		private GroupBox groupBoxLevels;

		private RadioButton radioButtonLevel3;

		private RadioButton radioButtonModeA;

		private RadioButton radioButtonLevel1;

		private RadioButton radioButtonLevel2;

		private RadioButton radioButtonModeB;

		private AHJ buttonLevelSettings;
	}
}
