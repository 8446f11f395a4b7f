using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace A {
	/// <summary>
	/// Start panel of the main window (tab BS): new return, new return from last year's file, open, the
	/// recent files (JIR.GS, "label separator path"), the other language and the updater. Each button
	/// raises its event for the window: JI (new, true from last year's file), HI (open), KI (open this
	/// file), GI (language switched), TI (run the updater).
	/// The statics hold the program's modes: XI (online edition), YI (return store mode, raising RI when
	/// it changes), the store CI, the version panel VI, and the filing dialog ZI.
	/// </summary>
	public class JL : UserControl {
		public delegate void EW(bool storeMode);
		public delegate void FW(object sender, string name);
		public delegate void GW(object sender, bool value);

		public static event EW RI;
		public event FW KI;
		public event GW JI;
		public event WaitCallback HI;
		public event WaitCallback GI;
		public event WaitCallback TI;

		public static bool XI;
		public static YFR CI;
		public static Control VI;
		private static bool yi;
		private static object zi;
		private static readonly List<JL> panels = new List<JL>();

		private Button m_new, m_newLast, m_open, m_language, m_update;
		private Label m_recentTitle;
		private FlowLayoutPanel m_recent;

		public JL(VIR taxReturn) {
			InitializeComponent();
			panels.Add(this);
			GS();
		}

		/// <summary>Return store mode: returns come from and go to the store CI.</summary>
		public static bool YI {
			get { return yi; }
			set {
				yi = value;
				if (RI != null) {
					RI(value);
				}
			}
		}

		/// <summary>The filing dialog (VW), made on first use and again once a filing has disposed it (a.QO, a.YO).</summary>
		public static object ZI {
			get { return zi != null && !((Form)zi).IsDisposed ? zi : (zi = new VW()); }
		}

		/// <summary>New return in the store (store mode's New).</summary>
		public static void AS() {
			PM.New(CI);
		}

		/// <summary>Open from the store: the store browser, closed once a return is opened.</summary>
		public static void RS() {
			using (Form browser = new Form()) {
				PM list = new PM();
				list.Dock = DockStyle.Fill;
				list.A += delegate { browser.Close(); };
				browser.Size = new System.Drawing.Size(640, 480);
				browser.Text = OZ.R(58424);
				browser.StartPosition = FormStartPosition.CenterParent;
				browser.Controls.Add(list);
				browser.ShowDialog();
			}
		}

		/// <summary>The online service's page (setting NM.VS.V) in the browser.</summary>
		public static void BI() {
			if (NM.VS.V.Length != 0) {
				Process.Start(NM.VS.V);
			}
		}

		public static void PI() {
			BI();
		}

		/// <summary>A return was opened or saved: every panel lists the recent files again.</summary>
		public static void WU() {
			foreach (JL panel in panels) {
				panel.GS();
			}
		}

		/// <summary>A save to the store finished: the panels are brought up to date.</summary>
		public static void DI() {
			WU();
		}

		/// <summary>Relabels the panel in the current language and lists the recent files that still exist.</summary>
		public void GS() {
			bool french = JIR.O == VFR.French;
			m_new.Text = french ? OZ.R(58585) : OZ.R(58381);
			m_newLast.Text = french ? OZ.R(58608) : OZ.R(58396);
			m_open.Text = french ? OZ.R(58651) : OZ.R(58424);
			m_recentTitle.Text = french ? OZ.R(58870) : OZ.R(58526);
			m_language.Text = french ? OZ.R(64650) : OZ.R(64667);
			m_update.Text = OZ.R(59614);
			m_recent.Controls.Clear();
			foreach (string recent in JIR.GS) {
				int separator = recent.IndexOf(OZ.R(58955));
				string path = recent.Substring(separator + 1);
				if (separator < 0 || !File.Exists(path)) {
					continue;
				}
				LinkLabel link = new LinkLabel();
				link.AutoSize = true;
				link.Text = recent.Substring(0, separator);
				link.Tag = path;
				link.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnRecent);
				m_recent.Controls.Add(link);
			}
		}

		private void OnRecent(object sender, LinkLabelLinkClickedEventArgs e) {
			if (KI != null) {
				KI(this, (string)((Control)sender).Tag);
			}
		}

		private void OnClick(object sender, System.EventArgs e) {
			if (sender == m_new || sender == m_newLast) {
				if (JI != null) {
					JI(this, sender == m_newLast);
				}
			} else if (sender == m_open) {
				if (HI != null) {
					HI(null);
				}
			} else if (sender == m_language) {
				JIR.O = JIR.O == VFR.French ? VFR.English : VFR.French;
				GS();
				if (GI != null) {
					GI(null);
				}
			} else if (TI != null) {
				TI(null);
			}
		}

		protected override void Dispose(bool disposing) {
			panels.Remove(this);
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_new = new Button();
			this.m_newLast = new Button();
			this.m_open = new Button();
			this.m_language = new Button();
			this.m_update = new Button();
			this.m_recentTitle = new Label();
			this.m_recent = new FlowLayoutPanel();
			this.SuspendLayout();
			Button[] buttons = { m_new, m_newLast, m_open, m_language, m_update };
			for (int i = 0; i < buttons.Length; i++) {
				buttons[i].Location = new System.Drawing.Point(24, 24 + i * 44);
				buttons[i].Size = new System.Drawing.Size(260, 36);
				buttons[i].TabIndex = i;
				buttons[i].Click += new System.EventHandler(this.OnClick);
				this.Controls.Add(buttons[i]);
			}
			this.m_recentTitle.Location = new System.Drawing.Point(320, 24);
			this.m_recentTitle.Size = new System.Drawing.Size(400, 20);
			this.m_recent.FlowDirection = FlowDirection.TopDown;
			this.m_recent.Location = new System.Drawing.Point(320, 48);
			this.m_recent.Size = new System.Drawing.Size(480, 400);
			this.m_recent.TabIndex = 5;
			this.Controls.Add(this.m_recentTitle);
			this.Controls.Add(this.m_recent);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Dock = DockStyle.Fill;
			this.Name = "JL";
			this.Size = new System.Drawing.Size(820, 480);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
