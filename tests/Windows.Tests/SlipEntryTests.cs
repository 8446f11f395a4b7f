using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Windows.Tests
{
	public class SlipEntryTests
	{
		static Control Find<T>(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is T)
					return c;
				Control found = Find<T>(c);
				if (found != null)
					return found;
			}
			return null;
		}

		[Fact]
		public void AmountEnteredInASlipRowIsWrittenToTheReturn()
		{
			var engine = new A.XAL(false);
			// Row kinds and the editable flag are the hidden strings the grid compares with (amount: 81111, editable: 129420).
			var slip = new string[,] { { "T4", "T4", "T4", "T4", "value", "flags", "dblink" }, { "box14", "14", "Employment income", "N", A.OZ.R(81111), "", A.OZ.R(129420) } };
			var grid = new A.AJ(engine, slip, new Point(0, 0), 600, false);
			TextBox amount = (TextBox)Find<TextBox>(Find<A.GJ>(Find<TabPage>(grid)));
			amount.Text = "1234.50";
			typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(amount, new object[] { System.EventArgs.Empty });
			Assert.Equal(1234.5, engine.UK("T4", "N", 0), 2);
		}
	}
}
