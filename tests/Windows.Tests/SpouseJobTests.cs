using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using A;
using Xunit;

namespace Windows.Tests
{
	public class SpouseJobTests
	{
		private const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

		private static object Get(object owner, string name) => owner.GetType().GetField(name, Own).GetValue(owner);

		private static void Call(a window, string name, params object[] args) =>
			typeof(a).GetMethods(Own).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(window, args);

		private static void Click(a window, int text) =>
			((ToolStripMenuItem)window.MainMenuStrip.Items[1]).DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == OZ.R(text)).PerformClick();

		[Fact]
		public void ToolsLinkJoinsTheCouplesReturnsAndUnlinkPartsThem()
		{
			a window = FormJobTests.OpenReturn();
			string shown = null;
			// A message the window shows (a refusal) is read and closed, so the test cannot hang on it.
			var guard = new Timer { Interval = 100 };
			guard.Tick += (s, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != window && f.Modal);
				if (dialog != null) { shown = dialog.Text + string.Join("|", dialog.Controls.Cast<Control>().Select(c => c.Text)); dialog.Close(); }
			};
			try
			{
				guard.Start();
				// The spouse's return: a second new return with the same data, made current and opened in the window as RT does.
				XAL first = (XAL)JIR.QS, second = (XAL)JIR.OS(true);
				second.PA.Clear();
				second.PA.Merge(first.PA);
				// Both married (the marital status the calculator reads), each return's link field naming the other's id.
				foreach (XAL r in new[] { first, second })
				{
					((WIW)r.PA.UserInfo.Rows[0]).UY = JVL.V(489);
					r.AV(OZ.R(5918), OZ.R(57973), 0, (r == first ? second : first).GY);
				}
				second.AV(OZ.R(5918), OZ.R(5935), 0, "Bob");
				((VIR)first).RS();
				typeof(a).GetField("KI", Own).SetValue(window, second.EY);
				Call(window, "EG", true, false);
				JIR.QS.RS();
				((UN)Get(window, "XI")).E("Bob Roy", second.GY, (WZ)Get(window, "B"));
				Assert.True(JIR.QS.LS && first.LS);
				Assert.False(JIR.QS.IU);
				Click(window, 59463);
				Assert.Null(shown);
				Assert.True(JIR.QS.IU);
				Assert.Same(first, JIR.QS.UU);
				Assert.Same(second, ((VIR)first).UU);
				Click(window, 59432);
				Assert.False(JIR.QS.IU || ((VIR)first).IU);
			}
			finally
			{
				guard.Dispose();
				FormJobTests.Close(window);
			}
		}
	}
}
