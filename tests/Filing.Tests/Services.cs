using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Filing.Tests
{
	/// <summary>The services stand-in (stubs/TaxServices) on a free loopback port, and the program's settings pointed at it.</summary>
	public sealed class Services : IDisposable
	{
		public readonly string Url;
		readonly Process process;

		public Services()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port + "/";
			string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Services).Assembly.CodeBase).LocalPath), "TaxServices.exe");
			process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
			process.StandardOutput.ReadLine();
			Settings("ZenleRex.Properties.Settings")["LicenceService"] = Url + "service/service.aspx?fnc=forstudiot1";
		}

		/// <summary>The program's settings class of that name (its Default instance).</summary>
		public static ApplicationSettingsBase Settings(string type)
		{
			var t = typeof(ZenleRex.LicenseManager).Assembly.GetType(type);
			return (ApplicationSettingsBase)(t.GetProperty("Default") ?? t.GetProperty("VS")).GetValue(null) ?? (ApplicationSettingsBase)t.GetField("VS").GetValue(null);
		}

		public void Dispose()
		{
			try { process.Kill(); } catch (InvalidOperationException) { }
		}
	}
}
