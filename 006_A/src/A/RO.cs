using System;
using System.Windows.Forms;
using ZenleRex;

namespace A
{
	public class RO : System.Windows.Forms.Form
	{
		#region Form Controls

		private System.ComponentModel.IContainer components = null; //required for component designer support
		private GroupBox groupBox;
		private TextBox infoTextBox;
		private OkCancel okCancel;

		#endregion

		public RO()
		{
			InitializeComponent();
		}

		private void OkClick(object sender, EventArgs e)
		{
			JIR.QS.GA(OZ.R(46280), OZ.R(95613), infoTextBox.Text);
		}

		private void FormLoad(object sender, EventArgs e)
		{
			infoTextBox.Text = JIR.QS.JK(OZ.R(46280), OZ.R(95613));
			infoTextBox.Select(0, 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			groupBox = new GroupBox();
			okCancel = new OkCancel();
			infoTextBox = new TextBox();
			groupBox.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBox
			//
			groupBox.Controls.Add(infoTextBox);
			groupBox.Location = new System.Drawing.Point(13, 13);
			groupBox.Name = OZ.R(293);
			groupBox.Size = new System.Drawing.Size(600, 272);
			groupBox.TabIndex = 0;
			groupBox.TabStop = false;
			groupBox.Text = OZ.R(446241);
			//
			// okCancel
			//
			okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			okCancel.BorderStyle = BorderStyle.FixedSingle;
			okCancel.Dock = DockStyle.Bottom;
			okCancel.Location = new System.Drawing.Point(0, 302);
			okCancel.Name = OZ.R(410);
			okCancel.Size = new System.Drawing.Size(625, 46);
			okCancel.TabIndex = 1;
			okCancel.OK_Click += new EventHandler(OkClick);
			//
			// infoTextBox
			//
			infoTextBox.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			infoTextBox.Location = new System.Drawing.Point(7, 19);
			infoTextBox.MaxLength = 255;
			infoTextBox.Multiline = true;
			infoTextBox.Name = OZ.R(446270);
			infoTextBox.Size = new System.Drawing.Size(587, 238);
			infoTextBox.TabIndex = 0;
			//
			// Form
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(625, 348);
			this.Controls.Add(okCancel);
			this.Controls.Add(groupBox);
			this.Name = OZ.R(446309);
			this.Text = OZ.R(446309);
			this.Load += new EventHandler(FormLoad);
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
