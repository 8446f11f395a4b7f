using System.Drawing;
using System.Linq;
using System.Text;
using A;
using Xunit;
using ZXing;
using ZXing.PDF417;

namespace Windows.Tests
{
	public class BarcodeTests
	{
		// A fixed-width record like the return's identity record (length prefix, then fields).
		private static string Record(int length)
		{
			var text = new StringBuilder("0").Append(length.ToString("000"));
			for (int i = 0; text.Length < length; i++) text.Append("SMITH JOHN 123 MAIN ST TORONTO ON M5V1A1 ").Append(i % 10);
			return text.ToString(0, length);
		}

		// Draws part QS as OG does (scaled Graphics), turns the sheet back a quarter and reads it with ZXing.
		private static Result Read(YR barcode)
		{
			using (var sheet = new Bitmap(900, 1100))
			{
				using (Graphics g = Graphics.FromImage(sheet))
				{
					g.Clear(Color.White);
					g.ScaleTransform(3f, 3f);
					barcode.TU(new WQ(g), true);
				}
				sheet.RotateFlip(RotateFlipType.Rotate270FlipNone);
				var reader = new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.PDF_417 }, TryHarder = true } };
				return reader.Decode(sheet);
			}
		}

		[Fact]
		public void FirstPageBarcodeCarriesTheRecord()
		{
			string data = Record(600);
			// the first-page settings of OG for data under 668 characters
			var barcode = new YR { JU = 4, JS = 50, HS = 90, RU = YR.XR.Default, SU = 10, KU = 2, AU = 1, FU = 280, IU = 20, UU = data };
			Result result = Read(barcode);
			Assert.NotNull(result);
			Assert.Equal(data, result.Text);
		}

		[Fact]
		public void LongRecordIsSplitIntoTwoMacroParts()
		{
			string data = Record(1200);
			// OG's settings for data between 668 and 1336 characters
			var barcode = new YR { UU = data, JU = 4, RU = YR.XR.Default, SU = 10, KU = 2, AU = 1, WS = new[] { 1, 2, 3 }, JS = 40, HS = 60, FU = 280, IU = 20 };
			barcode.GS();
			barcode.TS();
			Assert.Equal(2, barcode.ZS);
			var parts = Enumerable.Range(0, 2).Select(i => { barcode.QS = i; return Read(barcode); }).ToArray();
			Assert.All(parts, p => Assert.NotNull(p));
			var meta = parts.Select(p => (PDF417ResultMetadata)p.ResultMetadata[ResultMetadataType.PDF417_EXTRA_METADATA]).ToArray();
			Assert.Equal(new[] { 0, 1 }, meta.Select(m => m.SegmentIndex));
			Assert.Equal("001002003", meta[0].FileId);
			Assert.Equal(data, parts[0].Text + parts[1].Text);
		}
	}
}
