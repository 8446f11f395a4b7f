/*
 * A notice window, kept out of the taskbar, with an icon box, a label and a scrollable multi-line
 * text box above a one-button OkCancel bar; the string constructor fills that text box with the
 * caller's text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace A {	
	///<summary>
	/// Infofenster
	///</summary>
	public class LW : System.Windows.Forms.Form {
		private System.Windows.Forms.PictureBox pictureBox1;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.TextBox tbInfo;
		private System.Windows.Forms.Label label1;

		private System.ComponentModel.Container components = null;

		public LW() {
			InitializeComponent();
			this.ShowInTaskbar = false;
			okCancel.SingleButton = true;
		}
		public LW(string str) {
			InitializeComponent();
			this.tbInfo.Text = str;
			okCancel.SingleButton = true;
		}
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.okCancel = new ZenleRex.OkCancel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tbInfo = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 200);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(706, 46);
			this.okCancel.TabIndex = 56;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(26, 28);
			this.pictureBox1.TabIndex = 55;
			this.pictureBox1.TabStop = false;
			// 
			// tbInfo
			// 
			this.tbInfo.Location = new System.Drawing.Point(12, 51);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbInfo.Size = new System.Drawing.Size(682, 133);
			this.tbInfo.TabIndex = 57;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(40, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(444, 15);
			this.label1.TabIndex = 58;
			this.label1.Text = "Vielen Dank, daß Sie ZenleRex bei Ihrem letzten Besuch besucht haben:";
			// 
			// LW
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(706, 246);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbInfo);
			this.Controls.Add(this.okCancel);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "LW";
			this.ShowInTaskbar = false;
			this.Text = "Wichtiger Hinweis";
			this.Load += new System.EventHandler(this.LW_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void LW_Load(object sender, System.EventArgs e) {
			// Any other value of JIR.O keeps the German label and title set in
			// InitializeComponent.
			if(JIR.O == VFR.VO) {
				this.label1.Text = "Thank you for visiting ZenleRex Software (Austria).";
				this.Text = "Important Note";
			}
		}
	}
}
