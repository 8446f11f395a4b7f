using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using A;
using Xunit;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace MacForms.Tests
{
	public class CRAWebServiceTests
	{
		// T1135 filing from an engine return: the request posted to the T1135Server setting (a listener on 127.0.0.1) and the rejection parsed from its answer.
		[Fact]
		public void T1135RequestCarriesReturnDataAndRejectionIsParsed()
		{
			string file = Path.GetTempFileName(), old = ApplicationStorage.GetStringValue("T1135Server"), sent = null;
			var listener = new HttpListener();
			var free = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			var server = new Thread(() =>
			{
				HttpListenerContext c;
				try { c = listener.GetContext(); } catch (HttpListenerException) { return; }
				using (var r = new StreamReader(c.Request.InputStream, Encoding.GetEncoding("ISO-8859-1"))) sent = r.ReadToEnd();
				byte[] b = Encoding.UTF8.GetBytes("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body><t1rsp:FileReturnResponse xmlns:t1rsp=\"r\"><t1rsp:ResultCode>3</t1rsp:ResultCode><t1rsp:Rejection><t1rsp:EnglishMessage><t1rsp:MessageText>Bad SIN &amp; date</t1rsp:MessageText></t1rsp:EnglishMessage></t1rsp:Rejection></t1rsp:FileReturnResponse></soapenv:Body></soapenv:Envelope>");
				c.Response.OutputStream.Write(b, 0, b.Length);
				c.Response.Close();
			});
			server.Start();
			try
			{
				XAL saved = YAL.XC(false);
				((ZenleRex.TaxEngine2019.TaxDataRep.WIW)saved.PA.UserInfo.Rows[0]).A = 46454286;
				saved.SaveAsToDb(new SQLiteDbDriver(file, "pw"));
				saved.DY.Close();
				YAL.NC(saved.GY);
				SQLiteDbDriver driver = new SQLiteDbDriver(file, "pw");
				XAL engine = YAL.MC(TaxApplication.Load(driver, driver.ListUsers(null)[0]));
				TaxApplication.Activate(46454286);
				// 003 reads the filer by clear column names, which the engine's UserInfo lacks.
				engine.PA.UserInfo.Columns.Add("SIN", typeof(int));
				engine.PA.UserInfo.Columns.Add("DateOfBirth");
				TaxApplication.CurrentEngineManager.SetData("UserInfo", "SIN", 46454286);
				TaxApplication.CurrentEngineManager.SetData("UserInfo", "DateOfBirth", "19800315");
				ApplicationStorage.SaveStringValue("T1135Server", "http://127.0.0.1:" + port + "/t1135");

				var handler = new CRAWebServiceHandler();
				bool ok = handler.TransmitT1135("<x>\r\n        <t1135:SoftwareID>ZR1</t1135:SoftwareID></t1135:ForeignIncomeVerificationStatement>");
				server.Join(5000);
				Assert.True(sent != null, handler.TransmissionException);
				var doc = new XmlDocument();
				doc.LoadXml(sent);
				Assert.Equal("46454286", doc.GetElementsByTagName("tp:TaxpayerSocialInsuranceNumber")[0].InnerText);
				Assert.Equal("1980-03-15", doc.GetElementsByTagName("tp:TaxpayerBirthDate")[0].InnerText);
				Assert.Equal("2020", doc.GetElementsByTagName("tp:TaxYear")[0].InnerText);
				Assert.Equal("0", doc.GetElementsByTagName("t1rq:PaymentIndicator")[0].InnerText);
				Assert.Equal("ZR1", doc.GetElementsByTagName("t1135:ForeignIncomeVerificationStatement")[0].InnerText);
				Assert.Empty(doc.GetElementsByTagName("t1:T1Return"));
				Assert.DoesNotContain("NAC_CHECK_TAG", sent);
				Assert.False(ok);
				Assert.Contains("Result code: 3", handler.TransmissionException);
				Assert.Contains("Bad SIN &amp; date", handler.TransmissionException);
				TaxApplication.CurrentEngineManager.Close();
			}
			finally
			{
				ApplicationStorage.SaveStringValue("T1135Server", old);
				listener.Close();
				File.Delete(file);
			}
		}
	}
}
