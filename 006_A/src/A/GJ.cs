using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Amount row of one column of the multi-column editor (AJ), also its total column: K reports an edit
	/// (column, row, amount); D shows a new total; L marks the row kind AJ flags with OZ.R(129133).
	/// </summary>
	public class GJ : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox amount;
		private int column;
		private int row;
		private string Q;

		public GJ(int column, int row, double amount, bool editable, string M)
		{
			InitializeComponent();
			this.column = column;
			this.row = row;
			this.Q = M;
			this.amount.Text = QW.T(amount);
			this.amount.ReadOnly = !editable;
		}

		public delegate void HJ(object sender, int column, int rowIndex, double value);
		public event HJ K;
		public bool L;

		public double D
		{
			set { this.amount.Text = QW.T(value); }
		}

		private void OnKeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !QW.K(this.amount.Text, e.KeyChar);
		}

		private void OnValidated(object sender, EventArgs e)
		{
			double value = QW.O(this.amount.Text);
			this.amount.Text = QW.T(value);
			if (this.K != null)
				this.K(this, this.column, this.row, value);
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
			this.amount = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// amount
			// 
			this.amount.Location = new System.Drawing.Point(3, 3);
			this.amount.Name = "amount";
			this.amount.Size = new System.Drawing.Size(120, 20);
			this.amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.amount.Validated += new System.EventHandler(this.OnValidated);
			this.amount.TabIndex = 0;
			// 
			// GJ
			// 
			this.Controls.Add(this.amount);
			this.Name = "GJ";
			this.Size = new System.Drawing.Size(130, 26);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
