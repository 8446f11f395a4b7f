/*
 * Shows a small window, kept out of the taskbar, whose rich text box is filled on load with a
 * formatted notice. The notice is in German when JIR.O equals VFR.MW and in English otherwise.
 * InitializeComponent builds the text box and a docked OkCancel bar. The Load handler then
 * switches that bar to a single button and writes the notice piece by piece.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace A
{
	///<summary>
	/// Zentrales +Update Programm Informationsfenster
	///</summary>
	public class CW : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.RichTextBox reportArea;

		public CW()
		{
			InitializeComponent();
			this.ShowInTaskbar = false;
		}

		// Load Message
		private void RegisterForm_Load(object sender, System.EventArgs e)
		{
			bool isGerman = JIR.O == VFR.MW;
			// Only the window title changes here; in the German case the title set in
			// InitializeComponent stays.
			if(!isGerman)
				this.Text = "New Release";

			this.okCancel.SingleButton = true;

			// After clearing, each SelectedText assignment adds text at the caret using the font,
			// color and alignment set just before it, so reordering these lines changes which
			// piece gets which formatting.
			reportArea.Clear();
			reportArea.SelectionFont = new Font("Tahoma", 12, FontStyle.Bold);
            reportArea.SelectionColor = Color.Red;
			reportArea.SelectionAlignment = HorizontalAlignment.Center;
			reportArea.SelectedText = (isGerman ? "Weitere Eintragung vom 10.07.2016" : "News from 10.07.2016");
			reportArea.SelectionAlignment = HorizontalAlignment.Left;
			reportArea.SelectionColor = Color.Black;
			reportArea.SelectionFont = new Font("Tahoma", 10, FontStyle.Regular);
			reportArea.SelectedText = (isGerman ? "\r\n\r\nSehr geehrter B2B Partner," : "\r\n\r\nDear B2B Partner,");
			reportArea.SelectionFont = new Font("Tahoma", 10, FontStyle.Bold);
			reportArea.SelectedText = (isGerman ? "\r\nStudio.Tax" : "\r\nStudio.Tax International");
			reportArea.SelectionFont = new Font("Tahoma", 10, FontStyle.Regular);
			reportArea.SelectedText = (isGerman ? "\r\n\r\nDanke für Ihre laufenden Anliegen und viel Erfolg beim der Veranlagung." : "\r\n\r\nThank you for your Feedback today and we hope you are succesful in the tax filing.");
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.okCancel = new ZenleRex.OkCancel();
			this.reportArea = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 242);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(724, 46);
			this.okCancel.TabIndex = 0;
			// 
			// reportArea
			// 
			this.reportArea.Location = new System.Drawing.Point(12, 12);
			this.reportArea.Name = "reportArea";
			this.reportArea.Size = new System.Drawing.Size(700, 223);
			this.reportArea.TabIndex = 1;
			this.reportArea.Text = "";
			// 
			// CW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(724, 288);
			this.Controls.Add(this.reportArea);
			this.Controls.Add(this.okCancel);
			this.Name = "CW";
			this.Text = "Update Information";
			this.Load += new System.EventHandler(this.RegisterForm_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
