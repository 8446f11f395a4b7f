using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	/// <summary>The transmission jobs from the main window, against the service stand-in (stubs/TaxServices) on a free port.</summary>
	public class EfileJobTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
		static int port;

		/// <summary>The stand-in, started once in this process; the program's settings point at it.</summary>
		static string Server()
		{
			if (port == 0)
			{
				var probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				MethodInfo main = Assembly.Load("TaxServices").GetType("TaxServices.Program").GetMethod("Main", Any);
				new Thread(() => main.Invoke(null, new object[] { new[] { port.ToString() } })) { IsBackground = true }.Start();
				Thread.Sleep(300);
			}
			return "http://127.0.0.1:" + port + "/";
		}

		static void Set(object settings, string name, string value) => ((System.Configuration.SettingsBase)settings)[name] = value;

		/// <summary>
		/// A licensed installation: the result of the activation check (ApplicationStorage.KI) and the licensee's record
		/// (YAL.P, EFILE number C) the program keeps. No key is made: the jobs refuse in trial mode (the tests check that first).
		/// </summary>
		static void Licensed(bool on)
		{
			typeof(ZenleRex.TaxEngine.ApplicationStorage).GetField("activated", Any).SetValue(null, on);
			YAL.P = on ? new ZFL { C = "A1234", A = "Roy Tax Services", N = "12345678" } : null;
		}

		static object ProgramSettings => typeof(a).Assembly.GetType("ZenleRex.Properties.Settings").GetProperty("Default", Any).GetValue(null);

		static object Call(object owner, string name, params object[] args) =>
			owner.GetType().GetMethod(name, Any, null, args.Select(x => x.GetType()).ToArray(), null).Invoke(owner, args);

		static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

		// The return's tables the window and the dialogs read (table, then its columns), under the hidden-string stand-in's names.
		static readonly string[] Tables = {
			"5918 5935 5957 27098 68417 229465 55554 57973 88848 11428", "5909 26210 85945 86028 86235 86432 38777 38788 38799",
			"36816 438316 438329 438342 438396 438413 438430 438373", "46280 11428 11453 85022 91330", "45180", "46331 353435", "45220 55526" };

		/// <summary>
		/// A return in the main window as a.RT leaves it after the wizard (a.5.cs:349-440): the engine return made current,
		/// its jurisdiction's engine built (EG -> FT), listed in the return tree, the return commands enabled.
		/// </summary>
		internal static a OpenReturn(string province)
		{
			a window = MainWindowTests.OpenMainWindow();
			window.Show();
			XAL engine = YAL.XC(true);
			foreach (string spec in Tables)
			{
				string[] ids = spec.Split(' ');
				var table = engine.PA.Tables.Contains(OZ.R(int.Parse(ids[0]))) ? engine.PA.Tables[OZ.R(int.Parse(ids[0]))] : engine.PA.Tables.Add(OZ.R(int.Parse(ids[0])));
				for (int i = 1; i < ids.Length; i++)
					table.Columns.Add(OZ.R(int.Parse(ids[i])), typeof(string)).DefaultValue = "";
				table.Rows.Add(table.NewRow());
			}
			VIR r = engine;
			r.GA(OZ.R(5918), OZ.R(5935), "Ann");
			r.GA(OZ.R(5918), OZ.R(5957), "Roy");
			r.GA(OZ.R(5918), OZ.R(27098), engine.GY);
			r.GA(OZ.R(5918), OZ.R(68417), province);
			typeof(a).GetField("KI", Any).SetValue(window, engine.BI);
			Call(window, "SH");
			Call(window, "EG", true, false);
			Field<UN>(window, "XI").E("Ann Roy", engine.GY, Field<WZ>(window, "B"));
			Call(window, "KH", true);
			Application.DoEvents();
			return window;
		}

		/// <summary>Runs the action while a timer answers the dialogs it opens (each given the open form, true once handled).</summary>
		static void WithDialogs(Action action, Func<Form, bool> answer)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			DateTime end = DateTime.Now.AddSeconds(20);
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.Modal && answer(f)) return;
				if (DateTime.Now > end)
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
		}


		[Fact]
		public void BankDetailsServiceRecordsTheAccountInTheReturn()
		{
			Set(ProgramSettings, "BankService", Server() + "bank");
			NM.VS.T = "secret";
			using (a window = OpenReturn(OZ.R(68434)))
			{
				VIR r = JIR.QS;
				r.GA(OZ.R(36816), OZ.R(438316), DateTime.Today.AddDays(30).ToString("yyyyMMdd"));
				r.GA(OZ.R(36816), OZ.R(438329), 45000.0);
				// In trial mode Help G only tells the user the service needs a licensed copy (a.3.cs:71, YH).
				string notice = null;
				WithDialogs(() => Call(window, "VH", window, EventArgs.Empty), f => { notice = f.Text; f.Close(); return true; });
				Assert.Equal(OZ.R(64322), notice);
				Licensed(true);
				bool sent = false;
				string refused = null;
				WithDialogs(() => Call(window, "VH", window, EventArgs.Empty), f =>
				{
					if (!(f is UO) || sent) return false;
					// The date as the user types it (the box is prefilled from the return with the hidden separator OZ.R(17202)).
					Field<TextBox>(f, "filingDateTextBox").Text = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd");
					Field<TextBox>(f, "bankNumberTextBox").Text = "004";
					Field<TextBox>(f, "branchTextBox").Text = "12345";
					Field<TextBox>(f, "bankAccountTextBox").Text = "1234567";
					Field<CheckBox>(f, "approveCheckBox").Checked = true;
					// An EFILE number the service does not take: its errors come back and nothing is stored.
					NM.VS.A = "ABC";
					Field<AHJ>(f, "submitButton").PerformClick();
					refused = r.JK(OZ.R(36816), OZ.R(438342));
					NM.VS.A = "A1B2C";
					Field<AHJ>(f, "submitButton").PerformClick();
					sent = true;
					f.Close();
					return true;
				});
				Assert.True(sent);
				Assert.Equal("", refused);
				Assert.StartsWith("DD", r.JK(OZ.R(36816), OZ.R(438342)));
				Assert.Equal("1234567", r.JK(OZ.R(36816), OZ.R(438430)));
			}
			Licensed(false);
		}
	}
}
