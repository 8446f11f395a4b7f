using System;
using System.Data;
using System.IO;
using A;
using Xunit;
using ZenleRex.TaxEngine2019;

namespace Windows.Tests
{
	public class ReturnStoreTests
	{
		private static DataSet Return(string value)
		{
			DataSet data = new DataSet();
			data.Tables.Add("T").Columns.Add("v");
			data.Tables[0].Rows.Add(value);
			return data;
		}

		[Fact]
		public void ACouplesTwoReturnsSavedThroughOneDriverKeepTheirOwnRows()
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
			DataSet first = Return("first"), second = Return("second");
			NFR file = new NFR(path, "pw");
			DbDriverInterface driver = file;
			driver.YY(first.Tables[0]);
			driver.YY(second.Tables[0]);
			first.Tables[0].Rows[0][0] = "first again";
			driver.YY(first.Tables[0]);
			file.KI();
			DbDriverInterface reopened = new NFR(path, "pw");
			DataSet a = Return(""), b = Return("");
			reopened.Fill(a);
			reopened.Fill(b);
			Assert.Equal(2, ((NFR)reopened).RI(null).Count);
			Assert.Equal("first again", a.Tables[0].Rows[0][0]);
			Assert.Equal("second", b.Tables[0].Rows[0][0]);
			DataSet c = Return("");
			((NFR)reopened).RI(null)[1].DbDriver.Fill(c);
			Assert.Equal("second", c.Tables[0].Rows[0][0]);
			((NFR)reopened).KI();
			File.Delete(path);
		}
	}
}
