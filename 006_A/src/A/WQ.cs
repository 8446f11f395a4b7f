using System.Drawing;
using PdfSharp.Drawing;
using ZenleRex;

namespace A
{
	/// <summary>ZenleRex.GraphicsWrapper under 006's name.</summary>
	public class WQ : GraphicsWrapper
	{
		public WQ(Graphics graphicsGdi) : base(graphicsGdi) { }
		public WQ(XGraphics xGraphicsPdf) : base(xGraphicsPdf) { }
	}
}
