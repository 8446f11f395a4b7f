/*
 * Shows a UM control above a single-button OkCancel bar and hides the form when the control raises
 * T or either button is clicked. The parameterless constructor starts the control with
 * JI(UM.VT.S). The bool constructor uses VT.U for true and VT.R for false. Both run
 * InitializeComponent first so the fields exist before JI, single-button mode and the handler
 * subscription. Hide does not dispose the form, so the same instance can be shown again.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
	public class PastYearTaxDataForm : Form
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

        private UM webDatedTax;
        private ZenleRex.OkCancel okCancel;
        private System.Windows.Forms.SplitContainer splitContainer;

		public PastYearTaxDataForm() : base()
		{
			//This call is required by the Windows Form Designer.
            InitializeComponent();

			//Add any initialization after the InitializeComponent() call
            webDatedTax.JI(UM.VT.S);
            okCancel.SingleButton = true;
            // Subscribed once per construction. Each raising of T only hides the form.
            webDatedTax.T += new UM.IM(this.WebDatedTax_Done);

            // The title is replaced only when JIR.O equals VFR.T. Otherwise the designer title
            // stays.
            if (JIR.O == VFR.T)
            {
                ApplyLanguageTexts();
            }

		}
        /// <summary>
        /// alternateView picks the mode passed to JI. This constructor never uses VT.S.
        /// </summary>
        public PastYearTaxDataForm(bool alternateView) : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            
            if (alternateView)
            {
                webDatedTax.JI(UM.VT.U);
            }
            else
            {
                webDatedTax.JI(UM.VT.R);
            }

            okCancel.SingleButton = true;
            webDatedTax.T += new UM.IM(this.WebDatedTax_Done);

            if (JIR.O == VFR.T)
            {
                ApplyLanguageTexts();
            }
        }

		private void ApplyLanguageTexts()
		{
			this.Text = "Webdated Tax History";
		}

        private void WebDatedTax_Done(YFR sender)
        {
            this.Hide();
        }

		private void OkCancel_Load(object sender, EventArgs e)
		{
			
		}

        /// <summary>
        /// Neither button handler sets DialogResult, so both end the form the same way.
        /// </summary>
        private void OkCancel_OK_Click(object sender, EventArgs e)
        {
            this.Hide();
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
			this.webDatedTax = new UM();
            this.okCancel = new ZenleRex.OkCancel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // WebDatedTax1
            // 
            this.webDatedTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webDatedTax.Location = new System.Drawing.Point(0, 0);
            this.webDatedTax.Name = "WebDatedTax1";
            this.webDatedTax.Size = new System.Drawing.Size(889, 503);
            this.webDatedTax.TabIndex = 0;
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
            this.okCancel.OK_Click += new System.EventHandler(this.OkCancel_OK_Click);
            this.okCancel.Cancel_Click += new System.EventHandler(this.OkCancel_Cancel_Click);
            this.okCancel.Load += new System.EventHandler(this.OkCancel_Load);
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
