using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Page of the profile wizard (SG) on the return EY; HU writes its entries back when the page is left.
	/// Stand-in: no code tells what the page asks or which of the return's fields it writes, so it shows none.
	/// </summary>
	public class QG : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private VIR taxReturn;

		public QG(VIR taxReturn)
		{
			InitializeComponent();
			this.taxReturn = taxReturn;
		}

		public void HU()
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
			// QG
			// 
			this.Name = "QG";
			this.Size = new System.Drawing.Size(400, 300);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
