using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenleRex;

namespace Windows.Tests
{
	public class InvoiceInfoTests
	{
		[Fact]
		public void NewInvoiceChargesTheFeePlusTheFirstProvincesTax()
		{
			using (var invoice = new InvoiceInfo())
				Assert.Equal(15.75f, invoice.Amount);
		}

		[Fact]
		public void QuebecTaxIsRoundedToTheCent()
		{
			using (var invoice = new InvoiceInfo())
			{
				var list = (ComboBox)typeof(InvoiceInfo).GetField("m_ProvList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(invoice);
				list.SelectedIndex = 10;
				// 15 x 14.975 % = 2.246... gives 2.25.
				Assert.Equal(17.25f, invoice.Amount);
			}
		}

		[Fact]
		public void FrenchEtransferKeepsTheLastNameLabel()
		{
			var culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fr-CA");
			try
			{
				using (var transfer = new EtransferInfo())
					Assert.Equal(BaseResource.str3210, ((Label)typeof(EtransferInfo).GetField("label157", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(transfer)).Text);
			}
			finally { System.Threading.Thread.CurrentThread.CurrentUICulture = culture; }
		}
	}
}
