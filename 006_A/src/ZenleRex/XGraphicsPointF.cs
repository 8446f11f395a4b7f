using System.Drawing;
using PdfSharp.Drawing;

/// <summary>XGraphics.DrawString at a System.Drawing point, which the print code passes (PDFsharp's core build takes only XPoint).</summary>
public static class XGraphicsPointF
{
	public static void DrawString(this XGraphics g, string s, XFont font, XBrush brush, PointF p) => g.DrawString(s, font, brush, new XPoint(p.X, p.Y));
}
