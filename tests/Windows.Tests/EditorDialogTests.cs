using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class EditorDialogTests
	{
		private static object Get(object owner, string name) => owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

		/// <summary>Clicks button (which opens a modal dialog T) and then, in the dialog, does act and presses OK.</summary>
		private static void OpenAndOk<T>(Button button, Action<T> act) where T : Form
		{
			using (var timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					act(dialog);
					((Button)Get(Get(dialog, "okCancel"), "okButton")).PerformClick();
				};
				timer.Start();
				button.PerformClick();
			}
		}

		[Fact]
		public void NotesOfASlipColumnAreKeptWhenTheNotesDialogIsOpenedAgainAndClosedWithOk()
		{
			// A notes row: kind 130178 (text from a dialog), its dialog 130619 (notes).
			var slip = new string[,] { { "T4", "T4", "T4", "T4", "value", "flags", "dblink" }, { "notes", "notes", "", "N", OZ.R(130178), OZ.R(130619), "" } };
			using (var host = new Form())
			{
				var grid = new AJ(new XAL(false), slip, new Point(0, 0), 600, false);
				host.Controls.Add(grid);
				host.Show();
				MJ row = (MJ)grid.Controls.Find("MJ", true)[0];
				Button open = (Button)Get(row, "open");
				OpenAndOk<SJ>(open, d => ((TextBox)Get(d, "notes")).Text = "Call the employer");
				OpenAndOk<SJ>(open, d => { });
				Assert.Equal("Call the employer", ((TextBox)Get(row, "value")).Text);
			}
		}

		[Fact]
		public void MedicalExpensesOfADependantAreKeptWhenItsDetailsDialogIsClosedWithOk()
		{
			XAL engine = YAL.XC(true);
			try
			{
				QA entered = new QA();
				NA.DI(entered);
				NA.IS(entered, "Ann", "Roy");
				entered[0].D = 500;
				entered[0].B = 120;
				NA.Modified = true;
				NA.RS(entered);
				using (var host = new Form())
				{
					var page = new CH();
					host.Controls.Add(page);
					host.Show();
					page.OU();
					OpenAndOk<BH>((Button)Get(page, "moreDetailsButton"), d => { });
					page.TU();
				}
				QA read = new QA();
				NA.DI(read);
				Assert.Equal(500, read[0].D);
				Assert.Equal(120, read[0].B);
			}
			finally
			{
				YAL.NC(engine.GY);
			}
		}

		[Fact]
		public void StoredPasswordOptionIsShownAndKeptWhenTheUserSettingsDialogIsClosedWithOk()
		{
			XAL engine = YAL.XC(true);
			try
			{
				// The wizard adds the program's tables; the option is stored as enabled.
				new SG(true).Dispose();
				JIR.QS.GA(OZ.R(5909), OZ.R(426258), OZ.R(10859));
				using (var dialog = new UserAdmin())
				{
					dialog.Show();
					Assert.True(((RadioButton)Get(dialog, "radioButtonYes")).Checked);
					((Button)Get(Get(dialog, "okCancel"), "okButton")).PerformClick();
				}
				Assert.Equal(OZ.R(10859), JIR.QS.JK(OZ.R(5909), OZ.R(426258)));
			}
			finally
			{
				YAL.NC(engine.GY);
			}
		}

		[Fact]
		public void ChangeInADependantsPaymentsOpensTheSelectedPaymentWhenARemovedOneComesFirst()
		{
			var dependant = new NA("Ann", "Roy");
			dependant.PI.S(new GA(0, "removed", 0, 0, 0, 0));
			dependant.PI.S(new GA(1, "daycare", 0, 700, 0, 0));
			string opened = null;
			using (var dialog = new CO(dependant))
			using (var timer = new Timer { Interval = 50 })
			{
				dialog.Show();
				((ListView)Get(dialog, "paymentsList")).Items[0].Selected = true;
				timer.Tick += (s, e) =>
				{
					PH edit = Application.OpenForms.OfType<PH>().FirstOrDefault(f => f.Visible);
					if (edit == null)
						return;
					timer.Stop();
					opened = edit.RI;
					edit.Close();
				};
				timer.Start();
				((Button)Get(dialog, "changeButton")).PerformClick();
			}
			Assert.Equal("daycare", opened);
		}
	}
}
