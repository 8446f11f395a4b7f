using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Impairment details of a dependant (CH): the amounts of the record TA; an amount the user changes
	/// is marked as set (K for A, W for Q, R for O and U). QI is the record.
	/// </summary>
	public class VH : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.TextBox a;
		private System.Windows.Forms.TextBox q;
		private System.Windows.Forms.TextBox o;
		private System.Windows.Forms.TextBox u;
		private VIR taxReturn;
		private TA record;

		public VH(VIR taxReturn, TA record)
		{
			InitializeComponent();
			this.taxReturn = taxReturn;
			this.record = record;
			this.a.Text = QW.T(record.A);
			this.q.Text = QW.T(record.Q);
			this.o.Text = QW.T(record.O);
			this.u.Text = QW.T(record.U);
		}

		public TA QI
		{
			get { return this.record; }
		}

		private void OnOk(object sender, EventArgs e)
		{
			double value = this.a.Text.Length == 0 ? 0 : QW.O(this.a.Text);
			if (value != this.record.A) { this.record.A = value; this.record.K = true; }
			value = this.q.Text.Length == 0 ? 0 : QW.O(this.q.Text);
			if (value != this.record.Q) { this.record.Q = value; this.record.W = true; }
			double o = this.o.Text.Length == 0 ? 0 : QW.O(this.o.Text), u = this.u.Text.Length == 0 ? 0 : QW.O(this.u.Text);
			if (o != this.record.O || u != this.record.U) { this.record.O = o; this.record.U = u; this.record.R = true; }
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
			this.a = new System.Windows.Forms.TextBox();
			this.q = new System.Windows.Forms.TextBox();
			this.o = new System.Windows.Forms.TextBox();
			this.u = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 124);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(300, 46);
			this.okCancel.TabIndex = 0;
			this.okCancel.OK_Click += new System.EventHandler(this.OnOk);
			// 
			// a
			// 
			this.a.Location = new System.Drawing.Point(12, 12);
			this.a.Name = "a";
			this.a.Size = new System.Drawing.Size(120, 20);
			this.a.TabIndex = 1;
			// 
			// q
			// 
			this.q.Location = new System.Drawing.Point(12, 40);
			this.q.Name = "q";
			this.q.Size = new System.Drawing.Size(120, 20);
			this.q.TabIndex = 2;
			// 
			// o
			// 
			this.o.Location = new System.Drawing.Point(12, 68);
			this.o.Name = "o";
			this.o.Size = new System.Drawing.Size(120, 20);
			this.o.TabIndex = 3;
			// 
			// u
			// 
			this.u.Location = new System.Drawing.Point(12, 96);
			this.u.Name = "u";
			this.u.Size = new System.Drawing.Size(120, 20);
			this.u.TabIndex = 4;
			// 
			// VH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 170);
			this.Controls.Add(this.u);
			this.Controls.Add(this.o);
			this.Controls.Add(this.q);
			this.Controls.Add(this.a);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VH";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
