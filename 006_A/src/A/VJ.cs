using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Text row of one column of the multi-column editor (AJ): K reports an edit (column, row, text).
	/// The row's option (column 5 of AJ's table) is kept with it.
	/// </summary>
	public class VJ : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox text;
		private int column;
		private int row;
		private string option;

		public VJ(int column, int row, string text, string option, bool editable)
		{
			InitializeComponent();
			this.column = column;
			this.row = row;
			this.option = option;
			this.text.Text = text;
			this.text.ReadOnly = !editable;
		}

		public delegate void CJ(object sender, int column, int rowIndex, string value);
		public event CJ K;

		private void OnValidated(object sender, EventArgs e)
		{
			if (this.K != null)
				this.K(this, this.column, this.row, this.text.Text);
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
			this.text = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// text
			// 
			this.text.Location = new System.Drawing.Point(3, 3);
			this.text.Name = "text";
			this.text.Size = new System.Drawing.Size(120, 20);
			this.text.Validated += new System.EventHandler(this.OnValidated);
			this.text.TabIndex = 0;
			// 
			// VJ
			// 
			this.Controls.Add(this.text);
			this.Name = "VJ";
			this.Size = new System.Drawing.Size(130, 26);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
