using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Panel of the profile wizard (SG); II is set while its work runs, and SG then keeps the wizard on the page.
	/// </summary>
	public class WK : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;

		public WK()
		{
			InitializeComponent();
		}

		public bool II;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// WK
			// 
			this.Name = "WK";
			this.Size = new System.Drawing.Size(400, 300);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
