using System.Drawing;
using PdfSharp.Drawing;

namespace ZenleRex
{
	/// <summary>A printed form page, the form graphics' NGJ under its clear name.</summary>
	public class PrintableForm : NGJ
	{
		public PrintableForm(VIR R, int U, int width, int height, float top, string file, bool print) : base(R, U, width, height, top, file, print) { }
		public void LoadValues() => IS();
		public void Draw(Graphics S, int x, int y) => BI(S, x, y);
		public void DrawToPdf(XGraphics S, int x, int y, string footer, Bitmap image) => FS(S, x, y, footer, image);
	}
}
