using System.Linq;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class MainWindowTests
	{
		// The main window as IO (a.7.cs) builds it, after the engine's message texts are loaded.
		internal static a OpenMainWindow()
		{
			VIR.A = OZ.R(81114);
			XAU.R();
			return new a(new string[0]);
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
				EfileJobTests.Detach(window);
			}
		}

		private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent) =>
			parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
	}
}
