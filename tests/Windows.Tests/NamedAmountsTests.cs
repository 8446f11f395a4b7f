using System.Data;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class NamedAmountsTests
	{
		private static T Field<T>(object owner, System.Type type, string name) =>
			(T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

		[Fact]
		public void NamedAmountsListWritesNewRowsUnderFreshCodesAndBlanksRemovedOnes()
		{
			XAL engine = YAL.XC(true);
			DataTable gifts = engine.PA.Tables.Add("Gifts");
			gifts.Columns.Add("Code", typeof(int));
			gifts.Columns.Add("Name", typeof(string));
			gifts.Columns.Add("Type", typeof(double));
			gifts.Rows.Add(3, "Ann", 100.0);
			gifts.Rows.Add(7, "Roy", 20.0);
			DataTable next = engine.PA.Tables.Add("NextAvailable");
			next.Columns.Add("Gifts", typeof(int));
			next.Rows.Add(25);
			try
			{
				using (var dialog = new ZO("Gifts"))
				{
					var editor = Field<ZenleRex.GroupEditor>(dialog, typeof(ZenleRex.OTPTaxFilingName), "groupEditor1");
					var grid = Field<DataGridView>(editor, typeof(ZenleRex.GroupEditor), "dgvHeader");
					Assert.Equal(120.0, editor.Total);
					grid.Rows.RemoveAt(0);
					int added = grid.Rows.Add();
					grid.Rows[added].Cells[0].Value = "1,000";
					grid.Rows[added].Cells[1].Value = "Bob";
					Assert.Equal("35", grid.Rows[added].Cells[2].Value);
					Assert.Equal(1020.0, dialog.A);
					editor.UpdateData();
				}
				DataRow bob = gifts.Select("Code = 35")[0], ann = gifts.Select("Code = 3")[0];
				Assert.Equal("Bob", bob["Name"]);
				Assert.Equal(1000.0, bob["Type"]);
				Assert.Equal("", ann["Name"]);
				Assert.Equal(0.0, ann["Type"]);
				Assert.Equal(36, next.Rows[0]["Gifts"]);
			}
			finally
			{
				YAL.NC(engine.GY);
			}
		}
	}
}
