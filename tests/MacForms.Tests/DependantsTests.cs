using A;
using Xunit;
using ZenleRex;

namespace MacForms.Tests
{
	public class DependantsTests
	{
		[Fact]
		public void DependantsEnteredAreReadBackFromTheReturn()
		{
			XAL engine = YAL.XC(true);
			try
			{
				ChildInfoCollection entered = new ChildInfoCollection();
				ChildInfo.Init(entered);
				ChildInfo.AddChild(entered, "Ann", "Roy");
				ChildInfo.AddChild(entered, "Paul", "Roy");
				ChildInfo.CommitChanges(entered);
				Assert.Equal(2, engine.PA.Dependant.Rows.Count);

				ChildInfoCollection read = new ChildInfoCollection();
				ChildInfo.Init(read);
				Assert.Equal("Ann", read[0].firstName);
				Assert.Equal("Paul", read[1].firstName);
				Assert.Equal(1, read[1].SEQ);
			}
			finally
			{
				YAL.NC(engine.GY);
			}
		}
	}
}
