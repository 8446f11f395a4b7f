/*
 * Lets drawing code target either a GDI+ Graphics or a PdfSharp XGraphics through one object. Each
 * constructor sets one of the two public fields and leaves the other null, and every method picks
 * its branch by testing whether the PDF field is null.
 */
using System.Drawing;
using PdfSharp.Drawing;

namespace ZenleRex
{
	public class GraphicsWrapper : WR
    {
        public GraphicsWrapper(Graphics graphicsGdi)
		{
            this.graphicsGdi = graphicsGdi;
            this.xGraphicsPfd = null;
		}

		public GraphicsWrapper(XGraphics xGraphicsPdf)
		{
            this.graphicsGdi = null;
            this.xGraphicsPfd = xGraphicsPdf;
		}

		/// <summary>
		/// On a PDF target nothing is cleared.
		/// </summary>
		public void ClearWhite()
		{
			if ((object)xGraphicsPfd == null)
            {
				graphicsGdi.Clear(Color.White);
            }
		}

		public void Dispose()
		{
			if ((object)xGraphicsPfd == null)
            {
				graphicsGdi.Dispose();
            }
			else
            {
				xGraphicsPfd.Dispose();
            }
		}

		/// <summary>
		/// In the PDF branch the passed pen is not used; the line is always black and 1.0 wide.
		/// </summary>
		public void DrawLine(Pen pen, PointF start, PointF end)
		{
			if ((object)xGraphicsPfd == null)
            {
                graphicsGdi.DrawLine(pen, start, end);
            }
			else
            {
				xGraphicsPfd.DrawLine(new XPen(XColor.FromName("Black"), 1.0), start.X, start.Y, end.X, end.Y);
            }
		}

		public Graphics graphicsGdi;
		public XGraphics xGraphicsPfd;
	}
}
