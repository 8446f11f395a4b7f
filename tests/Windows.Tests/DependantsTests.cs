using A;
using Xunit;

namespace Windows.Tests
{
	public class DependantsTests
	{
		[Fact]
		public void SavedDependantsAreReadBackAndTheNamePickersAreTold()
		{
			XAL engine = YAL.XC(true);
			int told = 0;
			System.EventHandler h = (s, e) => told++;
			MH.D += h;
			try
			{
				QA entered = new QA();
				NA.DI(entered);
				NA.IS(entered, "Ann", "Roy");
				NA.IS(entered, "Paul", "Roy");
				NA.Modified = true;
				NA.RS(entered);
				Assert.Equal(1, told);
				QA read = new QA();
				NA.DI(read);
				Assert.Equal(2, read.Count);
				Assert.Equal("Paul", read[1].firstName);
			}
			finally
			{
				MH.D -= h;
				YAL.NC(engine.GY);
			}
		}
	}
}
