namespace A
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class AM : UserControl
	{
		private System.ComponentModel.IContainer components;

		private GroupBox mainGroupBox;

		private Label infoLabel;

		private Label fileLabel1;

		private AHJ browseButton1;

		private TextBox fileTextBox1;

		private AHJ browseButton2;

		private TextBox fileTextBox2;

		private Label fileLabel2;

		private OpenFileDialog openFileDialog;

		private Label fileLabel4;

		private TextBox fileTextBox4;

		private Label fileLabel3;

		private TextBox fileTextBox3;

		private AHJ browseButton4;

		private AHJ browseButton3;

		public AM()
		{
			InitializeComponent();
		}

		private void ApplyLocalizedText()
		{
			fileLabel4.Text = OZ.R(392836);
			fileLabel3.Text = OZ.R(392875);
			fileLabel2.Text = OZ.R(392940);
			fileLabel1.Text = OZ.R(393003);
			infoLabel.Text = OZ.R(393207);
			string browseText = OZ.R(16735);
			browseButton4.Text = browseText;
			browseButton1.Text = browseText;
			browseButton2.Text = browseText;
			browseButton3.Text = browseText;
		}

		private void AM_Leave(object sender, EventArgs e)
		{
		}

		private void AM_Load(object sender, EventArgs e)
		{
			bool flag = JIR.O == VFR.English;
			if (string.IsNullOrEmpty(NM.VS.DI))
			{
				fileTextBox1.Text = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + OZ.R(342311);
			}
			else
			{
				fileTextBox1.Text = NM.VS.DI;
			}
			if (string.IsNullOrEmpty(NM.VS.BI))
			{
				fileTextBox2.Text = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + (flag ? OZ.R(332281) : OZ.R(332226));
			}
			else
			{
				fileTextBox2.Text = NM.VS.BI;
			}
			if (string.IsNullOrEmpty(NM.VS.PI))
			{
				fileTextBox3.Text = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + (flag ? OZ.R(342063) : OZ.R(341996));
			}
			else
			{
				fileTextBox3.Text = NM.VS.PI;
			}
			if (string.IsNullOrEmpty(NM.VS.EI))
			{
				fileTextBox4.Text = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + (flag ? OZ.R(393418) : OZ.R(393373));
			}
			else
			{
				fileTextBox4.Text = NM.VS.EI;
			}
			if (!flag)
			{
				ApplyLocalizedText();
			}
		}

		private void BrowseButton1_Click(object sender, EventArgs e)
		{
			openFileDialog.CheckFileExists = true;
			openFileDialog.Filter = OZ.R(393459);
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				fileTextBox1.Text = openFileDialog.FileName;
				NM.VS.DI = fileTextBox1.Text;
			}
			openFileDialog.Dispose();
		}

		private void BrowseButton2_Click(object sender, EventArgs e)
		{
			openFileDialog.CheckFileExists = true;
			openFileDialog.Filter = OZ.R(393542);
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				fileTextBox2.Text = openFileDialog.FileName;
				NM.VS.BI = fileTextBox2.Text;
			}
			openFileDialog.Dispose();
		}

		private void BrowseButton3_Click(object sender, EventArgs e)
		{
			openFileDialog.CheckFileExists = true;
			openFileDialog.Filter = OZ.R(393542);
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				fileTextBox3.Text = openFileDialog.FileName;
				NM.VS.PI = fileTextBox3.Text;
			}
			openFileDialog.Dispose();
		}

		private void BrowseButton4_Click(object sender, EventArgs e)
		{
			openFileDialog.CheckFileExists = true;
			openFileDialog.Filter = OZ.R(393542);
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				fileTextBox4.Text = openFileDialog.FileName;
				NM.VS.EI = fileTextBox4.Text;
			}
			openFileDialog.Dispose();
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
			fileLabel4 = new Label();
			fileTextBox4 = new TextBox();
			fileLabel3 = new Label();
			fileTextBox3 = new TextBox();
			fileTextBox2 = new TextBox();
			fileLabel2 = new Label();
			fileTextBox1 = new TextBox();
			fileLabel1 = new Label();
			infoLabel = new Label();
			openFileDialog = new OpenFileDialog();
			browseButton4 = new AHJ();
			browseButton3 = new AHJ();
			browseButton2 = new AHJ();
			browseButton1 = new AHJ();
			mainGroupBox.SuspendLayout();
			SuspendLayout();
			mainGroupBox.BackColor = SystemColors.Control;
			mainGroupBox.Controls.Add(browseButton4);
			mainGroupBox.Controls.Add(browseButton3);
			mainGroupBox.Controls.Add(fileTextBox4);
			mainGroupBox.Controls.Add(fileTextBox3);
			mainGroupBox.Controls.Add(browseButton2);
			mainGroupBox.Controls.Add(fileTextBox2);
			mainGroupBox.Controls.Add(browseButton1);
			mainGroupBox.Controls.Add(fileTextBox1);
			mainGroupBox.Controls.Add(infoLabel);
			mainGroupBox.Controls.Add(fileLabel4);
			mainGroupBox.Controls.Add(fileLabel3);
			mainGroupBox.Controls.Add(fileLabel2);
			mainGroupBox.Controls.Add(fileLabel1);
			mainGroupBox.ForeColor = Color.Blue;
			mainGroupBox.Location = new Point(19, 26);
			mainGroupBox.Name = OZ.R(293);
			mainGroupBox.Size = new Size(642, 441);
			mainGroupBox.TabIndex = 0;
			mainGroupBox.TabStop = false;
			fileLabel4.AutoSize = true;
			fileLabel4.ForeColor = SystemColors.ControlText;
			fileLabel4.Location = new Point(33, 289);
			fileLabel4.Name = OZ.R(393601);
			fileLabel4.Size = new Size(109, 13);
			fileLabel4.TabIndex = 19;
			fileLabel4.Text = OZ.R(393626);
			fileTextBox4.BackColor = SystemColors.Window;
			fileTextBox4.BorderStyle = BorderStyle.FixedSingle;
			fileTextBox4.Location = new Point(36, 305);
			fileTextBox4.Name = OZ.R(393669);
			fileTextBox4.ReadOnly = true;
			fileTextBox4.Size = new Size(495, 20);
			fileTextBox4.TabIndex = 18;
			fileLabel3.AutoSize = true;
			fileLabel3.ForeColor = SystemColors.ControlText;
			fileLabel3.Location = new Point(33, 225);
			fileLabel3.Name = OZ.R(393698);
			fileLabel3.Size = new Size(160, 13);
			fileLabel3.TabIndex = 17;
			fileLabel3.Text = OZ.R(393729);
			fileTextBox3.BackColor = SystemColors.Window;
			fileTextBox3.BorderStyle = BorderStyle.FixedSingle;
			fileTextBox3.Location = new Point(36, 241);
			fileTextBox3.Name = OZ.R(393792);
			fileTextBox3.ReadOnly = true;
			fileTextBox3.Size = new Size(495, 20);
			fileTextBox3.TabIndex = 16;
			fileTextBox2.BackColor = SystemColors.Window;
			fileTextBox2.BorderStyle = BorderStyle.FixedSingle;
			fileTextBox2.Location = new Point(36, 179);
			fileTextBox2.Name = OZ.R(393827);
			fileTextBox2.ReadOnly = true;
			fileTextBox2.Size = new Size(495, 20);
			fileTextBox2.TabIndex = 14;
			fileLabel2.AutoSize = true;
			fileLabel2.ForeColor = SystemColors.ControlText;
			fileLabel2.Location = new Point(33, 163);
			fileLabel2.Name = OZ.R(7292);
			fileLabel2.Size = new Size(126, 13);
			fileLabel2.TabIndex = 13;
			fileLabel2.Text = OZ.R(393870);
			fileTextBox1.BackColor = SystemColors.Window;
			fileTextBox1.BorderStyle = BorderStyle.FixedSingle;
			fileTextBox1.Location = new Point(36, 101);
			fileTextBox1.Name = OZ.R(393925);
			fileTextBox1.ReadOnly = true;
			fileTextBox1.Size = new Size(495, 20);
			fileTextBox1.TabIndex = 11;
			fileLabel1.AutoSize = true;
			fileLabel1.ForeColor = SystemColors.ControlText;
			fileLabel1.Location = new Point(33, 85);
			fileLabel1.Name = OZ.R(393948);
			fileLabel1.Size = new Size(498, 13);
			fileLabel1.TabIndex = 10;
			fileLabel1.Text = OZ.R(393967);
			infoLabel.AutoSize = true;
			infoLabel.ForeColor = SystemColors.ControlText;
			infoLabel.Location = new Point(33, 42);
			infoLabel.Name = OZ.R(7233);
			infoLabel.Size = new Size(305, 13);
			infoLabel.TabIndex = 4;
			infoLabel.Text = OZ.R(394175);
			openFileDialog.FileName = OZ.R(394311);
			browseButton4.RS = Color.FromArgb(0, 64, 64);
			browseButton4.AS = Color.Black;
			browseButton4.ZS = Color.Red;
			browseButton4.KS = Color.White;
			browseButton4.Location = new Point(550, 302);
			browseButton4.Name = OZ.R(394342);
			browseButton4.Size = new Size(75, 23);
			browseButton4.TabIndex = 21;
			browseButton4.Text = OZ.R(16258);
			browseButton4.Click += BrowseButton4_Click;
			browseButton3.RS = Color.FromArgb(0, 64, 64);
			browseButton3.AS = Color.Black;
			browseButton3.ZS = Color.Red;
			browseButton3.KS = Color.White;
			browseButton3.Location = new Point(550, 238);
			browseButton3.Name = OZ.R(394379);
			browseButton3.Size = new Size(75, 23);
			browseButton3.TabIndex = 20;
			browseButton3.Text = OZ.R(16258);
			browseButton3.Click += BrowseButton3_Click;
			browseButton2.RS = Color.FromArgb(0, 64, 64);
			browseButton2.AS = Color.Black;
			browseButton2.ZS = Color.Red;
			browseButton2.KS = Color.White;
			browseButton2.Location = new Point(550, 176);
			browseButton2.Name = OZ.R(394422);
			browseButton2.Size = new Size(75, 23);
			browseButton2.TabIndex = 15;
			browseButton2.Text = OZ.R(16258);
			browseButton2.Click += BrowseButton2_Click;
			browseButton1.RS = Color.FromArgb(0, 64, 64);
			browseButton1.AS = Color.Black;
			browseButton1.ZS = Color.Red;
			browseButton1.KS = Color.White;
			browseButton1.Location = new Point(550, 101);
			browseButton1.Name = OZ.R(394463);
			browseButton1.Size = new Size(75, 23);
			browseButton1.TabIndex = 12;
			browseButton1.Text = OZ.R(16258);
			browseButton1.Click += BrowseButton1_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			Controls.Add(mainGroupBox);
			Name = OZ.R(394484);
			Size = new Size(685, 499);
			Load += AM_Load;
			Leave += AM_Leave;
			mainGroupBox.ResumeLayout(false);
			mainGroupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
