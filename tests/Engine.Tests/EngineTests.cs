using System;
using System.Data;
using System.IO;
using ZenleRex.TaxEngine2019;
using A;
using Xunit;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace Engine.Tests
{
	public class EngineTests
	{
		private static XAL NewReturn(string form)
		{
			XAL engine = YAL.XC(true);
			DataTable info = engine.PA.Tables.Add(JVL.V(927));
			info.Columns.Add(JVL.V(6566));
			info.Columns.Add(JVL.V(7441));
			info.Rows.Add(form, "0");
			DataTable t7771 = engine.PA.Tables.Add(JVL.V(7771));
			t7771.Columns.Add(JVL.V(7790));
			t7771.Rows.Add("");
			engine.PA.Tables.Add(JVL.V(1223));
			engine.PA.UserInfo.Columns.Add(JVL.V(14900));
			engine.PA.UserInfo.Rows[0][JVL.V(14900)] = "19800101";
			DataTable t3130 = engine.PA.Tables.Add("3130");
			t3130.Columns.Add("243");
			t3130.Columns.Add("115");
			t3130.Rows.Add("0");
			for (int i = 2; i <= 8; i++)
				for (int j = 1; j <= 5; j++)
					if (i != 5) engine.PA.UserFederalTax.Columns.Add(JVL.V(8070) + i + JVL.V(12921) + j, typeof(double));
			for (int i = 1; i <= 3; i++)
				foreach (int j in new[] { 1, 2, 3, 5, 6, 7 })
					engine.PA.UserFedWorkSheet.Columns.Add(JVL.V(13923) + i + JVL.V(12921) + j, typeof(double));
			foreach (int c in new[] { 14969, 14976, 14983, 14990 }) engine.PA.T2038.Columns.Add(JVL.V(c), typeof(double));
			for (int f = 96; f <= 107; f++) engine.PA.T691.Columns.Add("F." + f, typeof(double));
			for (int i = 1; i < 7; i++)
			{
				for (int b = 1; b < 4; b++) engine.PA.PWS.Columns.Add(JVL.V(391914) + b + JVL.V(12921) + i, typeof(double));
				if (i < 5)
					foreach (int c in new[] { 10074, 391363, 391368, 391373, 22447, 394160 }) engine.PA.MBDep.Columns.Add(JVL.V(c) + i);
			}
			engine.PA.T4.Columns.Add(JVL.V(4686), typeof(double));
			return engine;
		}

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
			XAL engine = NewReturn(JVL.V(400470));
			Assert.IsType<EKW>(YAL.IF(engine, 0));
			Assert.Equal(2506.35, NetFederalTax(engine, 30000), 2);
			Assert.Equal(7687.20, NetFederalTax(engine, 60000), 2);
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
