using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class DependantsTests
	{
		[Fact]
		public void SavedDependantsAreReadBackAndTheNamePickersAreTold()
		{
			XAL engine = YAL.XC(true);
			int told = 0;
			System.EventHandler h = (s, e) => told++;
			MH.D += h;
			try
			{
				QA entered = new QA();
				NA.DI(entered);
				NA.IS(entered, "Ann", "Roy");
				NA.IS(entered, "Paul", "Roy");
				NA.Modified = true;
				NA.RS(entered);
				Assert.Equal(1, told);
				QA read = new QA();
				NA.DI(read);
				Assert.Equal(2, read.Count);
				Assert.Equal("Paul", read[1].firstName);
			}
			finally
			{
				MH.D -= h;
				YAL.NC(engine.GY);
			}
		}

		/// <summary>Job 8: a dependant's payments (YO, from CH): Delete removes the selected row's entry, also after an entry that
		/// has no row. Any dialog the click opens instead is closed.</summary>
		[Fact]
		public void DeletingAPaymentRemovesTheSelectedEntry()
		{
			NA dependant = new NA("Ann", "Roy");
			dependant.PI.S(new GA(0, "gone", 0, 0, 0, 0));
			dependant.PI.S(new GA(1, "rent", 1, 500, 0, 0));
			dependant.PI.S(new GA(2, "food", 1, 300, 0, 0));
			const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;
			using (var dialog = new YO(dependant))
			using (var timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) => { foreach (ZH other in Application.OpenForms.OfType<ZH>().ToList()) other.Close(); };
				timer.Start();
				dialog.Show();
				((ListView)typeof(YO).GetField("paymentsList", Own).GetValue(dialog)).Items[1].Selected = true;
				((Button)typeof(YO).GetField("deleteButton", Own).GetValue(dialog)).PerformClick();
			}
			Assert.Equal(500.0, dependant.PI[1].U);
			Assert.Equal(0.0, dependant.PI[2].U);
		}
	}
}
