using System;
using System.Drawing.Printing;

namespace ZenleRex.Dialogs
{
	/// <summary>
	/// Printable extent of a printed page (FileSaveForm scales its 850 x 1100 forms to it): the page's
	/// ZenleRex.PrinterBounds, Width and Height its printable width and height in hundredths of an inch.
	/// </summary>
	public class PageSetup : PrinterBounds
	{
		public PageSetup(PrintPageEventArgs e) : base(e)
		{
		}

		public int Width
		{
			get { return this.HorizontalResolution; }
		}

		public int Height
		{
			get { return this.VerticalResolution; }
		}
	}
}
