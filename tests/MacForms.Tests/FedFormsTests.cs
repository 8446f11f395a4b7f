using System.Linq;
using A;
using Xunit;
using ZenleRex.Forms;

namespace MacForms.Tests
{
	public class FedFormsTests
	{
		// The federal form set of a new return in province C (XAL.WF, the engine's ProvSymbol).
		static ZenleRexForm[] FedForms(string C)
		{
			ZenleRexFedForms.ClearFormsCache();
			return new ZenleRexFedForms(new XAL(false) { WF = C }, null, 850, 1100).AllForms;
		}

		[Fact]
		public void FederalFormSetLeavesOutOtherProvincesForms()
		{
			string[] on = FedForms("ON").Select(f => f.name).ToArray(), qc = FedForms("QC").Select(f => f.name).ToArray(), bc = FedForms("BC").Select(f => f.name).ToArray();
			Assert.Contains("FS14", on);
			Assert.Contains("FT1163", on);
			Assert.DoesNotContain("FS10", on);
			Assert.Contains("FS10", qc);
			Assert.DoesNotContain("FS14", qc);
			Assert.DoesNotContain("FT1163", qc);
			Assert.DoesNotContain("FS14", bc);
			Assert.DoesNotContain("FT1163", bc);
			Assert.DoesNotContain("FS10", bc);
		}

		[Fact]
		public void QuebecReturnGetsQuebecSchedule11()
		{
			Assert.StartsWith("Quebec", FedForms("QC").First(f => f.name == "FS11").TaxForms[0]);
			Assert.DoesNotContain("Quebec", FedForms("ON").First(f => f.name == "FS11").TaxForms[0]);
		}

		[Fact]
		public void QuebecReturnGetsQuebecSchedule2()
		{
			Assert.StartsWith("Quebec", FedForms("QC").First(f => f.name == "FS2").TaxForms[0]);
			Assert.DoesNotContain("Quebec", FedForms("ON").First(f => f.name == "FS2").TaxForms[0]);
		}
	}
}
