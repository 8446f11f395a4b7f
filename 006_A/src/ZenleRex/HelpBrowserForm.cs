/*
 * A tool-window dialog with a single-button OkCancel bar docked below an embedded web browser. On
 * load it builds a local help path from the install directory plus one of two resource strings and
 * navigates the browser there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
using A;

namespace ZenleRex
{
	public class HelpBrowserForm : Form
	{
		private OkCancel okCancel;
		private WebBrowser webBrowser;
        private System.ComponentModel.Container components;

        public HelpBrowserForm()
		{
			InitializeComponent();
            ShowInTaskbar = false;
			okCancel.SingleButton = true;
		}

		public static string HelpFileName = OZ.R(266910);

		protected override void Dispose(bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.okCancel = new OkCancel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.Location = new System.Drawing.Point(0, 472);
            this.okCancel.Name = "okCancel";
            this.okCancel.Size = new System.Drawing.Size(632, 46);
            this.okCancel.TabIndex = 31;
            // 
            // webBrowser1
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser1";
            this.webBrowser.Size = new System.Drawing.Size(632, 472);
            this.webBrowser.TabIndex = 32;
            // 
            // HelpBrowserForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(632, 518);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.okCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "HelpBrowserForm";
            this.ShowInTaskbar = false;
            this.Text = "ZenleRex - Help Browser";
            this.Load += new System.EventHandler(this.HelpBrowserForm_Load);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Hides rather than closes, so the same instance can be shown again.
		/// </summary>
		private void OnCancel(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Hide();
		}

		/// <summary>
		/// The appended string depends on whether JIR.O equals VFR.StateReturn; any exception while
		/// building the path or navigating is swallowed, leaving the browser blank.
		/// </summary>
		private void HelpBrowserForm_Load(object sender, EventArgs e)
		{
			okCancel.SingleButton = true;
			try
			{
                string url = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
				if (JIR.O == VFR.StateReturn)
				{
					url += OZ.R(296610);
				}
				else
				{
					url += OZ.R(296663);
				}
				// Makes the path use the running platform's separator.
				url = url.Replace('\\', System.IO.Path.DirectorySeparatorChar);
				webBrowser.Navigate(url);
			}
			catch (Exception)
			{
			}
		}
	}
}
