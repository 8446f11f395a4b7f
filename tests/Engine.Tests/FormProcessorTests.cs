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
	}
}
