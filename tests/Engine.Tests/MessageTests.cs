using A;
using Xunit;
using ZenleRex.TaxEngine2019;

namespace Engine.Tests
{
	public class MessageTests
	{
		[Fact]
		public void EngineMessageGivesCatalogueTextInFormLanguage()
		{
			try
			{
				TaxApplication.taxFormLanguage = XFL.C;
				Assert.Equal("Returns for deceased persons are not eligible for NETFILE.", BKW.S(MSGID.NETFILE_DEAD));
				TaxApplication.taxFormLanguage = XFL.A;
				Assert.Equal("La somme des lignes 68, 69 et 70 du NT428 ne doit pas être supérieure à 500", BKW.Q(MSGID.NT_68_69_70_SUM_ERR, "500"));
			}
			finally
			{
				TaxApplication.taxFormLanguage = XFL.C;
			}
		}

		[Fact]
		public void FrenchMedicalTransferTipIsNotThePensionSplittingTip()
		{
			try
			{
				TaxApplication.taxFormLanguage = XFL.A;
				Assert.NotEqual(BKW.S(MSGID.SavingT1032), BKW.S(MSGID.SavingMedical));
			}
			finally
			{
				TaxApplication.taxFormLanguage = XFL.C;
			}
		}
	}
}
