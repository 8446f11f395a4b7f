/*
 * Shows a PM control above an OkCancel bar. The constructor sizes the control to the form, sets PI
 * and hides the form whenever the control raises A. Button labels are assigned when the bar raises
 * Load: first "Close" and "Help", then, when JIR.O equals VFR.T, ApplyLanguageTexts overrides them
 * with "Reset" and "Close" and replaces the title. OK hides the form and then calls SS on the
 * control, while Cancel only hides.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
	public class WebDatedTaxHistoryForm : Form
	{
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
            base.Dispose(disposing);
		}

        private System.ComponentModel.IContainer components;

        private ZenleRex.OkCancel okCancel;
        private System.Windows.Forms.SplitContainer splitContainer;
        private PM webDatedTax;

		public WebDatedTaxHistoryForm() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
			webDatedTax.Size = new System.Drawing.Size(Size.Width, Size.Height);
            webDatedTax.PI = true;
            // Each raising of A hides the form without disposing it.
            webDatedTax.A += new PM.BM(this.WebDatedTax_Done);

        }

		private void ApplyLanguageTexts()
		{
			okCancel.OKLabel = "Reset";
			okCancel.CancelLabel = "Close";
			this.Text = "Webdated Tax History";
		}

        private void WebDatedTax_Done(YFR sender)
        {
            this.Hide();
        }

		/// <summary>
		/// The labels are set here rather than in the constructor, so the override below must come
		/// after the defaults or the defaults would win.
		/// </summary>
		private void OkCancel_Load(object sender, EventArgs e)
		{
			this.okCancel.OKLabel = "Close";
            this.okCancel.CancelLabel = "Help";
            if (JIR.O == VFR.T)
            {
                ApplyLanguageTexts();
            }
		}

        /// <summary>
        /// The form is hidden before SS runs on the control.
        /// </summary>
        private void OkCancel_OK_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.webDatedTax.SS();
        }

        private void OkCancel_Cancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #region  Windows Form Designer generated code 
        //NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		
		[DebuggerStepThrough()]private void InitializeComponent()
		{
			this.okCancel = new ZenleRex.OkCancel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.webDatedTax = new PM();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkCancel1
            // 
            this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.Location = new System.Drawing.Point(0, 8);
            this.okCancel.Name = "OkCancel1";
            this.okCancel.Size = new System.Drawing.Size(889, 46);
            this.okCancel.TabIndex = 2;
            this.okCancel.Load += new System.EventHandler(this.OkCancel_Load);
            this.okCancel.Cancel_Click += new System.EventHandler(this.OkCancel_Cancel_Click);
            this.okCancel.OK_Click += new System.EventHandler(this.OkCancel_OK_Click);
            // 
            // SplitContainer1
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "SplitContainer1";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer1.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.webDatedTax);
            // 
            // SplitContainer1.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.okCancel);
            this.splitContainer.Size = new System.Drawing.Size(889, 558);
            this.splitContainer.SplitterDistance = 503;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 3;
            // 
            // WebDatedTax1
            // 
            this.webDatedTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webDatedTax.Location = new System.Drawing.Point(0, 0);
            this.webDatedTax.Name = "WebDatedTax1";
            this.webDatedTax.Size = new System.Drawing.Size(889, 503);
            this.webDatedTax.TabIndex = 0;
            // 
            // PastYearTaxDataFound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 558);
            this.Controls.Add(this.splitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "PastYearTaxDataFound";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Tax History Found";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
    }
}
