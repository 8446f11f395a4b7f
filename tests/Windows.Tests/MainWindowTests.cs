using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class MainWindowTests
	{
		// The main window as IO (a.ControlsAndEntry.cs) builds it, after the engine's message texts are loaded.
		internal static a OpenMainWindow()
		{
			VIR.A = OZ.R(81114);
			XAU.R();
			var window = new a(new string[0]);
			window.Disposed += (sender, e) => Detach(window);
			return window;
		}

		// The window subscribes to static events (the program has one window for its whole run); a disposed test window
		// leaves them, so the next test's messages don't reach it, and the returns it left open leave the engine's registry.
		private static void Detach(a window)
		{
			var returns = (System.Collections.Generic.List<XAL>)typeof(YAL).GetField("returns", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			foreach (int id in returns.Where(r => r.GY != -1).Select(r => r.GY).ToList()) YAL.NC(id);
			var handlers = new (System.Type, string, string)[] { (typeof(JIR), "D", "VT"), (typeof(JIR), "P", "DK"), (typeof(JIR), "FI", "WN"),
				(typeof(YH), "S", "VJ"), (typeof(YH), "U", "ZJ"), (typeof(JL), "RI", "DJ"), (typeof(PM), "S", "IH"), (typeof(PM), "R", "EJ"), (typeof(PM), "U", "PJ") };
			foreach (var (type, name, method) in handlers)
			{
				var ev = type.GetEvent(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
				ev.GetRemoveMethod(true).Invoke(null, new object[] { System.Delegate.CreateDelegate(ev.EventHandlerType, window, method) });
			}
		}

		[Fact]
		public void MainWindowOpensWithItsFileMenuAndStartPanel()
		{
			using (a window = OpenMainWindow())
			{
				window.Show();
				Application.DoEvents();
				var file = Assert.IsType<ToolStripMenuItem>(window.MainMenuStrip.Items[0]);
				Assert.Equal(OZ.R(58370), file.Text);
				Assert.Contains(file.DropDownItems.Cast<ToolStripItem>(), item => item.Text == OZ.R(58381));
				Assert.Contains(AllControls(window), c => c is JL);
			}
		}

		[Fact]
		public void MainWindowClosesOnceTheExitQuestionIsAnswered()
		{
			using (a window = OpenMainWindow())
			using (var answer = new Timer { Interval = 200 })
			{
				window.Show();
				answer.Tick += (sender, e) =>
				{
					var question = Application.OpenForms.OfType<NG>().FirstOrDefault();
					if (question != null) question.DialogResult = DialogResult.OK;
				};
				answer.Start();
				window.Close();
				Assert.False(window.Visible);
			}
		}

		private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent) =>
			parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
	}
}
