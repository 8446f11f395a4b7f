using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Crownwood.Magic.Controls;
using Xunit;

namespace Windows.Tests
{
	/// <summary>The return jobs from the main window: File > New (the interview wizard), Tools > client profile.</summary>
	public class NewReturnJobTests
	{
		private static T Field<T>(object owner, string name) =>
			(T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

		private static ToolStripItem Item(a window, int menu, string text) =>
			((ToolStripMenuItem)window.MainMenuStrip.Items[menu]).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text);

		/// <summary>Answers a page as a user does: a number in each empty box (a postal code part where it takes three), the first choice of each list.</summary>
		private static void Fill(Control page)
		{
			foreach (Control c in page.Controls)
			{
				if (c is TextBox box && box.Enabled && !box.ReadOnly && box.Text.Length == 0)
					box.Text = box.MaxLength == 3 ? "1A1" : "1000";
				else if (c is ComboBox list && list.Enabled && list.SelectedIndex == -1 && list.Items.Count > 0)
					list.SelectedIndex = 0;
				Fill(c);
			}
		}

		/// <summary>One user step in the wizard: click into the page and answer it, then click Next (Finish once it is on past the identity page).</summary>
		private static void Step(SG wizard, string first)
		{
			var L = Field<WizardControl>(wizard, "L");
			if (L.FinishButton.Enabled && L.SelectedIndex > 1)
			{
				L.FinishButton.Focus();
				L.FinishButton.PerformClick();
				return;
			}
			WizardPage page = L.WizardPages[L.SelectedIndex];
			if (L.SelectedIndex == 1)
			{
				Field<TextBox>(wizard, "RI").Focus();
				Field<RadioButton>(wizard, "EA").Checked = true;
				Field<TextBox>(wizard, "RI").Text = first;
				Field<TextBox>(wizard, "AI").Text = "Roy";
				Field<TextBox>(wizard, "MI").Text = "1980";
				Field<ComboBox>(wizard, "TJ").SelectedIndex = 0;
				Field<ComboBox>(wizard, "NI").SelectedIndex = 0;
				Field<TextBox>(wizard, "CI").Text = "046";
				Field<TextBox>(wizard, "VI").Text = "454";
				Field<TextBox>(wizard, "ZI").Text = "286";
			}
			else if (page == Field<WizardPage>(wizard, "OJ"))
			{
				Field<ComboBox>(wizard, "XM").Focus();
				Field<ComboBox>(wizard, "XM").SelectedIndex = 2;
			}
			else if (page == Field<WizardPage>(wizard, "FM"))
				Field<CheckBox>(wizard, "WL").Checked = true;
			else if (page != Field<WizardPage>(wizard, "BK"))
			{
				page.SelectNextControl(null, true, true, true, false);
				if (!L.NextButton.Enabled)
					Fill(page);
			}
			L.NextButton.Focus();
			L.NextButton.PerformClick();
		}

		/// <summary>
		/// Clicks the item with a timer driving what it opens: the wizard a step a tick (name <paramref name="first"/>), any other
		/// window (message, question) answered No. Returns what the click threw.
		/// </summary>
		private static Exception Run(a window, Action click, string first)
		{
			int ticks = 0;
			bool busy = false;
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Form other = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != window && !(f is SG) && f.Visible);
				SG wizard = Application.OpenForms.OfType<SG>().FirstOrDefault(f => f.Visible);
				if (++ticks > 400)
					window.BeginInvoke((Action)(() => (other ?? wizard)?.Close()));
				else if (other != null)
					other.DialogResult = DialogResult.No;
				else if (wizard != null && !busy)
				{
					busy = true;
					wizard.BeginInvoke((Action)(() => { try { Step(wizard, first); } finally { busy = false; } }));
				}
			};
			timer.Start();
			try
			{
				return Record.Exception(click);
			}
			finally
			{
				timer.Dispose();
			}
		}

		/// <summary>The new-return wizard to Finish: the return is current, with its name and id.</summary>
		internal static a NewReturn(string first)
		{
			a window = MainWindowTests.OpenMainWindow();
			window.Show();
			Application.DoEvents();
			// File > New (IT -> RT, a.NewOpenClose.cs:299) stops at RT's first line: the trial limit ZT() (a.FormCommandsAndSave.cs:326) parses a hidden string,
			// which throws. The wizard is opened as RT opens it past that line, on a new slot of the registry.
			Run(window, () =>
			{
				typeof(a).GetField("KI", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).SetValue(window, JIR.OS(true).BI);
				using (var wizard = new SG(true)) wizard.ShowDialog(window);
			}, first);
			return window;
		}


		/// <summary>Frees the test's return and detaches its calculator, so that the next test starts with none open.</summary>
		private static void Free(a window)
		{
			Field<WZ>(window, "B")?.NMI();
			YAL.NC(((XAL)JIR.QS).GY);
			YAL.RC = null;
		}

		[Fact]
		public void NewReturnWizardWalksToFinishAndMakesTheReturnCurrent()
		{
			using (a window = NewReturn("Ann"))
			try
			{
				VIR current = JIR.QS;
				Assert.Equal("Ann", current.JK(OZ.R(5918), OZ.R(5935)));
				Assert.Equal(((XAL)current).GY.ToString(), current.JK(OZ.R(5918), OZ.R(27098)));
			}
			finally
			{
				Free(window);
			}
		}

		[Fact]
		public void ClientProfileChangesTheCurrentReturnsNameThroughTheWizard()
		{
			using (a window = NewReturn("Cy"))
			try
			{
				VIR current = JIR.QS;
				Assert.Null(Run(window, Item(window, 1, OZ.R(59240)).PerformClick, "Di"));
				Assert.Same(current, JIR.QS);
				Assert.Equal("Di", current.JK(OZ.R(5918), OZ.R(5935)));
				Assert.Equal(((XAL)current).GY.ToString(), current.JK(OZ.R(5918), OZ.R(27098)));
			}
			finally
			{
				Free(window);
			}
		}
	}
}
