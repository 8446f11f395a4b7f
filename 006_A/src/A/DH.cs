using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Amount asked by a form command (a.YA); N is the amount, read when the dialog ends with OK.
	/// </summary>
	public class DH : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.NumericUpDown amount;
		private VIR taxReturn;

		public DH(VIR taxReturn)
		{
			InitializeComponent();
			this.taxReturn = taxReturn;
		}

		public int N
		{
			get { return (int)this.amount.Value; }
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
			this.amount = new System.Windows.Forms.NumericUpDown();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 54);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(300, 46);
			this.okCancel.TabIndex = 0;
			// 
			// amount
			// 
			this.amount.Location = new System.Drawing.Point(12, 12);
			this.amount.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.amount.Name = "amount";
			this.amount.Size = new System.Drawing.Size(120, 20);
			this.amount.TabIndex = 1;
			// 
			// DH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 100);
			this.Controls.Add(this.amount);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DH";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
