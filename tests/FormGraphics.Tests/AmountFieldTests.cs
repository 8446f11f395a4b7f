using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using TaxFormGraphics;
using Xunit;

namespace FormGraphics.Tests
{
	public class AmountFieldTests
	{
		static HGJ Field(double value)
		{
			var engine = new A.XAL(false);
			DataSet data = engine.PA;
			data.Tables.Add("T1").Columns.Add("L150", typeof(double));
			data.Tables["T1"].Rows.Add(value);
			var field = new HGJ { XT = "T1", VT = "L150", SW = engine, Q = new Size(100, 14) };
			field.Place(new FTJ(60, 80));
			return field;
		}

		static string DrawOnPdfPage(HGJ field, VFR language)
		{
			var document = new PdfDocument();
			document.Options.CompressContentStreams = false;
			using (var graphics = XGraphics.FromPdfPage(document.AddPage()))
				field.DH(new DGJ { C = graphics, R = language }, 0, 0);
			var file = new MemoryStream();
			document.Save(file);
			return Encoding.ASCII.GetString(file.ToArray());
		}

		[Fact]
		public void AmountIsDrawnAsTextOnAPdfPage()
		{
			string pdf = DrawOnPdfPage(Field(1234.5), VFR.English);
			Assert.Contains(" Tj", pdf);
			Assert.Contains("/FontFile2", pdf);
		}

		[Fact]
		public void AmountIsPrintedOnAGraphics()
		{
			using (var bitmap = new Bitmap(300, 120))
			using (var graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);
				Field(1234.5).ZH(new DGJ { W = graphics }, 0, 0);
				int dark = 0;
				for (int x = 0; x < bitmap.Width; x++)
					for (int y = 0; y < bitmap.Height; y++)
						if (bitmap.GetPixel(x, y).R < 128) dark++;
				Assert.True(dark > 50, dark + " dark pixels");
			}
		}

		[Fact]
		public void FieldOfAnotherLanguageLeavesThePageEmpty()
		{
			var field = Field(1234.5);
			field.ZN = VFR.French;
			Assert.DoesNotContain(" Tj", DrawOnPdfPage(field, VFR.English));
		}

		[Fact]
		public void AmountIsRoundedToCentsWithTheSignInFront()
		{
			JIR.O = VFR.English;
			var field = Field(0);
			field.UU = false; // a plain amount: cents are shown
			field.WH(-1234.567);
			Assert.Equal(JTJ.R(500) + "1,234", field.IU);
			Assert.Equal("57", field.SU);
			field.WH(7.08);
			Assert.Equal(JTJ.R(508) + "8", field.SU);
			var whole = Field(0);
			whole.JU = true;
			whole.WH(2.5);
			Assert.Equal("2", whole.IU);
			Assert.Equal("", whole.SU);
		}

		[Fact]
		public void DollarsAreGroupedByThousandsInTheProgramsLanguage()
		{
			JIR.O = VFR.English;
			Assert.Equal("1,234,567", EGJ.LQ(1234567));
			JIR.O = VFR.French;
			Assert.Equal("1 234 567", EGJ.LQ(1234567));
			JIR.O = VFR.English;
		}
	}
}
