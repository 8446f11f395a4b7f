using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Row label of the multi-column editor (AJ), in the partner columns and the total column:
	/// T(true) shows the long text, T(false) the short one.
	/// </summary>
	public class WJ : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label;
		private string shortText;
		private string longText;

		public WJ(string shortText, string longText, System.Drawing.ContentAlignment alignment, bool total)
		{
			InitializeComponent();
			this.shortText = shortText;
			this.longText = longText;
			this.label.TextAlign = alignment;
			this.label.Text = shortText;
		}

		public void T(bool fullWidth)
		{
			this.label.Text = fullWidth ? this.longText : this.shortText;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.label = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label
			// 
			this.label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label.Name = "label";
			this.label.TabIndex = 0;
			// 
			// WJ
			// 
			this.Controls.Add(this.label);
			this.Name = "WJ";
			this.Size = new System.Drawing.Size(300, 26);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
