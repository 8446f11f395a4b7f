/*
 * A resizable tool window with an MO control above an OkCancel bar; OK sets DialogResult, calls
 * ctlRef.WI and hides the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A {
	public class WW : Form {
		private System.ComponentModel.IContainer components;

		private ZenleRex.OkCancel m_oOkCancel;
		private MO ctlRef;

		public WW() {
			InitializeComponent();
			this.ShowInTaskbar = false;
		}

		private void m_oOkCancel_OkClicked(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.OK;
			ctlRef.WI();
			this.Hide();
		}

		private void FRefDialog_Load(object sender, System.EventArgs e) {
			try {
				// If the window is taller than the working area, its height becomes the working
				// height minus 20 (1000 becomes 980) and it moves to the area's top-left corner;
				// on any exception the size stays as it was.
				Rectangle r = Screen.FromControl(this).WorkingArea;
				if(this.Size.Height > r.Height) {
					this.Size = new Size(Width, r.Height-20);
					this.Location = new Point(r.X, r.Y);
				}
			} catch(Exception) {}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent() {
			this.ctlRef = new MO();
			this.m_oOkCancel = new ZenleRex.OkCancel();
			this.SuspendLayout();
			// 
			// ctlRef
			// 
			this.ctlRef.Anchor = ((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.ctlRef.AutoScroll = true;
			this.ctlRef.Location = new System.Drawing.Point(13, 13);
			this.ctlRef.Name = "ctlRef";
			this.ctlRef.Size = new System.Drawing.Size(511, 510);
			this.ctlRef.TabIndex = 1;
			// 
			// m_oOkCancel
			// 
			this.m_oOkCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.m_oOkCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_oOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_oOkCancel.Location = new System.Drawing.Point(0, 525);
			this.m_oOkCancel.Name = "m_oOkCancel";
			this.m_oOkCancel.Size = new System.Drawing.Size(524, 46);
			this.m_oOkCancel.TabIndex = 0;
			this.m_oOkCancel.OK_Click += new System.EventHandler(this.m_oOkCancel_OkClicked);
			// 
			// FRefDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(524, 571);
			this.Controls.Add(this.ctlRef);
			this.Controls.Add(this.m_oOkCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "WW";
			this.Text = "Env: Sätze, Referenzen...";
			this.Load += new System.EventHandler(this.FRefDialog_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
