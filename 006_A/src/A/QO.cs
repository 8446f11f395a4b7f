using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Name of a new dependant (CH): Q the first name, W the last name, which starts as the given name.
	/// </summary>
	public class QO : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.TextBox firstName;
		private System.Windows.Forms.TextBox lastName;

		public QO(string lastName)
		{
			InitializeComponent();
			this.lastName.Text = lastName;
		}

		public string Q { get { return this.firstName.Text.Trim(); } }
		public string W { get { return this.lastName.Text.Trim(); } }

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
			this.firstName = new System.Windows.Forms.TextBox();
			this.lastName = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 74);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(300, 46);
			this.okCancel.TabIndex = 0;
			// 
			// firstName
			// 
			this.firstName.Location = new System.Drawing.Point(12, 12);
			this.firstName.Name = "firstName";
			this.firstName.Size = new System.Drawing.Size(200, 20);
			this.firstName.TabIndex = 1;
			// 
			// lastName
			// 
			this.lastName.Location = new System.Drawing.Point(12, 40);
			this.lastName.Name = "lastName";
			this.lastName.Size = new System.Drawing.Size(200, 20);
			this.lastName.TabIndex = 2;
			// 
			// QO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 120);
			this.Controls.Add(this.lastName);
			this.Controls.Add(this.firstName);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QO";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
