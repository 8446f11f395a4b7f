using System.Collections.Generic;
using System.Drawing;
using PdfSharp.Drawing;
using ZenleRex;
using ZXing;
using ZXing.Common;
using ZXing.PDF417;
using ZXing.PDF417.Internal;

namespace A
{
	/// <summary>
	/// The printed return's 2-D barcode (OG): a PDF417 symbol of UU, encoded by ZXing.Net (error-correction level JU,
	/// SU data columns, at most HS rows) and drawn module by module on a page (WR). Text too long for one symbol is
	/// split (GS) into ZS parts of a Macro PDF417 with file id WS; QS picks the part TU draws.
	/// TU draws the symbol a quarter turn clockwise, down the page's right margin: its first row's right edge at x = FU,
	/// its start pattern at y = IU; a module is AU wide, a row JS tenths of a module high, with a KU-module quiet zone.
	/// </summary>
	public class YR
	{
		/// <summary>Compaction: Default lets the encoder choose text, byte or numeric per stretch.</summary>
		public enum XR { Default }

		public string UU = "";
		public int JU = 2, SU = 10, HS = 90, JS = 30, AU = 1, KU = 2, FU, IU, QS, ZS = 1;
		public XR RU;
		public int[] WS;
		private string[] parts;
		private BitMatrix[] symbols;

		/// <summary>Splits UU into the fewest equal parts that each fit one symbol (ZS of them).</summary>
		public void GS()
		{
			for (ZS = 1; ; ZS++)
			{
				parts = new string[ZS];
				int size = (UU.Length + ZS - 1) / ZS;
				for (int i = 0; i < ZS; i++)
					parts[i] = UU.Substring(System.Math.Min(i * size, UU.Length), System.Math.Max(0, System.Math.Min(size, UU.Length - i * size)));
				try { TS(); return; }
				catch (WriterException) { if (size <= 1) throw; }
			}
		}

		/// <summary>Encodes every part (all of UU when GS did not split it).</summary>
		public void TS()
		{
			if (parts == null) { parts = new[] { UU }; ZS = 1; }
			symbols = new BitMatrix[ZS];
			for (int i = 0; i < ZS; i++)
			{
				var hints = new Dictionary<EncodeHintType, object>
				{
					[EncodeHintType.ERROR_CORRECTION] = JU,
					[EncodeHintType.PDF417_COMPACTION] = Compaction.AUTO,
					[EncodeHintType.PDF417_DIMENSIONS] = new Dimensions(SU, SU, 3, HS),
					[EncodeHintType.PDF417_ASPECT_RATIO] = PDF417AspectRatio.A1,
					[EncodeHintType.MARGIN] = 0
				};
				if (ZS > 1)
					hints[EncodeHintType.PDF417_MACRO_META_DATA] = new PDF417MacroMetadata
					{
						SegmentIndex = i, SegmentCount = ZS, IsLastSegment = i == ZS - 1,
						FileId = WS == null ? "000" : string.Concat(System.Array.ConvertAll(WS, n => n.ToString("000")))
					};
				symbols[i] = new PDF417Writer().encode(parts[i], BarcodeFormat.PDF_417, 0, 0, hints);
			}
		}

		/// <summary>Draws part QS on the page; with clearQuietZone its quiet zone is first painted white.</summary>
		public void TU(WR target, bool clearQuietZone)
		{
			if (symbols == null) TS();
			BitMatrix m = symbols[QS];
			GraphicsWrapper page = (GraphicsWrapper)target;
			float row = AU * JS / 10f, quiet = KU * AU;
			if (clearQuietZone)
				Fill(page, Color.White, FU - m.Height * row - quiet, IU - quiet, m.Height * row + 2 * quiet, m.Width * AU + 2 * quiet);
			for (int y = 0; y < m.Height; y++)
				for (int x = 0, start; x < m.Width; x++)
				{
					if (!m[x, y]) continue;
					for (start = x; x + 1 < m.Width && m[x + 1, y]; x++) ;
					Fill(page, Color.Black, FU - (y + 1) * row, IU + start * AU, row, (x - start + 1) * AU);
				}
		}

		private static void Fill(GraphicsWrapper page, Color color, float x, float y, float width, float height)
		{
			if ((object)page.xGraphicsPfd == null)
				using (var brush = new SolidBrush(color)) page.graphicsGdi.FillRectangle(brush, x, y, width, height);
			else
				page.xGraphicsPfd.DrawRectangle(new XSolidBrush(XColor.FromArgb(color.ToArgb())), x, y, width, height);
		}
	}
}
