using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// References and sentences editor (WW, profile wizard SG): OI loads the entries, WI stores them.
	/// Stand-in: no code tells what the entries are or where they are kept (it is handed no return), so it shows none.
	/// </summary>
	public class MO : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;

		public MO()
		{
			InitializeComponent();
		}

		public void OI()
		{
		}

		public void WI()
		{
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
			this.SuspendLayout();
			// 
			// MO
			// 
			this.Name = "MO";
			this.Size = new System.Drawing.Size(511, 510);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
