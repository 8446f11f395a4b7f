using System.Drawing;
using PdfSharp.Drawing;

namespace ZenleRex
{
	/// <summary>A printed form page, the form graphics' NGJ under its clear name.</summary>
	public class PrintableForm : NGJ
	{
		public PrintableForm(VIR taxReturn, int copy, int width, int height, float top, string file, bool print) : base(taxReturn, copy, width, height, top, file, print) { }
		public void LoadValues() => IS();
		public void Draw(Graphics graphics, int x, int y) => BI(graphics, x, y);
		public void DrawToPdf(XGraphics graphics, int x, int y, string footer, Bitmap image) => FS(graphics, x, y, footer, image);
	}
}
