// Stand-in for the outside library DataMatrix.net, which no package registry serves: only the members the program
// calls. The DataMatrix symbol itself is encoded by ZXing.Net; this file turns the text into bytes and draws the modules.
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;

namespace DataMatrix.net
{
	public enum DmtxScheme { DmtxSchemeAscii, DmtxSchemeBase256 }

	public enum DmtxSymbolSize { DmtxSymbolSquareAuto, DmtxSymbol120x120 }

	public class DmtxImageEncoderOptions
	{
		public DmtxScheme Scheme { get; set; } = DmtxScheme.DmtxSchemeAscii;
		public DmtxSymbolSize SizeIdx { get; set; } = DmtxSymbolSize.DmtxSymbolSquareAuto;
		public int ModuleSize { get; set; } = 5;
		public int MarginSize { get; set; } = 10;
		public Color ForeColor { get; set; } = Color.Black;
		public Color BackColor { get; set; } = Color.White;
		public Encoding Encoding { get; set; } = Encoding.UTF8;
	}

	public class DmtxImageEncoder
	{
		/// <summary>Encodes the text's bytes (in options.Encoding) as one square DataMatrix symbol and draws it,
		/// each module ModuleSize pixels, with a MarginSize quiet zone. Data too long for the symbol size throws.</summary>
		public Bitmap EncodeImage(string val, DmtxImageEncoderOptions options)
		{
			// ZXing encodes chars 0-255 as the byte values, so the bytes are carried one per char.
			string bytes = Encoding.GetEncoding(28591).GetString(options.Encoding.GetBytes(val));
			var hints = new Dictionary<EncodeHintType, object> { [EncodeHintType.DATA_MATRIX_SHAPE] = SymbolShapeHint.FORCE_SQUARE };
			if (options.Scheme == DmtxScheme.DmtxSchemeBase256)
				hints[EncodeHintType.DATA_MATRIX_DEFAULT_ENCODATION] = Encodation.BASE256;
			if (options.SizeIdx == DmtxSymbolSize.DmtxSymbol120x120)
				hints[EncodeHintType.MIN_SIZE] = hints[EncodeHintType.MAX_SIZE] = new Dimension(120, 120);
			var matrix = new DataMatrixWriter().encode(bytes, BarcodeFormat.DATA_MATRIX, 0, 0, hints);
			int module = options.ModuleSize, margin = options.MarginSize;
			var image = new Bitmap(matrix.Width * module + 2 * margin, matrix.Height * module + 2 * margin);
			using (var g = Graphics.FromImage(image))
			using (var fore = new SolidBrush(options.ForeColor))
			{
				g.Clear(options.BackColor);
				for (int y = 0; y < matrix.Height; y++)
					for (int x = 0; x < matrix.Width; x++)
						if (matrix[x, y])
							g.FillRectangle(fore, margin + x * module, margin + y * module, module, module);
			}
			return image;
		}
	}
}
