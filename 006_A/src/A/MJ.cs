using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Row of one column of the multi-column editor (AJ) whose value comes from a calculator or notes dialog:
	/// the button raises T (column, row); V shows the calculated amount, Z the notes text, L the text shown.
	/// </summary>
	public class MJ : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox value;
		private System.Windows.Forms.Button open;
		private int column;
		private int row;

		public MJ(int column, int row, double amount) : this(column, row, QW.T(amount))
		{
		}

		public MJ(int column, int row, string text)
		{
			InitializeComponent();
			this.column = column;
			this.row = row;
			this.value.Text = text;
		}

		public delegate void TJ(object sender, int column, int rowIndex);
		public event TJ T;

		public void V(double amount)
		{
			this.value.Text = QW.T(amount);
		}

		public void Z(string text)
		{
			this.value.Text = text;
		}

		public string L { get { return this.value.Text; } }

		private void OnClick(object sender, EventArgs e)
		{
			if (this.T != null)
				this.T(this, this.column, this.row);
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
			this.value = new System.Windows.Forms.TextBox();
			this.open = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// value
			// 
			this.value.Location = new System.Drawing.Point(3, 3);
			this.value.Name = "value";
			this.value.Size = new System.Drawing.Size(100, 20);
			this.value.ReadOnly = true;
			this.value.TabIndex = 0;
			// 
			// open
			// 
			this.open.Location = new System.Drawing.Point(105, 3);
			this.open.Name = "open";
			this.open.Size = new System.Drawing.Size(22, 20);
			this.open.Click += new System.EventHandler(this.OnClick);
			this.open.TabIndex = 1;
			// 
			// MJ
			// 
			this.Controls.Add(this.open);
			this.Controls.Add(this.value);
			this.Name = "MJ";
			this.Size = new System.Drawing.Size(130, 26);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
