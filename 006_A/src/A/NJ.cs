using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Check-box row of one column of the multi-column editor (AJ): T reports a change (column, row, state).
	/// </summary>
	public class NJ : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox check;
		private int column;
		private int row;

		public NJ(int column, int row, bool isChecked)
		{
			InitializeComponent();
			this.column = column;
			this.row = row;
			this.check.Checked = isChecked;
		}

		public delegate void OJ(object sender, int column, int rowIndex, bool value);
		public event OJ T;

		private void OnCheckedChanged(object sender, EventArgs e)
		{
			if (this.T != null)
				this.T(this, this.column, this.row, this.check.Checked);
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
			this.check = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// check
			// 
			this.check.Location = new System.Drawing.Point(3, 3);
			this.check.Name = "check";
			this.check.Size = new System.Drawing.Size(20, 20);
			this.check.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			this.check.TabIndex = 0;
			// 
			// NJ
			// 
			this.Controls.Add(this.check);
			this.Name = "NJ";
			this.Size = new System.Drawing.Size(130, 26);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
