using System.Windows.Forms;
using ZenleRex;

namespace A {
	/// <summary>
	/// Return store browser: the returns of the store JL.CI in a filterable list (UserSelect). Double-click
	/// opens one (static S: the main window opens it), New starts a return in the store (R), Close closes
	/// the chosen return (U). In history mode (PI) only opening is offered and it ends the browser (A).
	/// SS reloads the list.
	/// </summary>
	public class PM : UserControl {
		public delegate void BM(YFR store);
		public delegate void CM(YFR store, WFR entry);
		public delegate void DM(YFR store, int id);

		public static event CM S;
		public static event BM R;
		public static event DM U;
		public event BM A;

		private UserSelect m_list;
		private OkCancel m_okCancel;
		private WFR m_chosen;
		private bool m_history;

		public PM() {
			InitializeComponent();
			m_okCancel.OKLabel = "New";
			m_okCancel.CancelLabel = "Close";
			m_list.UserSelected += new UserSelect.UserSelectedHandler(this.Open);
			m_okCancel.OK_Click += new System.EventHandler(this.New);
			m_okCancel.Cancel_Click += new System.EventHandler(this.Close);
			SS();
		}

		/// <summary>History mode: opening an entry ends the browser, nothing else is offered.</summary>
		public bool PI {
			get { return m_history; }
			set { m_history = value; m_okCancel.Visible = !value; }
		}

		/// <summary>Reloads the list from the store.</summary>
		public void SS() {
			m_chosen = null;
			if (JL.CI != null) {
				m_list.UserProvider = JL.CI;
			}
		}

		/// <summary>Starts a new return in the store (JL.AS).</summary>
		internal static void New(YFR store) {
			if (R != null) {
				R(store);
			}
		}

		private void Open(WFR entry) {
			m_chosen = entry;
			if (entry != null && S != null) {
				S(JL.CI, entry);
			}
			if (A != null) {
				A(JL.CI);
			}
		}

		private void New(object sender, System.EventArgs e) {
			New(JL.CI);
		}

		private void Close(object sender, System.EventArgs e) {
			if (m_chosen != null && U != null) {
				U(JL.CI, m_chosen.N);
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_list = new UserSelect();
			this.m_okCancel = new OkCancel();
			this.SuspendLayout();
			this.m_list.Dock = DockStyle.Fill;
			this.m_list.Name = "m_list";
			this.m_list.TabIndex = 0;
			this.m_okCancel.Dock = DockStyle.Bottom;
			this.m_okCancel.OkHandled = true;
			this.m_okCancel.Name = "m_okCancel";
			this.m_okCancel.Size = new System.Drawing.Size(600, 46);
			this.m_okCancel.TabIndex = 1;
			this.Controls.Add(this.m_list);
			this.Controls.Add(this.m_okCancel);
			this.Name = "PM";
			this.Size = new System.Drawing.Size(600, 400);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
