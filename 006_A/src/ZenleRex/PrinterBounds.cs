/*
 * Collects a page's physical size, hardware offsets and printable extent in hundredths of an inch,
 * either from a printer device context via GDI GetDeviceCaps or from a PDF page. MarginBounds is
 * shifted so it is measured from the printable origin instead of the paper edge.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace ZenleRex
{
	public class PrinterBounds
	{
		[DllImport("gdi32.dll", CharSet = CharSet.None)]
		private static extern int GetDeviceCaps(IntPtr hdc, int index);

		private const int PHYSICALOFFSETX = 112;

		private const int PHYSICALOFFSETY = 113;

		private const int PHYSICALWIDTH = 110;

		private const int PHYSICALHEIGHT = 111;

		private const int HORZRES = 8;

		private const int VERTRES = 10;

		public readonly Rectangle MarginBounds;
        public readonly int PhysicalOffsetX;
        public readonly int PhysicalOffsetY;
        public readonly int PhysicalWidth;
        public readonly int PhysicalHeight;
        public readonly int HorizontalResolution;
        public readonly int VerticalResolution;

        public PrinterBounds(PrintPageEventArgs e)
		{
			IntPtr hdc = e.Graphics.GetHdc();
            PhysicalOffsetX = GetDeviceCaps(hdc, 112);
			PhysicalOffsetY = GetDeviceCaps(hdc, 113);
			PhysicalWidth = GetDeviceCaps(hdc, 110);
			PhysicalHeight = GetDeviceCaps(hdc, 111);
			HorizontalResolution = GetDeviceCaps(hdc, 8);
			VerticalResolution = GetDeviceCaps(hdc, 10);
			// The HDC is released before any Graphics dpi is read, since a Graphics cannot be used
			// while its HDC is held.
			e.Graphics.ReleaseHdc(hdc);
			// Device pixels become hundredths of an inch as value*100/dpi; here the unscaled
			// offset is added first, e.g. offset 60, printable width 4800 and dpi 600 give
			// (60+480000)/600 = 800.
			HorizontalResolution = (int)(((double)PhysicalOffsetX + ((double)HorizontalResolution * 100.0)) / e.Graphics.DpiX);
			VerticalResolution = (int)(((double)PhysicalOffsetY + ((double)VerticalResolution * 100.0)) / e.Graphics.DpiY);
			PhysicalOffsetX = (int)(((double)PhysicalOffsetX * 100.0) / e.Graphics.DpiX);
			PhysicalOffsetY = (int)(((double)PhysicalOffsetY * 100.0) / e.Graphics.DpiY);
			PhysicalWidth = (int)(((double)PhysicalWidth * 100.0) / e.Graphics.DpiX);
			PhysicalHeight = (int)(((double)PhysicalHeight * 100.0) / e.Graphics.DpiY);
			MarginBounds = e.MarginBounds;
			MarginBounds.Offset(-PhysicalOffsetX, -PhysicalOffsetY);
		}

		public PrinterBounds(PdfPageContext context)
		{
			// The PDF page size is used as is with zero offsets, and MarginBounds is a fixed
			// rectangle whatever the page size.
			HorizontalResolution = (int)(double)context.page.Width;
			VerticalResolution = (int)(double)context.page.Height;
			PhysicalOffsetX = 0;
			PhysicalOffsetY = 0;
			PhysicalWidth = (int)(double)context.page.Width;
			PhysicalHeight = (int)(double)context.page.Height;
			MarginBounds = new Rectangle(0, 0, 612, 792);
		}
	}
}
