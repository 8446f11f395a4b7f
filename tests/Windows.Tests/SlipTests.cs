using System;
using System.Data;
using A;
using Xunit;
using ZenleRex.TDD.Schema;

namespace Windows.Tests
{
	public class SlipTests
	{
		// SlipDataLoader is internal to the program: made and called through reflection.
		static object Loader(VIR engine) => Activator.CreateInstance(typeof(RegItem).Assembly.GetType("A.SlipDataLoader"), engine);

		static void Call(object loader, string method, NX type, object value) =>
			loader.GetType().GetMethod(method).Invoke(loader, new object[] { new RegItem(type, value) });

		[Fact]
		public void AnAutoFillT4IsStoredIntoTheReturnsT4Table()
		{
			var engine = new XAL(false);
			DataTable t4 = engine.WR("T4");
			// The item number and owner columns the loader keeps on a sheet (hidden names) and the blank sheet a new return shows.
			t4.Columns.Add(OZ.R(95606), typeof(int));
			t4.Columns.Add(OZ.R(27098), typeof(string));
			t4.Rows.Add(t4.NewRow());
			t4.Rows[0][OZ.R(95606)] = 0;
			var tdd = new TDDDataRep();
			TDDDataRep.NC slip = tdd.T4.NewRow() as TDDDataRep.NC;
			slip.ZI = 5000;
			slip.DI = 1200.5;
			tdd.T4.Rows.Add(slip);
			object loader = Loader(engine);
			Call(loader, "Store", NX.S, slip);
			Assert.Single(t4.Rows);
			Assert.Equal(5000, engine.UK("T4", "Line66", 0), 2);
			Assert.Equal(1200.5, engine.UK("T4", "Line67", 0), 2);
			Assert.True((bool)loader.GetType().GetMethod("IsStored").Invoke(loader, new object[] { new RegItem(NX.S, slip) }));
		}
	}
}
