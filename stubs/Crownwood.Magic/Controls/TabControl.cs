// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program
// calls. A Windows Forms tab control that draws its own tabs: the shown tab in a gradient of the shared ThemeColor,
// each tab with its page's icon (or ImageList image) and title.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
	public class TabControl : System.Windows.Forms.TabControl
	{
		static Color themeColor = SystemColors.ActiveCaption;
		static readonly List<TabControl> shown = new List<TabControl>();
		bool autoScroll;

		public TabControl()
		{
			DrawMode = TabDrawMode.OwnerDrawFixed;
			Padding = new Point(12, 4);
			TabPages = new Collections.TabPageCollection(this);
		}

		/// <summary>The colour of the shown tab in every tab control; setting it repaints them all.</summary>
		public static Color ThemeColor
		{
			get => themeColor;
			set
			{
				themeColor = value;
				foreach (TabControl tabs in shown.ToArray())
					tabs.Invalidate();
			}
		}

		public new Collections.TabPageCollection TabPages { get; }

		public new TabPage SelectedTab
		{
			get => base.SelectedTab as TabPage;
			set => base.SelectedTab = value;
		}

		/// <summary>Raised when another page is shown.</summary>
		public event EventHandler SelectionChanged;

		/// <summary>Frames the shown tab with a one-pixel line, as in the IDE look.</summary>
		public bool IDEPixelArea { get; set; }

		/// <summary>Whether the pages scroll content larger than themselves; applies to the pages there and to come.</summary>
		public bool AutoScroll
		{
			get => autoScroll;
			set
			{
				autoScroll = value;
				foreach (System.Windows.Forms.TabPage page in base.TabPages)
					page.AutoScroll = value;
			}
		}

		/// <summary>Set by the wizard: the pages cover the whole control and no tab shows; showing a page leaves the focus where
		/// it is, so a page's Enter and Leave come only with the focus (Mono's tab control raises them on every switch and when it takes the focus).</summary>
		internal bool HideTabs { get; set; }

		public override Rectangle DisplayRectangle => HideTabs ? ClientRectangle : base.DisplayRectangle;

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (autoScroll && e.Control is ScrollableControl page)
				page.AutoScroll = true;
		}

		protected override void OnSelected(TabControlEventArgs e) { if (!HideTabs) base.OnSelected(e); }

		protected override void OnDeselected(TabControlEventArgs e) { if (!HideTabs) base.OnDeselected(e); }

		protected override void OnEnter(EventArgs e) { if (!HideTabs) base.OnEnter(e); }

		protected override void OnLeave(EventArgs e) { if (!HideTabs) base.OnLeave(e); }

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			SelectionChanged?.Invoke(this, e);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			shown.Add(this);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			shown.Remove(this);
			base.OnHandleDestroyed(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			Rectangle r = e.Bounds;
			if (HideTabs || e.Index < 0 || e.Index >= base.TabPages.Count || r.Width <= 0 || r.Height <= 0)
				return;
			System.Windows.Forms.TabPage page = base.TabPages[e.Index];
			bool current = e.Index == SelectedIndex;
			using (Brush back = current ? new LinearGradientBrush(r, ThemeColor, Color.White, LinearGradientMode.Vertical) : (Brush)new SolidBrush(SystemColors.Control))
				e.Graphics.FillRectangle(back, r);
			Image image = (page as TabPage)?.IconImage;
			if (image == null && ImageList != null && page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count)
				image = ImageList.Images[page.ImageIndex];
			int x = r.X + 4;
			if (image != null)
			{
				e.Graphics.DrawImage(image, x, r.Y + (r.Height - 16) / 2, 16, 16);
				x += 20;
			}
			TextRenderer.DrawText(e.Graphics, page.Text, Font, new Rectangle(x, r.Y, r.Right - x, r.Height), ForeColor,
				TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
			if (IDEPixelArea && current)
				e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
			base.OnDrawItem(e);
		}
	}
}
