using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Signature page of the print wizard (OG) and of the filing wizard (XT) for the return RI:
	/// ticking the signature raises II with its state.
	/// </summary>
	public class XN : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox signed;

		public XN()
		{
			InitializeComponent();
		}

		public delegate void WN(object sender, bool value);
		public event WN II;
		public VIR RI;

		private void OnCheckedChanged(object sender, EventArgs e)
		{
			if (this.II != null)
				this.II(this, this.signed.Checked);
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
			this.signed = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// signed
			// 
			this.signed.Location = new System.Drawing.Point(12, 12);
			this.signed.Name = "signed";
			this.signed.Size = new System.Drawing.Size(300, 20);
			this.signed.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			this.signed.TabIndex = 0;
			// 
			// XN
			// 
			this.Controls.Add(this.signed);
			this.Name = "XN";
			this.Size = new System.Drawing.Size(400, 100);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
