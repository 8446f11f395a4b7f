using System.Reflection;
using System.Windows.Forms;
using A;
using Crownwood.Magic.Controls;
using Xunit;

namespace Windows.Tests
{
	public class WizardTests
	{
		// The return's tables the wizard reads, under the names its hidden-string stand-in gives: table, then its columns.
		private static readonly string[] Tables = {
			"5918 137458 137488 137587 229465 229488 229499 229635 229665 229680 229701 229722 229733 229738 229751 229762 229775 229790 229801 229812 229829 229855 234984 235301 235320 235584 238561 238590 26513 26833 26847 27098 55554 57948 57973 5935 5957 68417 72125 72167 75341 88848 89164 91047",
			"36816 235759", "45180 229976 229987 235603 235614 235625 235642 235659 235676 238621", "72685 72696", "46299 231362",
			"46331 229522 229654 229840 231287 231302 231317 231332 72152", "45395 231347", "45850 231382", "46280 235715 235722 235729 235742 235766 235783 235796 235809",
			"45320 239588", "137398 150357 235286", "46037 231382" };

		private static T Field<T>(object owner, string name) =>
			(T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

		/// <summary>A new return (the registry's current one) holding the wizard's tables, one row each.</summary>
		private static XAL NewReturn()
		{
			XAL engine = YAL.XC(true);
			foreach (string spec in Tables)
			{
				string[] ids = spec.Split(' ');
				var table = engine.PA.Tables.Add(OZ.R(int.Parse(ids[0])));
				for (int i = 1; i < ids.Length; i++)
					table.Columns.Add(OZ.R(int.Parse(ids[i])), typeof(string)).DefaultValue = "0";
				table.Rows.Add(table.NewRow());
			}
			return engine;
		}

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
			XAL engine = NewReturn();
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
			XAL engine = NewReturn();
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
