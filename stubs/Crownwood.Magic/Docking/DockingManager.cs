// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program
// calls. The docking manager puts contents (a control with a title) into windows docked at an edge of its form, with a
// caption (CaptionFont; ActiveTextColor while the window holds the focus, else InactiveTextColor) and a splitter to
// size them. The windows sit inside OuterControl and outside InnerControl in the form's docking order. Floating and
// auto-hidden windows are not offered, so DisplayLocation and AutoHideSize are only kept.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Collections;
using Crownwood.Magic.Common;

namespace Crownwood.Magic.Docking
{
	/// <summary>Where AddContentWithState puts a content.</summary>
	public enum State { DockLeft }

	public class DockingManager
	{
		readonly ContainerControl container;
		readonly List<Control> placed = new List<Control>();

		public DockingManager(ContainerControl container, VisualStyle vs)
		{
			this.container = container;
			Style = vs;
			Contents = new ContentCollection(this);
		}

		public VisualStyle Style { get; }
		public ContentCollection Contents { get; }

		/// <summary>The control (usually the one filling the form) that docked windows stay outside of.</summary>
		public Control InnerControl { get; set; }

		/// <summary>The control (a bar at an edge) that docked windows stay inside of, when there is no InnerControl.</summary>
		public Control OuterControl { get; set; }

		public Font CaptionFont { get; set; } = SystemFonts.CaptionFont;
		public Color ActiveTextColor { get; set; } = SystemColors.ActiveCaptionText;
		public Color InactiveTextColor { get; set; } = SystemColors.InactiveCaptionText;

		/// <summary>Shows the content in a new window docked as the state says, and returns the window.</summary>
		public Window AddContentWithState(Content content, State state)
		{
			var window = new Window(this, content) { Dock = DockStyle.Left, Width = content.DisplaySize.Width };
			var splitter = new Splitter { Dock = DockStyle.Left };
			Place(window);
			Place(splitter);
			return window;
		}

		public void ShowAllContents() => placed.ForEach(c => c.Visible = true);
		public void HideAllContents() => placed.ForEach(c => c.Visible = false);

		/// <summary>Adds the control to the form just behind InnerControl (or just ahead of OuterControl) in the docking
		/// order; each control placed later sits nearer the inner one.</summary>
		void Place(Control control)
		{
			Control.ControlCollection controls = container.Controls;
			int index = InnerControl != null && controls.Contains(InnerControl) ? controls.GetChildIndex(InnerControl) + 1
				: OuterControl != null && controls.Contains(OuterControl) ? controls.GetChildIndex(OuterControl) : controls.Count;
			controls.Add(control);
			controls.SetChildIndex(control, index);
			placed.Add(control);
		}
	}

	public class Content
	{
		readonly DockingManager manager;
		string fullTitle;

		internal Content(DockingManager manager, Control control, string title)
		{
			this.manager = manager;
			Control = control;
			Title = fullTitle = title;
		}

		public Control Control { get; }
		public string Title { get; set; }

		/// <summary>The text of the caption of the content's window.</summary>
		public string FullTitle
		{
			get => fullTitle;
			set
			{
				fullTitle = value;
				Window?.ShowCaption();
			}
		}

		/// <summary>The size of the content's window; docked at the left, its width is used.</summary>
		public Size DisplaySize { get; set; } = new Size(150, 150);
		public Point DisplayLocation { get; set; }
		public Size AutoHideSize { get; set; }

		/// <summary>Whether the caption offers a button that hides the window.</summary>
		public bool CloseButton { get; set; } = true;

		internal Window Window { get; set; }
	}

	/// <summary>A docked window showing one content under a caption.</summary>
	public class Window : Panel
	{
		readonly DockingManager manager;
		readonly Content content;
		readonly Label caption = new Label { Dock = DockStyle.Top, TextAlign = ContentAlignment.MiddleLeft };

		internal Window(DockingManager manager, Content content)
		{
			this.manager = manager;
			this.content = content;
			content.Window = this;
			content.Control.Dock = DockStyle.Fill;
			Controls.Add(content.Control);
			Controls.Add(caption);
			if (content.CloseButton)
			{
				var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat };
				close.Click += (s, e) => Visible = false;
				caption.Controls.Add(close);
			}
			ShowCaption();
		}

		/// <summary>Whether the user may move the window to another edge (this stand-in offers no moving).</summary>
		public bool RedockAllowed { get; set; } = true;

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			ShowCaption();
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			ShowCaption();
		}

		internal void ShowCaption()
		{
			bool active = ContainsFocus;
			caption.Text = content.FullTitle;
			caption.Font = manager.CaptionFont;
			caption.Height = manager.CaptionFont.Height + 6;
			caption.ForeColor = active ? manager.ActiveTextColor : manager.InactiveTextColor;
			caption.BackColor = active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption;
		}
	}
}
