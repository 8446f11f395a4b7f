using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Result line of a form group whose filing failed (OG's form groups, TaxNetFileForm): II is its text.
	/// </summary>
	public class KQ : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label text;
		private VIR taxReturn;

		public KQ(VIR taxReturn)
		{
			InitializeComponent();
			this.taxReturn = taxReturn;
		}

		public string II
		{
			get { return this.text.Text; }
			set { this.text.Text = value; }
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
			this.text = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// text
			// 
			this.text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.text.ForeColor = System.Drawing.Color.Red;
			this.text.Name = "text";
			this.text.TabIndex = 0;
			// 
			// KQ
			// 
			this.Controls.Add(this.text);
			this.Name = "KQ";
			this.Size = new System.Drawing.Size(500, 24);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
