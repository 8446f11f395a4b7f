using System.IO;
using System.Windows.Forms;
using ZenleRex;

namespace A {
	/// <summary>
	/// Notice and terms dialog. PK(notice) shows a downloaded notice with Done. PK(path, true) shows the
	/// terms file at path (or the text itself when no such file exists) and asks OK or Cancel: Cancel
	/// stops the filing that opened it. PK(true) asks the same question with the text left to the caption.
	/// </summary>
	public class PK : System.Windows.Forms.Form {
		private OkCancel m_okCancel;
		private TextBox m_text;

		public PK(string notice) : this(notice, false) {
		}

		public PK(bool ask) : this(null, ask) {
		}

		public PK(string text, bool ask) {
			InitializeComponent();
			m_okCancel.SingleButton = !ask;
			if (ask && !string.IsNullOrEmpty(text) && File.Exists(text)) {
				text = File.ReadAllText(text);
			}
			m_text.Text = text ?? "";
			m_text.Select(0, 0);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_okCancel = new OkCancel();
			this.m_text = new TextBox();
			this.SuspendLayout();
			this.m_okCancel.Dock = DockStyle.Bottom;
			this.m_okCancel.Name = "m_okCancel";
			this.m_okCancel.Size = new System.Drawing.Size(600, 46);
			this.m_okCancel.TabIndex = 1;
			this.m_text.Dock = DockStyle.Fill;
			this.m_text.Multiline = true;
			this.m_text.ReadOnly = true;
			this.m_text.ScrollBars = ScrollBars.Vertical;
			this.m_text.Name = "m_text";
			this.m_text.TabIndex = 0;
			this.ClientSize = new System.Drawing.Size(600, 420);
			this.Controls.Add(this.m_text);
			this.Controls.Add(this.m_okCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PK";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = OZ.R(23977);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
