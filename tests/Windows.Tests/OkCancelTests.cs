using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenleRex;

namespace Windows.Tests
{
	public class OkCancelTests
	{
		private static Form Dialog(out OkCancel bar)
		{
			var form = new Form();
			bar = new OkCancel();
			form.Controls.Add(bar);
			form.Show();
			return form;
		}

		private static void Click(OkCancel bar, string button) =>
			((Button)typeof(OkCancel).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar)).PerformClick();

		[Fact]
		public void OkSetsTheResultAndHidesTheForm()
		{
			using (var form = Dialog(out var bar))
			{
				Click(bar, "okButton");
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.False(form.Visible);
			}
		}

		[Fact]
		public void CancelLeavesHidingToACallerThatHookedIt()
		{
			using (var form = Dialog(out var bar))
			{
				bool called = false;
				bar.Cancel_Click += (s, e) => called = true;
				Click(bar, "cancelButton");
				Assert.True(called);
				Assert.Equal(DialogResult.Cancel, form.DialogResult);
				Assert.True(form.Visible);
			}
		}
	}
}
