using System.Windows.Forms;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace A {
	/// <summary>
	/// Start-up notice shown by the main window (a.cs) until the user ticks the box: then the setting
	/// the main window reads (OZ.R(95567)) is stored as OZ.R(10859) and the notice no longer opens.
	/// </summary>
	public class ST : System.Windows.Forms.Form {
		private OkCancel m_okCancel;
		private Label m_text;
		private CheckBox m_hide;

		public ST() {
			InitializeComponent();
			m_okCancel.SingleButton = true;
			m_text.Text = XAU.O(WAU.StartupMessage);
		}

		protected override void OnFormClosed(FormClosedEventArgs e) {
			if (m_hide.Checked) {
				ApplicationStorage.II(OZ.R(95567), OZ.R(10859));
			}
			base.OnFormClosed(e);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_okCancel = new OkCancel();
			this.m_text = new Label();
			this.m_hide = new CheckBox();
			this.SuspendLayout();
			this.m_okCancel.Dock = DockStyle.Bottom;
			this.m_okCancel.Name = "m_okCancel";
			this.m_okCancel.Size = new System.Drawing.Size(480, 46);
			this.m_okCancel.TabIndex = 1;
			this.m_text.Dock = DockStyle.Fill;
			this.m_text.Padding = new Padding(12);
			this.m_text.Name = "m_text";
			this.m_hide.Dock = DockStyle.Bottom;
			this.m_hide.Padding = new Padding(12, 0, 0, 0);
			this.m_hide.Name = "m_hide";
			this.m_hide.Text = OZ.R(95567);
			this.m_hide.TabIndex = 0;
			this.ClientSize = new System.Drawing.Size(480, 240);
			this.Controls.Add(this.m_text);
			this.Controls.Add(this.m_hide);
			this.Controls.Add(this.m_okCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ST";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = OZ.R(23977);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
