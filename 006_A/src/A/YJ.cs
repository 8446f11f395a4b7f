using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Number row of one column of the multi-column editor (AJ): A reports an edit (column, row, number).
	/// </summary>
	public class YJ : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.NumericUpDown number;
		private int column;
		private int row;

		public YJ(int column, int row, int number, bool enabled)
		{
			InitializeComponent();
			this.column = column;
			this.row = row;
			this.number.Value = number;
			this.number.Enabled = enabled;
		}

		public delegate void XJ(object sender, int column, int rowIndex, int value);
		public event XJ A;

		private void OnValueChanged(object sender, EventArgs e)
		{
			if (this.A != null)
				this.A(this, this.column, this.row, (int)this.number.Value);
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
			this.number = new System.Windows.Forms.NumericUpDown();
			this.SuspendLayout();
			// 
			// number
			// 
			this.number.Location = new System.Drawing.Point(3, 3);
			this.number.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.number.Name = "number";
			this.number.Size = new System.Drawing.Size(120, 20);
			this.number.ValueChanged += new System.EventHandler(this.OnValueChanged);
			this.number.TabIndex = 0;
			// 
			// YJ
			// 
			this.Controls.Add(this.number);
			this.Name = "YJ";
			this.Size = new System.Drawing.Size(130, 26);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
