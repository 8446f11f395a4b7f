using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Amount calculator of one column of the multi-column editor (AJ): one amount per option row
	/// (first cell of each row the label); UI is their sum.
	/// </summary>
	public class DJ : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.DataGridView grid;
		private VIR engine;
		private int column;

		public DJ(VIR engine, int column, bool R, string[,] options)
		{
			InitializeComponent();
			this.engine = engine;
			this.column = column;
			this.grid.Columns.Add("label", "");
			this.grid.Columns.Add("amount", "");
			this.grid.Columns[0].ReadOnly = true;
			for (int i = 0; i < options.GetLength(0); i++)
				this.grid.Rows.Add(options[i, 0], "");
		}

		public double UI
		{
			get
			{
				double total = 0;
				foreach (DataGridViewRow row in this.grid.Rows)
				{
					string text = Convert.ToString(row.Cells[1].Value);
					if (text.Length != 0)
						total += QW.O(text);
				}
				return total;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.okCancel = new ZenleRex.OkCancel();
			this.grid = new System.Windows.Forms.DataGridView();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 254);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(400, 46);
			this.okCancel.TabIndex = 0;
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Name = "grid";
			this.grid.RowHeadersVisible = false;
			this.grid.Size = new System.Drawing.Size(400, 254);
			this.grid.TabIndex = 1;
			// 
			// DJ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DJ";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
