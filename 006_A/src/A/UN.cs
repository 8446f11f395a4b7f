using System.Collections.Generic;
using System.Windows.Forms;

namespace A {
	/// <summary>
	/// Return tree docked at the left of the main window: one node per open return (keyed by return id,
	/// holding its jurisdiction engine WZ), the return's forms below it. Clicking a return raises A
	/// (the window switches to it), clicking a form raises K with the form's name (the window runs it
	/// as a command). Linked spouse returns show each other's name as their tooltip.
	/// </summary>
	public class UN : UserControl, OH {
		public delegate void RH(object sender, int id, WZ engine);
		public delegate void SH(object sender, string name);

		public event RH A;
		public event SH K;

		private TreeView m_tree;
		private TreeNode m_current;
		private readonly Dictionary<int, int> m_links = new Dictionary<int, int>();

		public UN(VIR taxReturn) {
			InitializeComponent();
		}

		/// <summary>Number of open returns.</summary>
		public int II {
			get { return m_tree.Nodes.Count; }
		}

		/// <summary>Adds the return (or renames it when shown) and makes it the current one.</summary>
		public void E(string title, int id, WZ engine) {
			TreeNode node = Find(id);
			if (node == null) {
				node = m_tree.Nodes.Add(id.ToString(), title);
			}
			node.Text = title;
			node.Tag = engine;
			Select(node);
		}

		/// <summary>Adds the return linked with its spouse's return, whose title is spouseTitle.</summary>
		public void FI(string spouseTitle, string title, int id, WZ engine) {
			E(title, id, engine);
			foreach (TreeNode spouse in m_tree.Nodes) {
				if (spouse != m_current && spouse.Text == spouseTitle) {
					Link(m_current, spouse);
				}
			}
		}

		/// <summary>Links the current return with the shown return id, named title.</summary>
		public void FI(string title, int id) {
			TreeNode spouse = Find(id);
			if (m_current != null && spouse != null) {
				spouse.Text = title;
				Link(m_current, spouse);
			}
		}

		/// <summary>Unlinks the current return from its spouse's.</summary>
		public void QI() {
			if (m_current == null) {
				return;
			}
			int id = Id(m_current), other;
			if (m_links.TryGetValue(id, out other)) {
				m_links.Remove(other);
				TreeNode spouse = Find(other);
				if (spouse != null) {
					spouse.ToolTipText = "";
				}
			}
			m_links.Remove(id);
			m_current.ToolTipText = "";
		}

		/// <summary>Removes the current return.</summary>
		public void XI() {
			if (m_current != null) {
				XI(Id(m_current));
			}
		}

		/// <summary>Removes the return id.</summary>
		public void XI(int id) {
			TreeNode node = Find(id);
			if (node == null) {
				return;
			}
			int other;
			if (m_links.TryGetValue(id, out other)) {
				m_links.Remove(other);
			}
			m_links.Remove(id);
			if (node == m_current) {
				m_current = null;
			}
			node.Remove();
		}

		/// <summary>Selects the return at index and raises A for it.</summary>
		public void UI(int index) {
			if (index < 0 || index >= m_tree.Nodes.Count) {
				return;
			}
			Select(m_tree.Nodes[index]);
			OnReturn(m_current);
		}

		/// <summary>The engine of the return id; null when it is not shown.</summary>
		public WZ NI(int id) {
			TreeNode node = Find(id);
			return node == null ? null : node.Tag as WZ;
		}

		/// <summary>Whether the return id is shown.</summary>
		public bool P(int id) {
			return Find(id) != null;
		}

		/// <summary>The return id is now known as newId.</summary>
		public void OI(int id, int newId) {
			TreeNode node = Find(id);
			if (node == null) {
				return;
			}
			int other;
			if (m_links.TryGetValue(id, out other)) {
				m_links.Remove(id);
				m_links[newId] = other;
				m_links[other] = newId;
			}
			node.Name = newId.ToString();
		}

		/// <summary>The current return is now known as newId.</summary>
		public void WI(int newId) {
			if (m_current != null) {
				OI(Id(m_current), newId);
			}
		}

		/// <summary>The return id has a new engine (its province changed).</summary>
		public void MI(int id, WZ engine) {
			TreeNode node = Find(id);
			if (node != null) {
				node.Tag = engine;
			}
		}

		/// <summary>The current return, id, has a new engine and is selected again.</summary>
		public void TI(int id, WZ engine) {
			MI(id, engine);
			TreeNode node = Find(id);
			if (node != null) {
				Select(node);
			}
		}

		/// <summary>Lists below the current return the forms its federal and provincial views hold.</summary>
		public void YI(KI federal, KI provincial) {
			if (m_current == null) {
				return;
			}
			m_tree.BeginUpdate();
			m_current.Nodes.Clear();
			foreach (KI view in new KI[] { federal, provincial }) {
				if (view == null) {
					continue;
				}
				foreach (E form in view.TA) {
					if (form != null && view.FJ(form.C) != null) {
						m_current.Nodes.Add(form.C, form.C);
					}
				}
			}
			m_current.Expand();
			m_tree.EndUpdate();
		}

		/// <summary>Marks the current return's form named name (the page the window shows).</summary>
		public void DI(string name) {
			if (m_current == null) {
				return;
			}
			TreeNode[] found = m_current.Nodes.Find(name, false);
			m_tree.SelectedNode = found.Length > 0 ? found[0] : m_current;
		}

		private TreeNode Find(int id) {
			TreeNode[] found = m_tree.Nodes.Find(id.ToString(), false);
			return found.Length > 0 ? found[0] : null;
		}

		private static int Id(TreeNode node) {
			return int.Parse(node.Name);
		}

		private void Link(TreeNode node, TreeNode spouse) {
			m_links[Id(node)] = Id(spouse);
			m_links[Id(spouse)] = Id(node);
			node.ToolTipText = spouse.Text;
			spouse.ToolTipText = node.Text;
		}

		private void Select(TreeNode node) {
			m_current = node;
			m_tree.SelectedNode = node;
		}

		private void OnReturn(TreeNode node) {
			if (A != null) {
				A(this, Id(node), node.Tag as WZ);
			}
		}

		private void OnClick(object sender, TreeNodeMouseClickEventArgs e) {
			if (e.Node.Parent == null) {
				if (e.Node != m_current) {
					Select(e.Node);
					OnReturn(e.Node);
				}
			} else {
				if (e.Node.Parent != m_current) {
					Select(e.Node.Parent);
					OnReturn(e.Node.Parent);
				}
				if (K != null) {
					K(this, e.Node.Text);
				}
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.m_tree = new TreeView();
			this.SuspendLayout();
			this.m_tree.Dock = DockStyle.Fill;
			this.m_tree.HideSelection = false;
			this.m_tree.ShowNodeToolTips = true;
			this.m_tree.Name = "m_tree";
			this.m_tree.TabIndex = 0;
			this.m_tree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.OnClick);
			this.Controls.Add(this.m_tree);
			this.Name = "UN";
			this.Size = new System.Drawing.Size(250, 400);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
