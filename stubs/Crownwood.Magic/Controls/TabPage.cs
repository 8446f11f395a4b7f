// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program
// calls. A tab page is a Windows Forms tab page with a title, an icon, one hosted control and a Selected flag.
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
	public class TabPage : System.Windows.Forms.TabPage
	{
		/// <summary>The properties whose change PropertyChanged reports.</summary>
		public enum Property { Title, Control, Icon, Selected }

		public delegate void PropChangeHandler(TabPage page, Property prop, object oldValue);

		public event PropChangeHandler PropertyChanged;

		Control control;
		Icon icon;
		bool selected;

		public TabPage() { }

		public TabPage(string title) : base(title) { }

		/// <summary>The text on the page's tab.</summary>
		public string Title
		{
			get => Text;
			set
			{
				string old = Text;
				Text = value;
				Changed(Property.Title, old);
			}
		}

		/// <summary>The one control the page hosts, filling it; setting another takes the first away.</summary>
		public Control Control
		{
			get => control;
			set
			{
				Control old = control;
				if (old != null) Controls.Remove(old);
				control = value;
				if (value != null)
				{
					value.Dock = DockStyle.Fill;
					Controls.Add(value);
				}
				Changed(Property.Control, old);
			}
		}

		/// <summary>Drawn on the tab instead of the ImageList image when set.</summary>
		public Icon Icon
		{
			get => icon;
			set
			{
				Icon old = icon;
				icon = value;
				IconImage = value?.ToBitmap();
				Parent?.Invalidate();
				Changed(Property.Icon, old);
			}
		}

		internal Image IconImage { get; private set; }

		/// <summary>Whether this is the shown page of its tab control; a page marked before it is added is shown when added.</summary>
		public bool Selected
		{
			get => Parent is System.Windows.Forms.TabControl tabs ? tabs.SelectedTab == this : selected;
			set
			{
				bool old = Selected;
				selected = value;
				if (value && Parent is System.Windows.Forms.TabControl tabs)
					tabs.SelectedTab = this;
				Changed(Property.Selected, old);
			}
		}

		protected override void OnParentChanged(System.EventArgs e)
		{
			base.OnParentChanged(e);
			if (selected && Parent is System.Windows.Forms.TabControl tabs)
				tabs.SelectedTab = this;
		}

		void Changed(Property property, object oldValue) => PropertyChanged?.Invoke(this, property, oldValue);
	}
}
