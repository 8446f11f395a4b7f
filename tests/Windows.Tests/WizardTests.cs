using System.Reflection;
using System.Windows.Forms;
using A;
using Crownwood.Magic.Controls;
using Xunit;

namespace Windows.Tests
{
	public class WizardTests
	{
		private static T Field<T>(object owner, string name) =>
			(T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

		private static void Next(WizardControl L)
		{
			L.NextButton.Focus();
			L.NextButton.PerformClick();
			Application.DoEvents();
		}

		/// <summary>Answers the identity page: filer, status, birth year and the SIN in its three boxes.</summary>
		private static void Identity(SG wizard, string sin)
		{
			Field<TextBox>(wizard, "RI").Focus();
			Field<RadioButton>(wizard, "EA").Checked = true;
			Field<TextBox>(wizard, "RI").Text = "Ann";
			Field<TextBox>(wizard, "AI").Text = "Roy";
			Field<TextBox>(wizard, "MI").Text = "1980";
			Field<ComboBox>(wizard, "TJ").SelectedIndex = 0;
			Field<ComboBox>(wizard, "NI").SelectedIndex = 0;
			Field<TextBox>(wizard, "CI").Text = sin.Substring(0, 3);
			Field<TextBox>(wizard, "VI").Text = sin.Substring(3, 3);
			Field<TextBox>(wizard, "ZI").Text = sin.Substring(6);
		}

		/// <summary>Answers a page as a user does: a number in each empty box (three characters where it takes three), the first choice of each list.</summary>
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

		[Fact]
		public void NewReturnWizardHoldsNextUntilTheFilersIdentityIsCompleteAndValid()
		{
			XAL engine = YAL.XC(true);
			try
			{
				using (var wizard = new SG(true))
				{
					wizard.Show();
					var L = Field<WizardControl>(wizard, "L");
					Next(L);
					Assert.Equal(1, L.SelectedIndex);
					Field<TextBox>(wizard, "RI").Focus();
					Assert.False(L.NextButton.Enabled);
					// A SIN failing its check digit empties the three boxes and keeps Next off.
					Identity(wizard, "046454287");
					Assert.False(L.NextButton.Enabled);
					Assert.Equal("", Field<TextBox>(wizard, "CI").Text);
					Identity(wizard, "046454286");
					Assert.True(L.NextButton.Enabled);
					Assert.False(L.FinishButton.Enabled);
				}
			}
			finally
			{
				YAL.NC(engine.GY);
			}
		}

		[Fact]
		public void SingleNewReturnWalksPastTheSpousePages()
		{
			XAL engine = YAL.XC(true);
			try
			{
				using (var wizard = new SG(true))
				{
					wizard.Show();
					var L = Field<WizardControl>(wizard, "L");
					var seen = new System.Collections.Generic.List<WizardPage>();
					for (int i = 0; i < 12; i++)
					{
						if (L.SelectedIndex == 1) Identity(wizard, "046454286");
						else if (L.WizardPages[L.SelectedIndex] == Field<WizardPage>(wizard, "OJ"))
						{
							Field<ComboBox>(wizard, "XM").Focus();
							Field<ComboBox>(wizard, "XM").SelectedIndex = 2;
						}
						Next(L);
						seen.Add(L.WizardPages[L.SelectedIndex]);
					}
					// The return type page (OJ) leaves the spouse pages UH and TH out when the return is not a couple's.
					int at = seen.IndexOf(Field<WizardPage>(wizard, "D"));
					Assert.True(at > 0);
					Assert.Same(Field<WizardPage>(wizard, "P"), seen[at + 1]);
					Assert.DoesNotContain(Field<WizardPage>(wizard, "UH"), seen);
				}
			}
			finally
			{
				YAL.NC(engine.GY);
			}
		}
	}
}
