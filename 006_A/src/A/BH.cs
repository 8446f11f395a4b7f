using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Medical and attendant-care amounts of a dependant (CH): WI attendant care, QI whether it is claimed,
	/// XI the attendant's earnings, YI living expenses, CI other costs, VI eligible and ZI part-eligible medical expenses (CH sets both from the dependant).
	/// </summary>
	public class BH : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.TextBox attendant;
		private System.Windows.Forms.CheckBox claimed;
		private System.Windows.Forms.TextBox earnings;
		private System.Windows.Forms.TextBox expenses;
		private System.Windows.Forms.TextBox otherCosts;
		private System.Windows.Forms.TextBox medical;
		private System.Windows.Forms.TextBox partMedical;
		private VIR taxReturn;

		public BH(VIR taxReturn, double attendantCare, bool isClaimed, double attendantEarnings, double livingExpenses, double otherAmount)
		{
			InitializeComponent();
			this.taxReturn = taxReturn;
			this.attendant.Text = QW.T(attendantCare);
			this.claimed.Checked = isClaimed;
			this.earnings.Text = QW.T(attendantEarnings);
			this.expenses.Text = QW.T(livingExpenses);
			this.otherCosts.Text = QW.T(otherAmount);
		}

		public double WI { get { return this.attendant.Text.Length == 0 ? 0 : QW.O(this.attendant.Text); } }
		public bool QI { get { return this.claimed.Checked; } }
		public double XI { get { return this.earnings.Text.Length == 0 ? 0 : QW.O(this.earnings.Text); } }
		public double YI { get { return this.expenses.Text.Length == 0 ? 0 : QW.O(this.expenses.Text); } }
		public double CI { get { return this.otherCosts.Text.Length == 0 ? 0 : QW.O(this.otherCosts.Text); } }
		public double VI { get { return this.medical.Text.Length == 0 ? 0 : QW.O(this.medical.Text); } set { this.medical.Text = QW.T(value); } }
		public double ZI { get { return this.partMedical.Text.Length == 0 ? 0 : QW.O(this.partMedical.Text); } set { this.partMedical.Text = QW.T(value); } }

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
			this.attendant = new System.Windows.Forms.TextBox();
			this.claimed = new System.Windows.Forms.CheckBox();
			this.earnings = new System.Windows.Forms.TextBox();
			this.expenses = new System.Windows.Forms.TextBox();
			this.otherCosts = new System.Windows.Forms.TextBox();
			this.medical = new System.Windows.Forms.TextBox();
			this.partMedical = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 184);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(300, 46);
			this.okCancel.TabIndex = 0;
			// 
			// attendant
			// 
			this.attendant.Location = new System.Drawing.Point(12, 12);
			this.attendant.Name = "attendant";
			this.attendant.Size = new System.Drawing.Size(120, 20);
			this.attendant.TabIndex = 1;
			// 
			// claimed
			// 
			this.claimed.Location = new System.Drawing.Point(150, 12);
			this.claimed.Name = "claimed";
			this.claimed.Size = new System.Drawing.Size(20, 20);
			this.claimed.TabIndex = 2;
			// 
			// earnings
			// 
			this.earnings.Location = new System.Drawing.Point(12, 40);
			this.earnings.Name = "earnings";
			this.earnings.Size = new System.Drawing.Size(120, 20);
			this.earnings.TabIndex = 3;
			// 
			// expenses
			// 
			this.expenses.Location = new System.Drawing.Point(12, 68);
			this.expenses.Name = "expenses";
			this.expenses.Size = new System.Drawing.Size(120, 20);
			this.expenses.TabIndex = 4;
			// 
			// otherCosts
			// 
			this.otherCosts.Location = new System.Drawing.Point(12, 96);
			this.otherCosts.Name = "otherCosts";
			this.otherCosts.Size = new System.Drawing.Size(120, 20);
			this.otherCosts.TabIndex = 5;
			// 
			// medical
			// 
			this.medical.Location = new System.Drawing.Point(12, 124);
			this.medical.Name = "medical";
			this.medical.Size = new System.Drawing.Size(120, 20);
			this.medical.TabIndex = 6;
			// 
			// partMedical
			// 
			this.partMedical.Location = new System.Drawing.Point(12, 152);
			this.partMedical.Name = "partMedical";
			this.partMedical.Size = new System.Drawing.Size(120, 20);
			this.partMedical.TabIndex = 7;
			// 
			// BH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 230);
			this.Controls.Add(this.partMedical);
			this.Controls.Add(this.medical);
			this.Controls.Add(this.otherCosts);
			this.Controls.Add(this.expenses);
			this.Controls.Add(this.earnings);
			this.Controls.Add(this.claimed);
			this.Controls.Add(this.attendant);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BH";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
