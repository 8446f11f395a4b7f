using System.Drawing;
using Xunit;
using ZenleRex;

namespace Windows.Tests
{
	public class PieChartTests
	{
		[Fact]
		public void FirstSliceTakesItsShareOfThePieInItsOwnColour()
		{
			using (var bitmap = new Bitmap(300, 260))
			using (var graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);
				new PieChart(new Point(10, 80), new Size(100, 100)).Draw(graphics, new[] { 3.0, 1.0 }, new[] { "a", "b" });
				// 3 of 4 parts sweep from the left (180 degrees) over the top: the top of the pie is the first slice.
				Color top = bitmap.GetPixel(60, 95);
				Assert.Equal(Color.FromArgb(178, 160, 200).ToArgb(), top.ToArgb());
			}
		}
	}
}
