using System;
using System.Data;
using System.IO;
using System.Linq;
using ZenleRex.TaxEngine2019;
using A;
using Xunit;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace Engine.Tests
{
	public class EngineTests
	{
		private static double NetFederalTax(XAL engine, double income)
		{
			// a bulk update through the engine's data access; its end drives the federal recalculation
			engine.JA("");
			engine.AV(engine.PA.T4, JVL.V(4686), 0, income);
			engine.TA("");
			return ((LIW)engine.PA.UserNetFederalTax.Rows[0]).U;
		}

		[Fact]
		public void ChangedEmploymentIncomeMovesNetFederalTax()
		{
			// An Alberta filer born in 1980 with one T4 (box 14 only, no CPP/EI), 2019 Schedule 1:
			// credits (12069 basic + 1222 Canada employment) x 15% = 1993.65;
			// 30000: 30000 x 15% - 1993.65 = 2506.35;
			// 60000: 7145 + (60000 - 47630) x 20.5% - 1993.65 = 7145 + 2535.85 - 1993.65 = 7687.20.
			XAL engine = TestReturn.New(JVL.V(400470));
			Assert.IsType<EKW>(YAL.IF(engine, 0));
			Assert.Equal(2506.35, NetFederalTax(engine, 30000), 2);
			Assert.Equal(7687.20, NetFederalTax(engine, 60000), 2);
		}

		[Fact]
		public void T691WorksheetTakesTheMinimumAmountOfTheSamePass()
		{
			// T691 with 200000 at UC: (200000 - 40000) x 15% - 1810.35 (12069 x 15%) = 22189.65 (JA);
			// with nothing to take from it, one run carries it through IW to BW.
			XAL engine = TestReturn.New(JVL.V(400470));
			YAL.IF(engine, 0);
			var row = (ZOV)engine.PA.T691.Rows[0];
			row.UC = 200000;
			engine.EW(JVL.V(4894), 0).MT();
			Assert.Equal(22189.65, row.JA, 2);
			Assert.Equal(22189.65, row.IW, 2);
			Assert.Equal(22189.65, row.BW, 2);
		}

		[Fact]
		public void SavedReturnReopensWithItsValuesAndRefusesAWrongPassword()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
			try
			{
				XAL engine = YAL.XC(false);
				engine.AV(engine.PA.UserIncome, "L", 41234.5);
				SQLiteDbDriver driver = new SQLiteDbDriver(file, "secret");
				engine.SaveAsToDb(driver);
				driver.Close();

				SQLiteDbDriver reopened = new SQLiteDbDriver(file, "secret");
				ZenleRex.TaxEngine2019.SchemaVersion.VersionCheck(reopened, ProductVersionType.PTVersionZenleRex);
				XAL copy = YAL.JC(YAL.OC(reopened, null));
				Assert.Equal(41234.5, copy.JV(copy.PA.UserIncome, "L"));
				reopened.Close();

				Assert.Throws<UnauthorizedAccessException>(() => new XAL(new SQLiteDbDriver(file, "wrong"), null));
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void QuebecCheckListsAShortDateOfTP752InsteadOfStopping()
		{
			// TP-75.2's first date "19" is not of the tax year: the check lists it and goes on
			XAL engine = TestReturn.New(JVL.V(400853));
			YYA calc = YAL.IF(engine, 0);
			((TaxQCDataRep.JNW)((TaxQCDataRep)engine.VC).TP75_2.Rows[0]).OY = "19";
			string[] messages = calc.ZT(true).Cast<string>().ToArray();
			Assert.Contains(string.Format(JVL.V(20618), "19", XAL.V), messages);
			Assert.DoesNotContain(messages, m => m.StartsWith(JVL.V(24772)));
		}

		[Fact]
		public void CheckOfAReturnWithNoBirthDateListsItsMessagesInsteadOfStopping()
		{
			// the same Alberta return with and without a birth date: the check goes on past the birth year
			string[] dated = YAL.IF(TestReturn.New(JVL.V(400470)), 0).ZT(true).Cast<string>().ToArray();
			XAL engine = TestReturn.New(JVL.V(400470));
			((WIW)engine.PA.UserInfo.Rows[0]).VY = "";
			Assert.Equal(dated, YAL.IF(engine, 0).ZT(true).Cast<string>().ToArray());
		}

		[Fact]
		public void LinkingAnotherSpouseUnlinksTheFirst()
		{
			XAL filer = YAL.XC(false), first = YAL.XC(false), second = YAL.XC(false);
			filer.LinkReturns(first);
			Assert.Equal(filer.GY, first.IF);
			filer.LinkReturns(second);
			Assert.Equal(second.GY, filer.IF);
			Assert.Equal(filer.GY, second.IF);
			Assert.False(first.OC);
		}
	}
}
