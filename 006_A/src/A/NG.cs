using System.Windows.Forms;
using ZenleRex;

namespace A {
	/// <summary>
	/// Asked on exit while the program is not activated (ApplicationStorage.UI(), a.NM): the same notice
	/// the disabled jobs show (a.YH), with OK to exit and Cancel to stay.
	/// </summary>
	public class NG : System.Windows.Forms.Form {
		private OkCancel m_okCancel;
		private Label m_text;

		public NG() {
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_okCancel = new OkCancel();
			this.m_text = new Label();
			this.SuspendLayout();
			this.m_okCancel.Dock = DockStyle.Bottom;
			this.m_okCancel.Name = "m_okCancel";
			this.m_okCancel.Size = new System.Drawing.Size(420, 46);
			this.m_okCancel.TabIndex = 0;
			this.m_text.Dock = DockStyle.Fill;
			this.m_text.Padding = new Padding(12);
			this.m_text.Name = "m_text";
			this.m_text.Text = OZ.R(64102);
			this.ClientSize = new System.Drawing.Size(420, 160);
			this.Controls.Add(this.m_text);
			this.Controls.Add(this.m_okCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NG";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = OZ.R(64322);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
