using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Form selection of a form command (a.TA); the chosen name goes to a.FA.
	/// </summary>
	public class ML : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.ListBox list;

		public ML()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The chosen entry; empty when none is chosen.
		/// </summary>
		public string Q
		{
			get { return this.list.SelectedItem != null ? this.list.SelectedItem.ToString() : ""; }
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
			this.list = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 254);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(400, 46);
			this.okCancel.TabIndex = 0;
			// 
			// list
			// 
			this.list.Dock = System.Windows.Forms.DockStyle.Fill;
			this.list.FormattingEnabled = true;
			this.list.Name = "list";
			this.list.Size = new System.Drawing.Size(400, 254);
			this.list.TabIndex = 1;
			// 
			// ML
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.list);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ML";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
