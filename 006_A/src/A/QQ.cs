using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ZenleRex;

namespace A
{
	/// <summary>ZenleRex.PdfPageContext under 006's name: U the page's graphics, S set by the page drawer while pages remain.</summary>
	public class QQ : PdfPageContext
	{
		public QQ(XGraphics graphics, PdfPage pdfPage) : base(graphics, pdfPage) { }
		public XGraphics U => xGraphicsPdf;
		public bool S;
	}
}
