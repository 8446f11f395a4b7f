using System;
using System.IO;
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

		[Fact]
		public void FilingSnapshotThatCannotBeSavedIsReported()
		{
			// the return's file was in a folder that is gone (a removed drive): saving the filing's snapshot fails
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			XAL engine = YAL.XC(false);
			YYA calc = YAL.IF(TestReturn.Fill(engine, JVL.V(400470)), 0);
			engine.SaveAsToDb(new SQLiteDbDriver(Path.Combine(folder, "return.db"), ""));
			engine.DY.Close();
			Directory.Delete(folder, true);
			Assert.ThrowsAny<System.Data.Common.DbException>(() => calc.OH("12345678", "2020-03-01"));
		}
	}
}
