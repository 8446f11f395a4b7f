using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Password prompt (a.PK for a return file, XT for the filing credentials): N the message, O the prompt,
	/// Q the address of a backup; W is the answer. Following the backup link ends the dialog with Retry.
	/// </summary>
	public class TN : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.Label message;
		private System.Windows.Forms.Label prompt;
		private System.Windows.Forms.TextBox answer;
		private System.Windows.Forms.LinkLabel backup;

		public TN()
		{
			InitializeComponent();
		}

		public string N { set { this.message.Text = value; } }
		public string O { set { this.prompt.Text = value; } }
		public string Q { set { this.backup.Text = value; this.backup.Visible = !string.IsNullOrEmpty(value); } }
		public string W { get { return this.answer.Text; } }

		private void OnBackupClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.DialogResult = DialogResult.Retry;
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
			this.message = new System.Windows.Forms.Label();
			this.prompt = new System.Windows.Forms.Label();
			this.answer = new System.Windows.Forms.TextBox();
			this.backup = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 134);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(400, 46);
			this.okCancel.TabIndex = 0;
			// 
			// message
			// 
			this.message.Location = new System.Drawing.Point(12, 12);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(360, 40);
			this.message.TabIndex = 1;
			// 
			// prompt
			// 
			this.prompt.Location = new System.Drawing.Point(12, 56);
			this.prompt.Name = "prompt";
			this.prompt.Size = new System.Drawing.Size(360, 20);
			this.prompt.TabIndex = 2;
			// 
			// answer
			// 
			this.answer.Location = new System.Drawing.Point(12, 80);
			this.answer.Name = "answer";
			this.answer.Size = new System.Drawing.Size(200, 20);
			this.answer.UseSystemPasswordChar = true;
			this.answer.TabIndex = 3;
			// 
			// backup
			// 
			this.backup.Location = new System.Drawing.Point(12, 108);
			this.backup.Name = "backup";
			this.backup.Size = new System.Drawing.Size(360, 20);
			this.backup.Visible = false;
			this.backup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnBackupClicked);
			this.backup.TabIndex = 4;
			// 
			// TN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 180);
			this.Controls.Add(this.backup);
			this.Controls.Add(this.answer);
			this.Controls.Add(this.prompt);
			this.Controls.Add(this.message);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TN";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
