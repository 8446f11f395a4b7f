/*
 * Pairs a PdfSharp page with the XGraphics drawing on it; PrinterBounds reads the page size from
 * it.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace ZenleRex
{
	public class PdfPageContext
	{
		public PdfPageContext(XGraphics graphics, PdfPage pdfPage)
		{
			useGraphicsForMeasure = false;
			xGraphicsPdf = graphics;
			page = pdfPage;
		}

        public PdfPage page;
        public bool useGraphicsForMeasure;
        public XGraphics xGraphicsPdf;
	}
}
