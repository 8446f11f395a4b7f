using System.Windows.Forms;
using ZenleRex;

namespace A {
	/// <summary>
	/// Error dialog of the program's last-chance handler (a.IO): shows the message, source and stack
	/// trace it is given, read-only so the user can copy them, and closes with Done.
	/// </summary>
	public class NW : System.Windows.Forms.Form {
		private OkCancel m_okCancel;
		private TextBox m_text;

		public NW(string text) {
			InitializeComponent();
			m_okCancel.SingleButton = true;
			m_text.Text = text;
			m_text.Select(0, 0);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_okCancel = new OkCancel();
			this.m_text = new TextBox();
			this.SuspendLayout();
			this.m_okCancel.Dock = DockStyle.Bottom;
			this.m_okCancel.Name = "m_okCancel";
			this.m_okCancel.Size = new System.Drawing.Size(560, 46);
			this.m_okCancel.TabIndex = 1;
			this.m_text.Dock = DockStyle.Fill;
			this.m_text.Multiline = true;
			this.m_text.ReadOnly = true;
			this.m_text.ScrollBars = ScrollBars.Both;
			this.m_text.WordWrap = false;
			this.m_text.Name = "m_text";
			this.m_text.TabIndex = 0;
			this.ClientSize = new System.Drawing.Size(560, 320);
			this.Controls.Add(this.m_text);
			this.Controls.Add(this.m_okCancel);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = "NW";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = OZ.R(23977);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
