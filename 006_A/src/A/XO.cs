/*
 * Hosts a CH control above an OK/Cancel bar. The constructor adds CH after InitializeComponent and
 * then calls its OU. OK calls CH's TU before hiding the form, while Cancel hides it without
 * calling TU.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace A
{
	public class XO : System.Windows.Forms.Form
	{
		CH deductionsControl;
		ZenleRex.OkCancel okCancel;
		private System.ComponentModel.Container components = null;

		public XO()
		{
			InitializeComponent();
			ShowInTaskbar = false;
			deductionsControl = new CH();
			Controls.Add(deductionsControl);
			deductionsControl.OU();
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			okCancel = new ZenleRex.OkCancel();
			SuspendLayout();
			// 
			// WOkCancel
			// 
			okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			okCancel.Location = new System.Drawing.Point(0, 402);
			okCancel.Name = "WOkCancel";
			okCancel.Size = new System.Drawing.Size(666, 46);
			okCancel.TabIndex = 0;
			okCancel.Cancel_Click += new System.EventHandler(OkCancel_CancelClick);
			okCancel.OK_Click += new System.EventHandler(OkCancel_OKClick);
			// 
			// WO
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(666, 448);
			Controls.Add(okCancel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			Name = "WO";
			ShowInTaskbar = false;
			Text = "Other Deductions";
			Load += new System.EventHandler(XO_Load);
			ResumeLayout(false);
		}

		private void XO_Load(object sender, System.EventArgs e)
		{
			// The title changes only when JIR.O is not default(VFR).
			if(JIR.O == default(VFR))
			{
				return;
			}
			Text = "Прочие вычеты";
		}


		private void OkCancel_OKClick(object sender, System.EventArgs e)
		{
			deductionsControl.TU();
			Hide();
		}


		private void OkCancel_CancelClick(object sender, System.EventArgs e)
		{
			Hide();
		}
	}
}
