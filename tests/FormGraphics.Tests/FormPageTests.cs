using System;
using System.Data;
using System.Drawing;
using System.IO;
using Xunit;

namespace FormGraphics.Tests
{
	public class FormPageTests
	{
		static VIR Return()
		{
			var engine = new A.XAL(false);
			DataSet data = engine.PA;
			data.Tables.Add("Slip").Columns.Add("Payer", typeof(string));
			data.Tables["Slip"].Rows.Add("first");
			data.Tables["Slip"].Rows.Add("WWWWWWWW");
			data.Tables.Add("T1").Columns.Add("L150", typeof(double));
			data.Tables["T1"].Rows.Add(1234.5);
			return engine;
		}

		static string PageFile(params string[] lines)
		{
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, lines);
			return path;
		}

		// Dark pixels in a box of a page printed at half size (425 x 550) on a white bitmap.
		static int[] Print(NGJ page, params Rectangle[] boxes)
		{
			using (var bitmap = new Bitmap(425, 550))
			using (var graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);
				page.IS();
				page.BI(graphics);
				var dark = new int[boxes.Length];
				for (int i = 0; i < boxes.Length; i++)
					for (int x = boxes[i].Left; x < boxes[i].Right; x++)
						for (int y = boxes[i].Top; y < boxes[i].Bottom; y++)
							if (bitmap.GetPixel(x, y).R < 128) dark[i]++;
				return dark;
			}
		}

		[Fact]
		public void PageShowsTheCopysValueScaledToThePageSize()
		{
			string file = PageFile("# a slip", "T\t200\t200\t300\t40\tA\tSlip\tPayer\t\t20b", "landscape");
			var page = new NGJ(Return(), 1, 425, 550, 0f, file, true);
			int[] dark = Print(page, new Rectangle(95, 95, 80, 20), new Rectangle(200, 200, 100, 30));
			Assert.Equal("WWWWWWWW", ((GHJ)page.E[0]).TG);
			Assert.True(page.GI);
			Assert.True(dark[0] > 30, dark[0] + " dark pixels where the text belongs");
			Assert.Equal(0, dark[1]);
		}

		[Fact]
		public void AmountFieldsOfThePageTakeTheReturnsValue()
		{
			var page = new NGJ(Return(), -1, 425, 550, 0f, PageFile("A\t500\t300\t100\t14\tA\tT1\tL150\t"), true);
			int dark = Print(page, new Rectangle(240, 140, 140, 40))[0];
			var field = (TaxFormGraphics.HGJ)page.E[0];
			Assert.Equal(1234.5, field.ES);
			Assert.Same(field.YS, page.Controls[0]);
			Assert.True(dark > 20, dark + " dark pixels where the amount belongs");
		}

		[Fact]
		public void DataMatrixSymbolOfItsSlotIsDrawnOnThePdfPage()
		{
			var page = new NGJ(Return(), -1, 595, 770, 0f, PageFile("M\t100\t100\t200\t200\tA\t\t\t2"), true);
			Bitmap blank = JGJ.VK[1];
			JGJ.VK[1] = new Bitmap(20, 20);
			try
			{
				var document = new PdfSharp.Pdf.PdfDocument();
				using (var graphics = PdfSharp.Drawing.XGraphics.FromPdfPage(document.AddPage()))
				{
					page.IS();
					page.FS(graphics, 0, 10);
				}
				var file = new MemoryStream();
				document.Save(file);
				Assert.Contains("/Width 20/Height 20", System.Text.Encoding.ASCII.GetString(file.ToArray()));
			}
			finally
			{
				JGJ.VK[1] = blank;
			}
		}

		[Fact]
		public void FilingCopyItemsArePrintedOnlyForTheFilingCopy()
		{
			string file = PageFile("*T\t100\t100\t200\t40\tA\t\t\tWWWWWW\t20b");
			var box = new Rectangle(45, 45, 80, 20);
			Assert.Equal(0, Print(new NGJ(Return(), -1, 425, 550, 0f, file, true), box)[0]);
			VHJ.U = true;
			try
			{
				Assert.True(Print(new NGJ(Return(), -1, 425, 550, 0f, file, true), box)[0] > 30);
			}
			finally
			{
				VHJ.U = false;
			}
		}

		[Fact]
		public void EachPrintedPageCallsThePrintHookWithItsTarget()
		{
			var page = new NGJ(Return(), 0, 850, 1100, 0f, new VHJ(), true);
			DGJ seen = null;
			bool first = false;
			VHJ.CHJ hook = (target, firstCopy) => { seen = target; first = firstCopy; };
			VHJ.S += hook;
			try
			{
				using (var bitmap = new Bitmap(10, 10))
				using (var graphics = Graphics.FromImage(bitmap))
				{
					page.BI(graphics);
					Assert.Same(graphics, seen.W);
					Assert.True(first);
				}
			}
			finally
			{
				VHJ.S -= hook;
			}
		}

		[Fact]
		public void BadLineInAPageFileIsRefused()
		{
			Assert.Throws<FormatException>(() => VHJ.Load(PageFile("T\t1\t2")));
			Assert.Throws<FormatException>(() => VHJ.Load(PageFile("Q\t1\t2\t3\t4\tA\t\t\tx")));
		}

		[Theory]
		[InlineData("046454286", true)]
		[InlineData("046454287", false)]
		[InlineData("04645428", false)]
		[InlineData("04645428A", false)]
		public void SocialInsuranceNumberPassesTheLuhnCheck(string number, bool valid)
		{
			Assert.Equal(valid, VGJ.TQ(number));
			if (number.Length == 9 && int.TryParse(number, out int n))
				Assert.Equal(valid, VGJ.TQ(n));
		}
	}
}
