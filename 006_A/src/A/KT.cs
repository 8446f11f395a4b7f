using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Page viewer: shows the given HTML (the code lists of a.AQ/a.JQ/a.KQ, QM's 1042 page) and prints it
	/// when the second argument is "PRINT" (QM).
	/// </summary>
	public class KT : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.WebBrowser browser;

		public KT(string S, string U)
		{
			InitializeComponent();
			okCancel.SingleButton = true;
			if (U == "PRINT")
				this.browser.DocumentCompleted += delegate { this.browser.Print(); };
			this.browser.DocumentText = S;
		}

		/// <summary>
		/// The text of the file at S (QM reads its page template with it).
		/// </summary>
		public static string B(string S)
		{
			return System.IO.File.ReadAllText(S);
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
			this.browser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 454);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(700, 46);
			this.okCancel.TabIndex = 0;
			// 
			// browser
			// 
			this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.browser.Name = "browser";
			this.browser.Size = new System.Drawing.Size(700, 454);
			this.browser.TabIndex = 1;
			// 
			// KT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(700, 500);
			this.Controls.Add(this.browser);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KT";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
