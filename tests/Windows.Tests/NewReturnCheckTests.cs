using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Crownwood.Magic.Controls;
using Xunit;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace Windows.Tests
{
	/// <summary>A return as the program makes it (File > New: the wizard to Finish, a.RT), then calculate and check.</summary>
	public class NewReturnCheckTests
	{
		const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

		static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Own).GetValue(owner);

		static object Call(a window, string name, params object[] args) =>
			typeof(a).GetMethods(Own).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(window, args);

		/// <summary>Answers the wizard's page as a user does (the province on the address page, V), then Next; Finish once it is on.</summary>
		static void Step(SG wizard, string province)
		{
			var L = Field<WizardControl>(wizard, "L");
			WizardPage page = L.WizardPages[L.SelectedIndex];
			if (L.FinishButton.Enabled && L.SelectedIndex > 1)
			{
				L.FinishButton.PerformClick();
				return;
			}
			if (L.SelectedIndex == 1)
			{
				Field<TextBox>(wizard, "RI").Focus();
				Field<RadioButton>(wizard, "EA").Checked = true;
				Field<TextBox>(wizard, "RI").Text = "Ann";
				Field<TextBox>(wizard, "AI").Text = "Roy";
				Field<TextBox>(wizard, "MI").Text = "1980";
				Field<ComboBox>(wizard, "TJ").SelectedIndex = Field<ComboBox>(wizard, "NI").SelectedIndex = 0;
				Field<TextBox>(wizard, "CI").Text = "046";
				Field<TextBox>(wizard, "VI").Text = "454";
				Field<TextBox>(wizard, "ZI").Text = "286";
			}
			else if (page == Field<WizardPage>(wizard, "V"))
			{
				Field<TextBox>(wizard, "QS").Focus();
				Field<TextBox>(wizard, "QS").Text = "Main Street";
				Field<ComboBox>(wizard, "LS").SelectedIndex = 0;
				Field<TextBox>(wizard, "PU").Text = "H2X";
				Field<TextBox>(wizard, "EU").Text = "1Y4";
				Field<ComboBox>(wizard, "ZU").SelectedItem = province;
			}
			else if (page == Field<WizardPage>(wizard, "OJ"))
			{
				Field<ComboBox>(wizard, "XM").Focus();
				Field<ComboBox>(wizard, "XM").SelectedIndex = 2;
			}
			else if (page == Field<WizardPage>(wizard, "FM"))
				Field<CheckBox>(wizard, "WL").Checked = true;
			L.NextButton.Focus();
			L.NextButton.PerformClick();
		}

		[Theory]
		[InlineData(68434)]
		[InlineData(68836)]
		public void ReturnTheWizardMakesIsCalculatedAndCheckedFromTheToolbar(int province)
		{
			using (a window = MainWindowTests.OpenMainWindow())
			{
				window.Show();
				Application.DoEvents();
				// File > New (a.RT, a.NewOpenClose.cs:299) past its first line, the trial limit (which throws on its hidden string):
				// a new return in a new slot, the wizard walked to Finish.
				typeof(a).GetField("KI", Own).SetValue(window, JIR.OS(true).BI);
				var timer = new Timer { Interval = 50 };
				bool busy = false;
				timer.Tick += (s, e) =>
				{
					Form other = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != window && !(f is SG) && f.Visible);
					if (other != null) other.DialogResult = DialogResult.No;
					else if (!busy && Application.OpenForms.OfType<SG>().FirstOrDefault(f => f.Visible) is SG w) { busy = true; w.BeginInvoke((Action)(() => { try { Step(w, OZ.R(province)); } finally { busy = false; } })); }
				};
				timer.Start();
				using (var wizard = new SG(true)) wizard.ShowDialog(window);
				timer.Dispose();
				// The birth date the engine reads (the wizard keeps its own under the program's names).
				XAL engine = (XAL)JIR.QS;
				((WIW)engine.PA.UserInfo.Rows[0]).VY = "19800101";
				// RT's steps after the wizard (a.NewOpenClose.cs:357-440) for a return without a spouse.
				Call(window, "SH");
				Call(window, "EG", true, false);
				JIR.QS.RS();
				Field<UN>(window, "XI").E("Ann Roy", engine.GY, Field<WZ>(window, "B"));
				if (!Field<WZ>(window, "B").HHI) Field<WZ>(window, "B").FFI(true);
				Call(window, "BO", null, null);
				Call(window, "KH", true);
				// The toolbar's calculate-and-check button (JO), once the wizard has given the window back its input.
				((AHJ)Field<Array>(window, "P").GetValue(5)).PerformClick();
				string pane = Field<RichTextBox>(window, "AU").Text;
				Assert.StartsWith(XAU.O(WAU.WW5), pane);
				// The wizard keeps the address under the program's names, so the checker finds the engine's empty.
				Assert.Contains(BKW.S(ZenleRex.TaxEngine2019.MSGID.ADDRESS_CP_ERROR), pane);
			}
		}
	}
}
