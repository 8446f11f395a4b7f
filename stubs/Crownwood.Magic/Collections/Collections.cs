// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program
// calls. The collections of tab pages, wizard pages and docking contents.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Docking;
using TabControl = Crownwood.Magic.Controls.TabControl;
using TabPage = Crownwood.Magic.Controls.TabPage;

namespace Crownwood.Magic.Collections
{
	/// <summary>The pages of a TabControl, typed as this library's TabPage.</summary>
	public class TabPageCollection : IEnumerable
	{
		readonly System.Windows.Forms.TabControl.TabPageCollection pages;

		internal TabPageCollection(TabControl owner)
		{
			pages = ((System.Windows.Forms.TabControl)owner).TabPages;
		}

		public int Count => pages.Count;
		public TabPage this[int index] => (TabPage)pages[index];

		public TabPage Add(TabPage page)
		{
			pages.Add(page);
			return page;
		}

		public void AddRange(TabPage[] values) => pages.AddRange(values);
		internal void Insert(int index, TabPage page) => pages.Insert(index, page);
		public void Remove(TabPage page) => pages.Remove(page);
		public void Clear() => pages.Clear();
		public IEnumerator GetEnumerator() => pages.GetEnumerator();
	}

	/// <summary>The pages of a WizardControl, in order; the control shows each change at once.</summary>
	public class WizardPageCollection : IEnumerable
	{
		readonly List<WizardPage> pages = new List<WizardPage>();
		readonly WizardControl owner;

		internal WizardPageCollection(WizardControl owner)
		{
			this.owner = owner;
		}

		public int Count => pages.Count;
		public WizardPage this[int index] => pages[index];
		public bool Contains(WizardPage page) => pages.Contains(page);
		public int IndexOf(WizardPage page) => pages.IndexOf(page);
		public IEnumerator GetEnumerator() => pages.GetEnumerator();

		public void AddRange(WizardPage[] values)
		{
			foreach (WizardPage page in values)
				Insert(pages.Count, page);
		}

		public void Insert(int index, WizardPage page)
		{
			pages.Insert(index, page);
			owner.PageInserted(index, page);
		}

		public void Remove(WizardPage page)
		{
			if (pages.Remove(page))
				owner.PageRemoved(page);
		}
	}

	/// <summary>The contents a DockingManager knows of.</summary>
	public class ContentCollection
	{
		readonly List<Content> contents = new List<Content>();
		readonly DockingManager manager;

		internal ContentCollection(DockingManager manager)
		{
			this.manager = manager;
		}

		public int Count => contents.Count;
		public Content this[int index] => contents[index];

		/// <summary>Wraps the control as a content with that title; it shows once given a place by AddContentWithState.</summary>
		public Content Add(Control control, string title)
		{
			var content = new Content(manager, control, title);
			contents.Add(content);
			return content;
		}
	}
}
