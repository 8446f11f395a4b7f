using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Return file password (a.FN): D asks to remove the password, Z is the new one (empty: unchanged).
	/// </summary>
	public class GN : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.TextBox password;
		private System.Windows.Forms.CheckBox remove;

		public GN()
		{
			InitializeComponent();
		}

		public bool D { get { return this.remove.Checked; } }
		public string Z { get { return this.remove.Checked ? "" : this.password.Text; } }

		private void OnRemoveChanged(object sender, EventArgs e)
		{
			this.password.Enabled = !this.remove.Checked;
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
			this.password = new System.Windows.Forms.TextBox();
			this.remove = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 74);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(300, 46);
			this.okCancel.TabIndex = 0;
			// 
			// password
			// 
			this.password.Location = new System.Drawing.Point(12, 12);
			this.password.Name = "password";
			this.password.Size = new System.Drawing.Size(200, 20);
			this.password.UseSystemPasswordChar = true;
			this.password.TabIndex = 1;
			// 
			// remove
			// 
			this.remove.Location = new System.Drawing.Point(12, 40);
			this.remove.Name = "remove";
			this.remove.Size = new System.Drawing.Size(200, 20);
			this.remove.CheckedChanged += new System.EventHandler(this.OnRemoveChanged);
			this.remove.TabIndex = 2;
			// 
			// GN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 120);
			this.Controls.Add(this.remove);
			this.Controls.Add(this.password);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GN";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
