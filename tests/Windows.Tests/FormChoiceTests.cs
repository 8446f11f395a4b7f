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
		public void FormPickedInAFormCommandsSelectionOpensAndIsSelected()
		{
			a window = FormJobTests.OpenReturn();
			try
			{
				var federal = (KI)Get(window, "DI");
				string form = federal.TA.First(e => e.B && !e.NI).C;
				var timer = new Timer { Interval = 50 };
				timer.Tick += (s, e) =>
				{
					DG dialog = Application.OpenForms.OfType<DG>().FirstOrDefault();
					if (dialog == null)
						return;
					timer.Stop();
					((ListBox)Get(dialog, "list", typeof(FormSelectionDialog))).SelectedItem = form;
					((Button)Get(Get(dialog, "okCancel", typeof(FormSelectionDialog)), "okButton")).PerformClick();
				};
				timer.Start();
				// The form command 136027 opens the federal selection DG (HH.M, a.OA); its choice goes to a.FA.
				HH.M(window, null, OZ.R(136027));
				timer.Dispose();
				Assert.NotNull(federal.FJ(form));
				Assert.True(((Crownwood.Magic.Controls.TabPage)((FS)Get(federal, "KS")).GetPageByKey(form).GUI).Selected);
			}
			finally
			{
				FormJobTests.Close(window);
			}
		}
	}
}
