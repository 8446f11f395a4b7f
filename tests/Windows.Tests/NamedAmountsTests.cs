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
			// A new return with the wizard's tables (SG adds them); its commission list (CG.cs:607) holds two amounts.
			XAL engine = YAL.XC(true);
			new SG(true).Dispose();
			string list = OZ.R(318893);
			DataTable gifts = engine.PA.Tables[list];
			gifts.Rows.Add(3, "Ann", 100.0);
			gifts.Rows.Add(7, "Roy", 20.0);
			DataTable next = engine.PA.Tables["NextAvailable"];
			next.Rows[0][list] = 25;
			try
			{
				using (var dialog = new ZO(list))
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
				Assert.Equal(36, next.Rows[0][list]);
			}
			finally
			{
				YAL.NC(engine.GY);
			}
		}
	}
}
