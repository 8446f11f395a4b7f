using System.Drawing.Printing;
using ZenleRex;

namespace A
{
	/// <summary>ZenleRex.PrinterBounds under 006's name: L, C the printable width and height, Q, W the page's, O its top offset (hundredths of an inch).</summary>
	public class NQ : PrinterBounds
	{
		public NQ(PrintPageEventArgs e) : base(e) { }
		public NQ(PdfPageContext context) : base(context) { }
		public int L => HorizontalResolution;
		public int C => VerticalResolution;
		public int Q => PhysicalWidth;
		public int W => PhysicalHeight;
		public int O => PhysicalOffsetY;
	}
}
