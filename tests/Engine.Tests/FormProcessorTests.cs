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
	}
}
