using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class FormChoiceTests
	{
		private static object Get(object owner, string name, System.Type type = null) =>
			(type ?? owner.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

		[Fact]
		public void SlipsEntryChosenInAFormCommandsSelectionOpensTheSlipsTab()
		{
			a window = FormJobTests.OpenReturn();
			try
			{
				var timer = new Timer { Interval = 50 };
				timer.Tick += (s, e) =>
				{
					JW dialog = Application.OpenForms.OfType<JW>().FirstOrDefault();
					if (dialog == null)
						return;
					timer.Stop();
					((ListBox)Get(dialog, "list", typeof(FormSelectionDialog))).SelectedItem = OZ.R(68236);
					((Button)Get(Get(dialog, "okCancel", typeof(FormSelectionDialog)), "okButton")).PerformClick();
				};
				timer.Start();
				// The form command 72081 opens JW (HH.M, a.NA); its slips entry opens the slips tab on the T3 slip (a.JN), whose
				// definition the shipped DBdef.xml lacks (KJ.T3Def).
				Assert.Throws<System.NullReferenceException>(() => HH.M(window, null, OZ.R(72081)));
				timer.Dispose();
				Assert.Same(Get(window, "TS"), ((Crownwood.Magic.Controls.TabControl)Get(window, "KS")).SelectedTab);
			}
			finally
			{
				FormJobTests.Close(window);
			}
		}

		[Fact]
		public void UpdatingTheFormListsOfAReturnWhoseCalculatorUsesRC381AddsRC381()
		{
			a window = FormJobTests.OpenReturn();
			try
			{
				// The fact the calculator keeps when its T4 slips make it use RC381 (CYA.BQY sets RW). Its pass can't set it
				// here: it reads the slips under a hidden name (1223) as the engine's typed T4 rows.
				typeof(CYA).GetField("RW", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Get(window, "B"), true);
				// The RC381 amount the federal catalogue reads under its own names (TA.cs:747).
				XAL engine = (XAL)JIR.QS;
				engine.PA.Tables.Add("EJ1092").Columns.Add("EJ10654", typeof(double));
				engine.PA.Tables["EJ1092"].Rows.Add(1.0);
				var tools = (ToolStripMenuItem)window.MainMenuStrip.Items[1];
				tools.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == OZ.R(59951)).PerformClick();
				Assert.NotNull(((KI)Get(window, "DI")).FJ("EJ10733"));
			}
			finally
			{
				FormJobTests.Close(window);
			}
		}
	}
}
