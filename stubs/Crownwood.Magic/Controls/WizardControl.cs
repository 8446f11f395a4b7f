// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program
// calls. A wizard: a heading (Title, the page's CaptionTitle and SubTitle, Picture), the pages in a tab control that
// shows no tabs, and a row of Help, Back, Next, Finish and Cancel buttons. Next and Back raise their events and, unless
// cancelled, move to the next or previous active page; entering a page raises WizardPageEnter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Collections;

namespace Crownwood.Magic.Controls
{
	public class WizardControl : UserControl
	{
		/// <summary>For a button's Show/Enable setting: Default lets the wizard decide from the page.</summary>
		public enum Status { Default, Yes, No }

		public delegate void WizardPageHandler(WizardPage wp, WizardControl wc);

		public event WizardPageHandler WizardPageEnter;
		public event CancelEventHandler NextClick;
		public event CancelEventHandler BackClick;
		public event EventHandler FinishClick;
		public event EventHandler CancelClick;

		readonly Panel heading = new Panel { Dock = DockStyle.Top, Height = 64, BackColor = SystemColors.Window, Padding = new Padding(8, 4, 4, 4) };
		readonly Label titleLabel = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(SystemFonts.DialogFont, FontStyle.Bold) };
		readonly Label pageLabel = new Label { Dock = DockStyle.Fill };
		readonly PictureBox picture = new PictureBox { Dock = DockStyle.Right, Width = 64, SizeMode = PictureBoxSizeMode.Zoom };
		readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
		Status showBack, showNext, showFinish, showCancel, showHelp, enableBack, enableNext, enableFinish, enableCancel, enableHelp;
		int selectedIndex = -1;
		WizardPage entered;
		bool selecting;

		public WizardControl()
		{
			TabControl = new TabControl { Dock = DockStyle.Fill, HideTabs = true };
			WizardPages = new WizardPageCollection(this);
			BackButton = AddButton("< Back", (s, e) => Move(BackClick, Step(-1)));
			NextButton = AddButton("Next >", (s, e) => Move(NextClick, Step(1)));
			FinishButton = AddButton("Finish", (s, e) => FinishClick?.Invoke(this, EventArgs.Empty));
			CancelButton = AddButton("Cancel", (s, e) => CancelClick?.Invoke(this, EventArgs.Empty));
			HelpButton = AddButton("Help", null);
			buttons.Controls.SetChildIndex(CancelButton, 0);
			buttons.Controls.SetChildIndex(FinishButton, 1);
			buttons.Controls.SetChildIndex(NextButton, 2);
			buttons.Controls.SetChildIndex(BackButton, 3);
			heading.Controls.Add(pageLabel);
			heading.Controls.Add(picture);
			heading.Controls.Add(titleLabel);
			Controls.Add(TabControl);
			Controls.Add(heading);
			Controls.Add(buttons);
			ShowState();
		}

		public WizardPageCollection WizardPages { get; }

		/// <summary>The tab control holding the pages.</summary>
		public TabControl TabControl { get; }

		public Button BackButton { get; }
		public Button NextButton { get; }
		public Button FinishButton { get; }
		public Button CancelButton { get; }
		public Button HelpButton { get; }

		public string Title
		{
			get => titleLabel.Text;
			set => titleLabel.Text = value;
		}

		public Image Picture
		{
			get => picture.Image;
			set => picture.Image = value;
		}

		/// <summary>The index of the shown page; setting it shows that page and raises WizardPageEnter.</summary>
		public int SelectedIndex
		{
			get => selectedIndex;
			set
			{
				selectedIndex = value;
				ShowState();
			}
		}

		// Default: shown, except Help.
		public Status ShowBackButton { get => showBack; set { showBack = value; ShowState(); } }
		public Status ShowNextButton { get => showNext; set { showNext = value; ShowState(); } }
		public Status ShowFinishButton { get => showFinish; set { showFinish = value; ShowState(); } }
		public Status ShowCancelButton { get => showCancel; set { showCancel = value; ShowState(); } }
		public Status ShowHelpButton { get => showHelp; set { showHelp = value; ShowState(); } }

		// Default: Back and Next when there is an active page that way, Finish when there is none after, Cancel and Help always.
		public Status EnableBackButton { get => enableBack; set { enableBack = value; ShowState(); } }
		public Status EnableNextButton { get => enableNext; set { enableNext = value; ShowState(); } }
		public Status EnableFinishButton { get => enableFinish; set { enableFinish = value; ShowState(); } }
		public Status EnableCancelButton { get => enableCancel; set { enableCancel = value; ShowState(); } }
		public Status EnableHelpButton { get => enableHelp; set { enableHelp = value; ShowState(); } }

		internal void PageInserted(int index, WizardPage page)
		{
			TabControl.TabPages.Insert(index, page);
			if (selectedIndex >= index && entered != null)
				selectedIndex++;
			ShowState();
		}

		internal void PageRemoved(WizardPage page)
		{
			TabControl.TabPages.Remove(page);
			if (entered != null && WizardPages.Contains(entered))
				selectedIndex = WizardPages.IndexOf(entered);
			ShowState();
		}

		/// <summary>The index of the nearest active page in that direction from the shown one, or -1.</summary>
		int Step(int direction)
		{
			for (int i = selectedIndex + direction; i >= 0 && i < WizardPages.Count; i += direction)
				if (WizardPages[i].IsActive)
					return i;
			return -1;
		}

		void Move(CancelEventHandler handler, int target)
		{
			var e = new CancelEventArgs();
			handler?.Invoke(this, e);
			if (!e.Cancel && target >= 0)
				SelectedIndex = target;
		}

		Button AddButton(string text, EventHandler click)
		{
			var button = new Button { Text = text, AutoSize = true };
			if (click != null)
				button.Click += click;
			buttons.Controls.Add(button);
			return button;
		}

		static bool Is(Status status, bool byDefault) => status == Status.Default ? byDefault : status == Status.Yes;

		/// <summary>Brings the shown page, heading and buttons in line with the settings.</summary>
		internal void ShowState()
		{
			int count = WizardPages.Count;
			if (count > 0)
				selectedIndex = Math.Max(0, Math.Min(selectedIndex, count - 1));
			WizardPage page = count > 0 ? WizardPages[selectedIndex] : null;
			// A page's Leave/Enter handlers may change the buttons while the tab is being switched: no second switch then.
			if (page != null && TabControl.SelectedTab != page && !selecting)
				try { selecting = true; TabControl.SelectedTab = page; } finally { selecting = false; }
			heading.Visible = page == null || !page.FullPage;
			pageLabel.Text = page == null ? "" : page.CaptionTitle + Environment.NewLine + page.SubTitle;
			BackButton.Visible = Is(showBack, true);
			NextButton.Visible = Is(showNext, true);
			FinishButton.Visible = Is(showFinish, true);
			CancelButton.Visible = Is(showCancel, true);
			HelpButton.Visible = Is(showHelp, false);
			BackButton.Enabled = Is(enableBack, Step(-1) >= 0);
			NextButton.Enabled = Is(enableNext, Step(1) >= 0);
			FinishButton.Enabled = Is(enableFinish, Step(1) < 0);
			CancelButton.Enabled = Is(enableCancel, true);
			HelpButton.Enabled = Is(enableHelp, true);
			if (page != entered)
			{
				entered = page;
				if (page != null)
					WizardPageEnter?.Invoke(page, this);
			}
		}
	}
}
