using System;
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
		// Runs a filing from an engine return with the server setting pointed at a listener on 127.0.0.1 answering
		// with the given body; the request it received.
		static string File(string setting, string answer, Func<XAL, CRAWebServiceHandler, bool> transmit, out bool ok, out CRAWebServiceHandler handler)
		{
			string file = Path.GetTempFileName(), old = ApplicationStorage.GetStringValue(setting), sent = null;
			var free = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			var server = new Thread(() =>
			{
				HttpListenerContext c;
				try { c = listener.GetContext(); } catch (HttpListenerException) { return; }
				using (var r = new StreamReader(c.Request.InputStream, Encoding.GetEncoding("ISO-8859-1"))) sent = r.ReadToEnd();
				byte[] b = Encoding.UTF8.GetBytes("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>" + answer + "</soapenv:Body></soapenv:Envelope>");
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
				// 003 reads the filer by clear column names.
				TaxApplication.CurrentEngineManager.SetData("UserInfo", "SIN", 46454286);
				TaxApplication.CurrentEngineManager.SetData("UserInfo", "DateOfBirth", "19800315");
				ApplicationStorage.SaveStringValue(setting, "http://127.0.0.1:" + port + "/netfile");

				handler = new CRAWebServiceHandler();
				ok = transmit(engine, handler);
				server.Join(5000);
				Assert.True(sent != null, handler.TransmissionException);
				TaxApplication.CurrentEngineManager.Close();
				return sent;
			}
			finally
			{
				ApplicationStorage.SaveStringValue(setting, old);
				listener.Close();
				System.IO.File.Delete(file);
			}
		}

		static string Text(XmlDocument doc, string tag) { return doc.GetElementsByTagName(tag)[0].InnerText; }

		[Fact]
		public void T1135RequestCarriesReturnDataAndRejectionIsParsed()
		{
			bool ok;
			CRAWebServiceHandler handler;
			string sent = File("T1135Server", "<t1rsp:FileReturnResponse xmlns:t1rsp=\"r\"><t1rsp:ResultCode>3</t1rsp:ResultCode><t1rsp:Rejection><t1rsp:EnglishMessage><t1rsp:MessageText>Bad SIN &amp; date</t1rsp:MessageText></t1rsp:EnglishMessage></t1rsp:Rejection></t1rsp:FileReturnResponse>",
				(e, h) => h.TransmitT1135("<x>\r\n        <t1135:SoftwareID>ZR1</t1135:SoftwareID></t1135:ForeignIncomeVerificationStatement>"), out ok, out handler);
			var doc = new XmlDocument();
			doc.LoadXml(sent);
			Assert.Equal("46454286", Text(doc, "tp:TaxpayerSocialInsuranceNumber"));
			Assert.Equal("1980-03-15", Text(doc, "tp:TaxpayerBirthDate"));
			Assert.Equal("2020", Text(doc, "tp:TaxYear"));
			Assert.Equal("0", Text(doc, "t1rq:PaymentIndicator"));
			Assert.Equal("ZR1", Text(doc, "t1135:ForeignIncomeVerificationStatement"));
			Assert.Empty(doc.GetElementsByTagName("t1:T1Return"));
			Assert.DoesNotContain("NAC_CHECK_TAG", sent);
			Assert.False(ok);
			Assert.Contains("Result code: 3", handler.TransmissionException);
			Assert.Contains("Bad SIN &amp; date", handler.TransmissionException);
		}

		// A T1 return with an 8-character access code (spaces removed) sends it; a SOAP fault comes back as its text alone.
		[Fact]
		public void NetfileRequestSendsAccessCodeAndFaultIsParsed()
		{
			bool ok;
			CRAWebServiceHandler handler;
			string sent = File("NetfileServer", "<soapenv:Fault><faultstring>Server busy</faultstring></soapenv:Fault>", (e, h) =>
			{
				TaxApplication.CurrentEngineManager.SetData("NETFILE", "NAC", "AB12 CD34");
				return h.TransmitReturn("<t1:T1Return>\r\n        <comm:SoftwareID>ZR1</comm:SoftwareID></t1:T1Return>", true, false, "A", "", "B");
			}, out ok, out handler);
			var doc = new XmlDocument();
			doc.LoadXml(sent);
			Assert.Equal("1", Text(doc, "t1rq:PaymentIndicator"));
			Assert.Equal("AB12CD34", Text(doc, "t1rq:NetfileAccessCode"));
			Assert.Equal("ZR1", Text(doc, "t1:T1Return"));
			Assert.Equal("0", Text(doc, "comm:FirstTimeFilerIndicator"));
			Assert.False(ok);
			Assert.Contains("Server busy", handler.TransmissionException);
			Assert.DoesNotContain("Result code", handler.TransmissionException);
		}
	}
}
