using A;
using Xunit;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace Engine.Tests
{
	public class FormProcessorTests
	{
		[Fact]
		public void RefreshedT777StatementTotalsItsExpenses()
		{
			// T777 (the employment-expense statement, 189): 1000 of expenses (W) and 200 of meals (S, taken at half):
			// 1000 + 100 = 1100 claimed (IY).
			XAL engine = TestReturn.New(JVL.V(400470));
			YAL.IF(engine, 0);
			engine.AV(engine.PA.T777, "W", 0, 1000.0);
			engine.AV(engine.PA.T777, "S", 0, 200.0);
			engine.YV(JVL.V(189));
			Assert.Equal(1100, ((EOV)engine.PA.T777.Rows[0]).IY, 2);
		}

		[Fact]
		public void T777AdditionOfTheYearTakesHalfItsCost()
		{
			// An addition dated in 2019 (XA) costing 1000 (HA): half of it, 500, is the allowance base (AV),
			// and with nothing claimed the whole 1000 carries forward (BV).
			XAL engine = TestReturn.New(JVL.V(400470));
			YAL.IF(engine, 0);
			engine.AV(engine.PA.T777, "XA", 0, "20190601");
			engine.AV(engine.PA.T777, "HA", 0, 1000.0);
			engine.YV(JVL.V(189));
			var row = (EOV)engine.PA.T777.Rows[0];
			Assert.Equal(500, row.AV, 2);
			Assert.Equal(1000, row.BV, 2);
		}

		[Fact]
		public void PensionSplitWithinTheRoomCountsTheWholeEligiblePension()
		{
			// A married filer of 69 elects to split (T1032 Z, LSplit) a T4A pension of 30000 (box 16, eligible P/Q):
			// with no RCA amount the room is not reached, so the whole 30000 is the eligible pension (OY).
			XAL engine = TestReturn.New(JVL.V(400470));
			((WIW)engine.PA.UserInfo.Rows[0]).VY = "19500101";
			((WIW)engine.PA.UserInfo.Rows[0]).UY = JVL.V(489);
			YAL.IF(engine, 0);
			engine.JA("");
			engine.AV(engine.PA.T1032, "Z", 0, JVL.V(1009));
			engine.AV(engine.PA.T1032, engine.PA.T1032.LSplitColumn.ColumnName, 0, JVL.V(1009));
			engine.AV(engine.PA.UserT4A, engine.PA.UserT4A.Line16Column.ColumnName, 0, 30000.0);
			engine.AV(engine.PA.UserT4A, "P", 0, 30000.0);
			engine.AV(engine.PA.UserT4A, "Q", 0, 30000.0);
			engine.TA("");
			Assert.Equal(30000, ((UTV)engine.PA.T1032.Rows[0]).OY, 2);
		}
	}
}
