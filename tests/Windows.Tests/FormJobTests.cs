using System;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class FormJobTests
	{
		private const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

		private static object Get(object owner, string name, Type type = null) => (type ?? owner.GetType()).GetField(name, Own).GetValue(owner);

		private static object Call(a window, string name, params object[] args) =>
			typeof(a).GetMethods(Own).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(window, args);

		/// <summary>
		/// The main window with a new return open as RT (a.NewOpenClose.cs:299) leaves it after the wizard: a new return made current
		/// (JIR.OS) with the wizard's tables (SG adds them), the identity the wizard writes (names, province type), then RT's own steps.
		/// </summary>
		internal static a OpenReturn()
		{
			a window = MainWindowTests.OpenMainWindow();
			window.Show();
			Application.DoEvents();
			typeof(a).GetField("KI", Own).SetValue(window, JIR.OS(true).BI);
			// Form code 400455 (KKU's calculator YSW), filer born in 1980 (tests/Shared/TestReturn.cs).
			XAL engine = TestReturn.Fill((XAL)JIR.QS, JVL.V(400455));
			new SG(true).Dispose();
			// What the wizard leaves in the return's identity table: names, return type (68434: KKU, view NI).
			VIR r = engine;
			r.GA(OZ.R(5918), OZ.R(5935), "Ann");
			r.GA(OZ.R(5918), OZ.R(5957), "Roy");
			r.GA(OZ.R(5918), OZ.R(68417), OZ.R(68434));
			Call(window, "SH");
			Call(window, "EG", true, false);
			JIR.QS.RS();
			WZ calculator = (WZ)Get(window, "B");
			((UN)Get(window, "XI")).E("Ann Roy", engine.GY, calculator);
			if (!calculator.HHI)
				calculator.FFI(true);
			Call(window, "BO", null, null);
			Call(window, "KH", true);
			return window;
		}

		/// <summary>Disposes the window (which then leaves the registry's events: MainWindowTests.OpenMainWindow).</summary>
		internal static void Close(a window) => window.Dispose();

		/// <summary>Runs test on a return open in the main window whose main form's first page is the page file lines (as
		/// the installed page file would give it), in the format VHJ.Load reads.</summary>
		private static void WithPage(string lines, Action<a> test)
		{
			string page = AppDomain.CurrentDomain.BaseDirectory + OZ.R(38225) + "EJ4527/EJ12832";
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(page));
			System.IO.File.WriteAllText(page, lines);
			try
			{
				Run(test);
			}
			finally
			{
				System.IO.File.Delete(page);
			}
		}

		private static void Run(Action<a> test)
		{
			a window = OpenReturn();
			try
			{
				test(window);
			}
			finally
			{
				Close(window);
			}
		}

		private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent) =>
			parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

		private static void Press(a window, int button) => ((AHJ)((Array)Get(window, "P")).GetValue(button)).PerformClick();

		/// <summary>Once a dialog T opens: pick on it, then its OK (the okCancel bar of T's declaring type owner). Dispose after the command.</summary>
		private static Timer Answer<T>(Action<T> pick, Type owner = null) where T : Form
		{
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (dialog == null)
					return;
				timer.Stop();
				pick(dialog);
				((Button)Get(Get(dialog, "okCancel", owner), "okButton")).PerformClick();
			};
			timer.Start();
			return timer;
		}

		[Fact]
		public void AmountTypedInAFormFieldIsStoredAndCalculateTotalsIt()
		{
			// One amount field on the T4 employment income cell.
			WithPage("A\t500\t100\t120\t14\tA\tT4\t" + JVL.V(4686) + "\t\n", window =>
			{
				THJ field = AllControls(window).OfType<NGJ>().SelectMany(p => p.E).OfType<THJ>().Single();
				field.EG();
				field.HU.Text = "50000";
				typeof(Control).GetMethod("OnKeyPress", Own).Invoke(field.HU, new object[] { new KeyPressEventArgs('\r') });
				XAL engine = (XAL)JIR.QS;
				Assert.Equal(50000.0, engine.JV("T4", JVL.V(4686)));
				Press(window, 5);
				var income = (VIW)engine.PA.UserIncome.Rows[0];
				Assert.Equal(50000.0, income.L);
				Assert.Equal(50000.0, income.XC);
			});
		}

		[Fact]
		public void ButtonOnAFormSendsItsCommandThroughTheWindowAndTheFormItNamesOpens()
		{
			// A button whose command names a form of the federal set that the return does not hold yet.
			const string form = "EJ17227";
			WithPage("B\t500\t100\t120\t20\tA\t\t\tGo\t" + form + "\n", window =>
			{
				var federal = (KI)Get(window, "DI");
				Assert.Null(federal.FJ(form));
				AllControls(window).OfType<NGJ>().SelectMany(p => p.Controls.OfType<Button>()).Single().PerformClick();
				Assert.NotNull(federal.FJ(form));
				TreeView tree = AllControls((Control)Get(window, "XI")).OfType<TreeView>().Single();
				Assert.True(tree.Nodes[0].Nodes.ContainsKey(form));
			});
		}

		[Fact]
		public void CalculateAndCheckListsTheCheckersMessagesInThePane()
		{
			Run(window =>
			{
				Press(window, 5);
				string pane = ((RichTextBox)Get(window, "AU")).Text;
				Assert.StartsWith(XAU.O(WAU.WW5), pane);
				Assert.Contains(BKW.S(ZenleRex.TaxEngine2019.MSGID.ADDRESS_CP_ERROR), pane);
			});
		}

		[Fact]
		public void FormTickedInTheAddRemoveDialogOpensAndIsListedInTheReturnTree()
		{
			Run(window =>
			{
				var federal = (KI)Get(window, "DI");
				string form = federal.TA.First(e => e.B && !e.NI).C;
				using (Answer<HW>(dialog =>
				{
					var list = (CheckedListBox)Get(dialog, "list");
					list.SetItemChecked(list.Items.IndexOf(form), true);
				}))
					Press(window, 6);
				Assert.NotNull(federal.FJ(form));
				TreeView tree = AllControls((Control)Get(window, "XI")).OfType<TreeView>().Single();
				Assert.True(tree.Nodes[0].Nodes.ContainsKey(form));
			});
		}

		[Fact]
		public void FormPickedInAFormCommandsSelectionOpensAndIsSelected()
		{
			Run(window =>
			{
				var federal = (KI)Get(window, "DI");
				string form = federal.TA.First(e => e.B && !e.NI).C;
				// The form command 136027 opens the federal selection DG (HH.M, a.OA); its choice goes to a.FA.
				using (Answer<DG>(dialog => ((ListBox)Get(dialog, "list", typeof(FormSelectionDialog))).SelectedItem = form, typeof(FormSelectionDialog)))
					HH.M(window, null, OZ.R(136027));
				Assert.NotNull(federal.FJ(form));
				Assert.True(((Crownwood.Magic.Controls.TabPage)((FS)Get(federal, "KS")).GetPageByKey(form).GUI).Selected);
			});
		}

		[Fact]
		public void UpdatingTheFormListsClosesAFormTheReturnDoesNotNeed()
		{
			Run(window =>
			{
				var federal = (KI)Get(window, "DI");
				string form = federal.TA.First(e => e.B && !e.NI).C;
				window.FA(form);
				Assert.NotNull(federal.FJ(form));
				// Tools, item G (its English text), PO.
				var tools = (ToolStripMenuItem)window.MainMenuStrip.Items[1];
				tools.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == OZ.R(60053)).PerformClick();
				Assert.Null(federal.FJ(form));
				TreeView tree = AllControls((Control)Get(window, "XI")).OfType<TreeView>().Single();
				Assert.False(tree.Nodes[0].Nodes.ContainsKey(form));
			});
		}

		[Fact]
		public void SlipButtonInTheFormListShowsItsSlipGridInTheSlipPanel()
		{
			Run(window =>
			{
				var slips = (Crownwood.Magic.Controls.TabPage)Get(window, "TS");
				((Crownwood.Magic.Controls.TabControl)Get(window, "KS")).SelectedTab = slips;
				Application.DoEvents();
				// The list's first button (68089) stands for the T4 slip (a.JN: TI.L).
				AllControls((Control)Get(window, "IU")).OfType<AHJ>().Single(b => b.Text == OZ.R(68089)).PerformClick();
				Application.DoEvents();
				AJ grid = AllControls(slips).OfType<AJ>().Single();
				Assert.Equal("T4", ((string[,])Get(grid, "data"))[0, 1]);
				Assert.Equal("T4", ((ZJ)Get(window, "TI")).T);
			});
		}
	}
}
