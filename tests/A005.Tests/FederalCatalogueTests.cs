using System.Data;
using System.IO;
using System.Linq;
using A;
using Xunit;

namespace A005.Tests
{
	// One class: TA keeps its filtered list in a static cache, and NWL is application-wide.
	public class FederalCatalogueTests
	{
		static readonly char Sep = Path.DirectorySeparatorChar;

		public FederalCatalogueTests()
		{
			TA.TO();
			NWL.ZA = false;
			NWL.P = QKL.English;
		}

		static QWL Return(string jurisdiction, DataSet data = null)
		{
			QWL r = new QWL(data ?? new DataSet()) { TL = jurisdiction, B = "current" };
			NWL.ZJ = r;
			return r;
		}

		static void Amount(DataSet data, int table, int column, int row, double value)
		{
			DataTable t = data.Tables[EJ.L(table)];
			while (t.Rows.Count <= row)
			{
				t.Rows.Add(t.NewRow());
			}
			t.Rows[row][EJ.L(column)] = value;
		}

		[Fact]
		public void OpeningAReturnShowsTheFixedFormsThenItsLoadedFormsAndSelectsTheFirst()
		{
			QWL r = Return(EJ.L(7918));
			r.ZN(EJ.L(9544));
			r.ZN("not in the catalogue");
			DJ pages = new DJ();
			new TA(r, pages, 600, 800).HN();
			string[] open = Enumerable.Range(0, pages.M).Select(i => pages.N(i).Name).ToArray();
			Assert.Equal(new[] { EJ.L(4665), EJ.L(17158), EJ.L(7988), EJ.L(8010), EJ.L(9544) }, open);
			Assert.True(pages.N(0).T);
			Assert.False(pages.N(4).T);
			Assert.Contains(EJ.L(8010), r.KN().Cast<string>());
			Assert.Equal("current", r.B);
		}

		[Fact]
		public void AlternateJurisdictionSwapsInItsOwnFormsUnderTheSameIds()
		{
			TA ta = new TA(Return(EJ.L(7947)), new DJ(), 600, 800);
			PA form = ta.KO(EJ.L(8563));
			Assert.Equal(83, form.FA);
			Assert.Equal(EJ.L(2947) + Sep + EJ.L(16216), form.Pages[0]);
			Assert.Equal(92, ta.KO(EJ.L(8570)).FA);
			Assert.Equal(89, ta.KO(EJ.L(8579)).FA);
			// The first entries are never swapped: the main form keeps its full page set.
			Assert.Equal(8, ta.XN[0].Pages.Length);
			Assert.NotNull(ta.KO(EJ.L(7952)));
			Assert.Null(ta.KO(EJ.L(7933)));
		}

		[Fact]
		public void AJurisdictionWithItsOwnTemplateFolderGetsThatVersionOfTheForm()
		{
			PA form = new TA(Return(EJ.L(7928)), new DJ(), 600, 800).KO(EJ.L(7933));
			Assert.Equal(95, form.FA);
			Assert.Equal(new[] { EJ.L(8168) + Sep + EJ.L(8193), EJ.L(8168) + Sep + EJ.L(8224) }, form.Pages);
			Assert.Null(new TA(Return(EJ.L(7918)), new DJ(), 600, 800).KO(EJ.L(7952)));
		}

		[Fact]
		public void EditionDropsFiveFormsAndTheListOnlyChangesAfterTO()
		{
			NWL.ZA = true;
			TA ta = new TA(Return(EJ.L(7918)), new DJ(), 600, 800);
			PA[] reduced = ta.XN;
			Assert.Null(ta.KO(EJ.L(7988)));
			Assert.Equal(ZA.JJ + EJ.L(45785), ta.KO(EJ.L(8010)).Pages[0]);
			NWL.ZA = false;
			Assert.Same(reduced, ta.XN);
			TA.TO();
			Assert.Equal(reduced.Length + 5, ta.XN.Length);
			PA last = ta.KO(EJ.L(8010));
			Assert.Equal(300, last.FA);
			Assert.Equal(ZA.JJ + EJ.L(8025), last.Pages[0]);
		}

		[Fact]
		public void FullListAddsTheAlwaysPrintedFormsToTheSubset()
		{
			DataSet data = new ZenleRex.TaxEngine2019.TaxDataRep();
			Amount(data, 9393, 4789, 0, 12.5);
			// Business records: record 7 is the second of the block that starts at record 6.
			Amount(data, 11355, 5000, 7, 3.0);
			TA ta = new TA(Return(EJ.L(7918), data), new DJ(), 600, 800);
			FH federal = new FH();
			string copy = EJ.L(11370) + "2" + EJ.L(1218);
			Assert.Equal(new[] { EJ.L(9393), copy }, ta.YN(federal).Cast<string>());
			Assert.Equal(new[] { EJ.L(4665), EJ.L(9393), copy }, ta.FN(federal).Cast<string>());
		}

		[Fact]
		public void CondensedPrintoutHeadsOnlyTheFirstSectionOfAGroupInTheFormLanguage()
		{
			NWL.P = QKL.French;
			DataSet data = new ZenleRex.TaxEngine2019.TaxDataRep();
			Amount(data, 8754, 5351, 0, 1.0);
			Amount(data, 4542, 8852, 0, 2.0);
			CA output = new CA();
			new TA(Return(EJ.L(7918), data), new DJ(), 600, 800).GN(new FH(), output);
			Assert.Equal(4, output.Items.Count);
			Assert.EndsWith(EJ.L(4527) + Sep + EJ.L(11502), output.Items[0][0]);
			Assert.Equal(new[] { EJ.L(677), EJ.L(11798), EJ.L(11748) + EJ.L(11833) }, output.Items[2]);
			Assert.Equal(new[] { EJ.L(11858), "", EJ.L(11748) + EJ.L(11877) }, output.Items[3]);
		}
	}
}
