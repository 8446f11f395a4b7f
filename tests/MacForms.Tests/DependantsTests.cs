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

		[Fact]
		public void ACopiedDependantKeepsEachOfItsExpenses()
		{
			XAL engine = YAL.XC(true);
			try
			{
				ChildInfoCollection entered = new ChildInfoCollection();
				ChildInfo.Init(entered);
				ChildInfo ann = ChildInfo.AddChild(entered, "Ann", "Roy");
				ann.Expenses.Add(new ChildCareExp(ChildCareExp.nextExpSeq++, "ON", 0, 100, 0, 100));
				ann.Expenses.Add(new ChildCareExp(ChildCareExp.nextExpSeq++, "ON", 0, 200, 0, 200));
				ChildInfo.CommitChanges(entered);

				ChildInfo copy = new ChildInfo("", "");
				copy.MakeCopy(ann);
				ChildInfoCollection edited = new ChildInfoCollection();
				edited.Add(copy);
				ChildInfo.CommitChanges(edited);

				ChildInfoCollection read = new ChildInfoCollection();
				ChildInfo.Init(read);
				Assert.Equal(new double[] { 100, 200 }, new[] { read[0].Expenses[0].Exp, read[0].Expenses[1].Exp });
			}
			finally
			{
				YAL.NC(engine.GY);
			}
		}
	}
}
