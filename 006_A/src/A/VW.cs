/*
 * Fills a tool window with an XT control and turns its wizard's Cancel and Finish clicks into
 * hiding the window. Callers pass three flags through SetOMRReg and check the stored e-mail
 * address with CheckOmr. Afterwards they read two string collections and a match flag, which come
 * straight from XT. The short-named members only forward to these.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace A {
	/// <summary>
	/// AssistentenFrame
	/// </summary>
	public class VW : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components = null;

		private XT m_myControl;

		public VW() {
			this.InitializeComponent();
			this.ShowInTaskbar = false;
			// m_myControl exists only after InitializeComponent has run, so the wizard handlers
			// must be wired after that call.
			Crownwood.Magic.Controls.WizardControl wizard = m_myControl.RT;
			wizard.CancelClick += new System.EventHandler(this.Cancel);
			wizard.FinishClick += new System.EventHandler(this.Finish); 
		}

		public bool CheckOmr() {
			// Both null and the empty string count as missing, while whitespace counts as present;
			// when missing, a German or English message is shown and false is returned, otherwise
			// true with no message.
			if(NM.VS.O == null || NM.VS.O == "") {
				if(JIR.O == VFR.MW) {
					DialogResult result5 = MessageBox.Show("Bitte geben Sie unter -Stammdaten- Ihre Email- Adresse ein. "
						+ "Diese wird unter anderem für die Verarbeitung der Web- Eintragung  "
						+ "zwecks Prüfung ihrer Identität genutzt."
						, "Hinweis"
						, MessageBoxButtons.OK );
				}else {
				DialogResult result7 = MessageBox.Show("Please unter Personal Data an Email. "
					+ "This is used for processing OMR-DB registration"
					+ " for validation purposes."
					, "Web-Entry"
					, MessageBoxButtons.OK );
				}
				return false;
			}
			return true;
		}
		///  Form Open
        private void Moda_Load(object sender, System.EventArgs e)
        {
            m_myControl.Size = new System.Drawing.Size(710, 660);
			if(JIR.O == VFR.VO)
				this.Text = "ZenleRex Brochure";
		}

		/// <summary>
		/// on-Close
		/// </summary>
		private void Finish(object sender, System.EventArgs e) {
			// Hiding rather than closing keeps the form and its XT instance alive, so
			// LocalDBRecords, OMRRecords and IgnoreMatchID still return XT's values after the
			// wizard ends.
			this.Hide();
		}

		/// <summary>
		/// on Cancel of a WizardPage
		/// </summary>
		private void Cancel(object sender, System.EventArgs e) {
			this.Hide();
		}

		public System.Collections.Specialized.StringCollection LocalDBRecords {
			get { return m_myControl.TW; }
		}

		public System.Collections.Specialized.StringCollection OMRRecords {
			get { return m_myControl.MW; }
		}

		///
		/// Work- Relevant OMR- FIelds
		/// 
		public void SetOMRReg(bool bOnlineToggle, bool bLocalData, bool bOMRFlag) {
			m_myControl.KT(bOnlineToggle, bLocalData, bOMRFlag); 
		}

		public bool IgnoreMatchID {
			get { return m_myControl.LM; }
		}

		// The names the main window (a.CheckEfileProfileLanguage.cs QO/YO) calls: N sets the flags, R checks the e-mail address, M the error
		// list (XT.K), O the other messages (XT.T), Q the match flag.
		public void N(bool bOnlineToggle, bool bLocalData, bool bOMRFlag) { SetOMRReg(bOnlineToggle, bLocalData, bOMRFlag); }
		public bool R() { return CheckOmr(); }
		public System.Collections.Specialized.StringCollection M => LocalDBRecords;
		public System.Collections.Specialized.StringCollection O => OMRRecords;
		public bool Q => IgnoreMatchID;

		#region Clean up any resources being used.
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// m_myControl
			// 
			this.m_myControl = new XT();
			this.m_myControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_myControl.Location = new System.Drawing.Point(0, 0);
			this.m_myControl.Name = "ctlBrochure1";
			this.m_myControl.Size = new System.Drawing.Size(737, 660);
			this.m_myControl.TabIndex = 0;
			// 
			// ModaDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(737, 660);
			this.Controls.Add(this.m_myControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "VW";
			this.ShowIcon = false;
			this.Text = "Broschüren";
			this.Load += new System.EventHandler(this.Moda_Load);
			this.ResumeLayout(false);
		}

		#endregion Windows Form Designer generated code
	}
}
