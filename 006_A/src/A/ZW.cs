/*
 * A topmost tool window that lists the W value of a WFR in a GL control above a one-button
 * OkCancel bar. SetFile stores the WFR and fills the list. When an ArrayList is listed, GL's S
 * event runs OldRuleDocs, which rewrites W and C on the stored WFR.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ZenleRex;

namespace A {
	public class ZW : System.Windows.Forms.Form {
		private WFR m_fLocal;
		private System.ComponentModel.IContainer components;
		private OkCancel m_okCancel;
		private GL m_tlWord;

		public ZW() {
			InitializeComponent();
			m_okCancel.SingleButton = true;
			m_okCancel.OK_Click += new System.EventHandler(this.ok_Click);
		}

		/// <summary>
		/// The type of W decides the behaviour: a StringCollection is only listed, while an
		/// ArrayList also hooks OldRuleDocs. Any other type leaves the list empty, and repeated
		/// ArrayList calls keep the handler hooked only once.
		/// </summary>
		public void K(WFR rCh) { SetFile(rCh); }

		public void SetFile(WFR rCh) {
			m_fLocal = rCh;
			if(m_fLocal.W is System.Collections.Specialized.StringCollection) {
				m_tlWord.R(m_fLocal.W as System.Collections.Specialized.StringCollection);
			}
			else if(m_fLocal.W is System.Collections.ArrayList) {
				m_tlWord.S -= new GL.HL(OldRuleDocs);
				m_tlWord.S += new GL.HL(OldRuleDocs);
				m_tlWord.R(m_fLocal.W as System.Collections.ArrayList);
			}
		}

		private void OldRuleDocs(object sender) {
			// A non-empty L becomes the new W, with C set to QFR.MK and L cleared; a null or empty
			// L leaves W null and sets C to QFR.JJ.
			if(m_fLocal.L != null) {
				if((m_fLocal.L as System.Collections.Specialized.StringCollection).Count > 0) {
					m_fLocal.C = QFR.MK;
					m_fLocal.W = m_fLocal.L;
					m_fLocal.L = null;
					return;
				}
			}
			// Default to Empty
			m_fLocal.W = null;
			m_fLocal.C = QFR.JJ;
		}

		private void ok_Click(object sender, EventArgs e) {
			this.Hide();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_okCancel = new OkCancel();
			this.m_tlWord = new GL();
			this.SuspendLayout();
			// 
			// m_okCancel
			// 
			this.m_okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.m_okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_okCancel.Location = new System.Drawing.Point(0, 380);
			this.m_okCancel.Name = "m_okCancel";
			this.m_okCancel.Size = new System.Drawing.Size(814, 46);
			this.m_okCancel.TabIndex = 0;
			// 
			// m_tlWord
			// 
			this.m_tlWord.BackColor = System.Drawing.Color.White;
			this.m_tlWord.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_tlWord.Location = new System.Drawing.Point(0, 0);
			this.m_tlWord.Name = "m_tlWord";
			this.m_tlWord.Size = new System.Drawing.Size(814, 380);
			this.m_tlWord.TabIndex = 1;
			// 
			// ZW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(814, 426);
			this.Controls.Add(this.m_tlWord);
			this.Controls.Add(this.m_okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ZW";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Old Rule Documents";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
