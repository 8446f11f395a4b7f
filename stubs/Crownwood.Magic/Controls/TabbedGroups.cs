// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program
// calls. Tabbed groups hold a sequence of leaves, each a tab control of pages. The program uses one leaf per group
// (AtLeastOneLeaf makes it), which fills the groups; no leaves are split off or dragged.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Collections;

namespace Crownwood.Magic.Controls
{
	public class TabbedGroups : UserControl, ISupportInitialize
	{
		bool atLeastOneLeaf;

		public TabbedGroups()
		{
			RootSequence = new TabGroupSequence(this);
		}

		/// <summary>The top level of the groups.</summary>
		public TabGroupSequence RootSequence { get; }

		/// <summary>The leaf last used (its pages shown or focused).</summary>
		public TabGroupLeaf ActiveLeaf { get; set; }

		/// <summary>A leaf given the room of the others; with the one leaf there is no room to share.</summary>
		public TabGroupLeaf ProminentLeaf { get; set; }

		/// <summary>Keeps a leaf in the groups at all times; set, it makes the first leaf when there is none.</summary>
		public bool AtLeastOneLeaf
		{
			get => atLeastOneLeaf;
			set
			{
				atLeastOneLeaf = value;
				if (value && RootSequence.Count == 0)
					ActiveLeaf = RootSequence.AddNewLeaf();
			}
		}

		/// <summary>When set, the user may not change the layout of the leaves (this stand-in offers no such change).</summary>
		public bool LayoutLock { get; set; }

		/// <summary>The colour of the bars between leaves.</summary>
		public Color ResizeBarColor
		{
			get => BackColor;
			set => BackColor = value;
		}

		void ISupportInitialize.BeginInit() => SuspendLayout();
		void ISupportInitialize.EndInit() => ResumeLayout();
	}

	public abstract class TabGroupBase
	{
		protected TabGroupBase(TabbedGroups tabbedGroups)
		{
			TabbedGroups = tabbedGroups;
		}

		public TabbedGroups TabbedGroups { get; }

		/// <summary>The control that shows this part of the groups.</summary>
		public abstract Control GroupControl { get; }
	}

	/// <summary>The leaves of the groups.</summary>
	public class TabGroupSequence : TabGroupBase
	{
		readonly List<TabGroupBase> children = new List<TabGroupBase>();

		internal TabGroupSequence(TabbedGroups tabbedGroups) : base(tabbedGroups) { }

		public override Control GroupControl => TabbedGroups;
		public int Count => children.Count;
		public TabGroupBase this[int index] => children[index];

		internal TabGroupLeaf AddNewLeaf()
		{
			var leaf = new TabGroupLeaf(TabbedGroups);
			children.Add(leaf);
			leaf.GroupControl.Dock = DockStyle.Fill;
			TabbedGroups.Controls.Add(leaf.GroupControl);
			return leaf;
		}
	}

	/// <summary>One tab control of pages within the groups.</summary>
	public class TabGroupLeaf : TabGroupBase
	{
		readonly TabControl tabControl = new TabControl();

		internal TabGroupLeaf(TabbedGroups tabbedGroups) : base(tabbedGroups)
		{
			tabControl.SelectionChanged += (s, e) => tabbedGroups.ActiveLeaf = this;
			tabControl.Enter += (s, e) => tabbedGroups.ActiveLeaf = this;
		}

		public override Control GroupControl => tabControl;
		public TabPageCollection TabPages => tabControl.TabPages;
	}
}
