using System.Windows.Forms;
using ZenleRex;

namespace A {
	/// <summary>
	/// Help table of a form line (YH.S / YH.U): row 0 of the table is the title and the summary, each
	/// following row one entry of five columns; column 5 marks entries that hold anything. KW(rows, row)
	/// selects the entry at table row <c>row</c>.
	/// </summary>
	public class KW : System.Windows.Forms.Form {
		private OkCancel m_okCancel;
		private Label m_summary;
		private ListView m_list;

		public KW(string[,] rows) : this(rows, -1) {
		}

		public KW(string[,] rows, int selected) {
			InitializeComponent();
			m_okCancel.SingleButton = true;
			Text = rows[0, 0];
			m_summary.Text = rows[0, 1];
			for (int c = 0; c < 5; c++) {
				m_list.Columns.Add("", c == 1 ? 260 : 90);
			}
			for (int r = 1; r < rows.GetLength(0); r++) {
				if (string.IsNullOrEmpty(rows[r, 5])) {
					continue;
				}
				ListViewItem item = new ListViewItem(new string[] { rows[r, 0], rows[r, 1], rows[r, 2], rows[r, 3], rows[r, 4] });
				item.Tag = r;
				m_list.Items.Add(item);
				if (r == selected) {
					item.Selected = true;
					item.EnsureVisible();
				}
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_okCancel = new OkCancel();
			this.m_summary = new Label();
			this.m_list = new ListView();
			this.SuspendLayout();
			this.m_okCancel.Dock = DockStyle.Bottom;
			this.m_okCancel.Name = "m_okCancel";
			this.m_okCancel.Size = new System.Drawing.Size(640, 46);
			this.m_okCancel.TabIndex = 1;
			this.m_summary.Dock = DockStyle.Top;
			this.m_summary.Padding = new Padding(8);
			this.m_summary.Name = "m_summary";
			this.m_summary.Size = new System.Drawing.Size(640, 60);
			this.m_list.Dock = DockStyle.Fill;
			this.m_list.FullRowSelect = true;
			this.m_list.HideSelection = false;
			this.m_list.MultiSelect = false;
			this.m_list.View = View.Details;
			this.m_list.Name = "m_list";
			this.m_list.TabIndex = 0;
			this.ClientSize = new System.Drawing.Size(640, 400);
			this.Controls.Add(this.m_list);
			this.Controls.Add(this.m_summary);
			this.Controls.Add(this.m_okCancel);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = "KW";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
