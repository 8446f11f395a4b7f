using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class StartDialogsTests
	{
		private static T Field<T>(object owner, string name) =>
			(T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

		[Fact]
		public void HelpTableListsOnlyEntriesWithContentAndSelectsTheAskedRow()
		{
			var rows = new string[4, 7];
			rows[0, 0] = "title"; rows[0, 1] = "summary";
			rows[1, 0] = "a"; rows[1, 5] = "x";
			rows[2, 0] = ""; rows[2, 5] = "";
			rows[3, 0] = "c"; rows[3, 5] = "x";
			using (var dialog = new KW(rows, 3))
			{
				var list = Field<ListView>(dialog, "m_list");
				Assert.Equal(2, list.Items.Count);
				Assert.Equal(3, list.Items[1].Tag);
				Assert.True(list.Items[1].Selected);
				Assert.False(list.Items[0].Selected);
				Assert.Equal("title", dialog.Text);
			}
		}

		[Fact]
		public void TermsDialogShowsTheFileAtThePath()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "terms");
			using (var dialog = new PK(path, true))
				Assert.Equal("terms", Field<TextBox>(dialog, "m_text").Text);
			using (var notice = new PK(path))
				Assert.Equal(path, Field<TextBox>(notice, "m_text").Text);
			File.Delete(path);
		}

		[Fact]
		public void RuleIsDrawnAcrossInItsColour()
		{
			using (var rule = new CA { A = Color.Red, Size = new Size(20, 3) })
			using (var bitmap = new Bitmap(20, 3))
			{
				rule.DrawToBitmap(bitmap, new Rectangle(0, 0, 20, 3));
				Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(10, 1).ToArgb());
				Assert.NotEqual(Color.Red.ToArgb(), bitmap.GetPixel(10, 0).ToArgb());
			}
		}
	}
}
