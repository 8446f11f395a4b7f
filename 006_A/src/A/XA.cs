using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Name editor of the profile wizard (SG): C is the name.
	/// </summary>
	public class XA : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.TextBox name;

		public XA()
		{
			InitializeComponent();
		}

		public string C
		{
			get { return this.name.Text.Trim(); }
			set { this.name.Text = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.okCancel = new ZenleRex.OkCancel();
			this.name = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 44);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(330, 46);
			this.okCancel.TabIndex = 0;
			// 
			// name
			// 
			this.name.Location = new System.Drawing.Point(12, 12);
			this.name.Name = "name";
			this.name.Size = new System.Drawing.Size(300, 20);
			this.name.TabIndex = 1;
			// 
			// XA
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(330, 90);
			this.Controls.Add(this.name);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XA";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
