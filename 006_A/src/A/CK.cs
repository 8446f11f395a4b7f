using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Progress of a background job (BA): V is the status line, C the job state the caller keeps;
	/// Cancel raises S.
	/// </summary>
	public class CK : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.Label status;

		public CK()
		{
			InitializeComponent();
			this.okCancel.Cancel_Click += new EventHandler(this.OnCancel);
		}

		public delegate void YK();
		public event YK S;
		public string C = "";

		public string V
		{
			set { this.status.Text = value; }
		}

		private void OnCancel(object sender, EventArgs e)
		{
			if (this.S != null)
				this.S();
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
			this.status = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 64);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(400, 46);
			this.okCancel.TabIndex = 0;
			// 
			// status
			// 
			this.status.Location = new System.Drawing.Point(12, 12);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(360, 40);
			this.status.TabIndex = 1;
			// 
			// CK
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 110);
			this.Controls.Add(this.status);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CK";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
