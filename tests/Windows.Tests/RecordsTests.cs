using System.IO;
using System.Text;
using System.Xml.Serialization;
using A;
using ZenleRex.T1013;
using Xunit;

namespace Windows.Tests
{
	public class RecordsTests
	{
		[Fact]
		public void T1013RequestIsWrittenIndentedAndReadsBack()
		{
			T1013FormType form = new T1013FormType { TaxpayerSection = new ClientType { ClientID = "046454286",
				ClientName = new IndividualNameType { GivenName = new PersonNameType { Value = "Ann" }, Surname = new PersonNameType { Value = "Roy" } } } };
			BatchRequestType request = new BatchRequestType { BatchDetail = new BatchDetailType { FormNumber = "T1013" }, BatchForms = new[] { form } };
			string xml = JM.FU(request, new UTF8Encoding(false));
			Assert.Contains("\n        <", xml);
			BatchRequestType read = (BatchRequestType)new XmlSerializer(typeof(BatchRequestType)).Deserialize(new StringReader(xml));
			Assert.Equal("T1013", read.BatchDetail.FormNumber);
			Assert.Equal("046454286", read.BatchForms[0].TaxpayerSection.ClientID);
			Assert.Equal("Roy", read.BatchForms[0].TaxpayerSection.ClientName.Surname.Value);
		}
	}
}
