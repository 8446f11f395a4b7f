using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Entry of one payment in YO: a description B, an amount Z and a count D.
	/// </summary>
	public class ZH : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.TextBox description;
		private System.Windows.Forms.TextBox amount;
		private System.Windows.Forms.TextBox count;

		public ZH()
		{
			InitializeComponent();
		}

		public ZH(string description, double amount, int count)
		{
			InitializeComponent();
			this.description.Text = description;
			this.amount.Text = QW.T(amount);
			this.count.Text = Convert.ToString(count);
		}

		public string B { get { return this.description.Text; } }
		public double Z { get { return this.amount.Text.Length == 0 ? 0 : QW.O(this.amount.Text); } }
		public int D { get { return this.count.Text.Length == 0 ? 0 : Convert.ToInt32(this.count.Text); } }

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
			this.description = new System.Windows.Forms.TextBox();
			this.amount = new System.Windows.Forms.TextBox();
			this.count = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 104);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(330, 46);
			this.okCancel.TabIndex = 0;
			// 
			// description
			// 
			this.description.Location = new System.Drawing.Point(12, 12);
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(300, 20);
			this.description.TabIndex = 1;
			// 
			// amount
			// 
			this.amount.Location = new System.Drawing.Point(12, 40);
			this.amount.Name = "amount";
			this.amount.Size = new System.Drawing.Size(120, 20);
			this.amount.TabIndex = 2;
			// 
			// count
			// 
			this.count.Location = new System.Drawing.Point(12, 68);
			this.count.Name = "count";
			this.count.Size = new System.Drawing.Size(60, 20);
			this.count.TabIndex = 3;
			// 
			// ZH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(330, 150);
			this.Controls.Add(this.count);
			this.Controls.Add(this.amount);
			this.Controls.Add(this.description);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ZH";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
