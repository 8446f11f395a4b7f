using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using A;
using Xunit;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace Windows.Tests
{
	/// <summary>The transmission jobs from the main window, against the service stand-in (stubs/TaxServices) on a free port.</summary>
	public class EfileJobTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
		static int port;

		/// <summary>The stand-in, started once in this process; the program's settings point at it.</summary>
		static void Server()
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
			string address = "http://127.0.0.1:" + port + "/";
			// The e-file settings: the service addresses (the program's .config names them), the preparer's logins and e-mail.
			Set(NM.VS, "GI", address + "netfile");
			Set(ProgramSettings, "BankService", address + "bank");
			Set(ProgramSettings, "OZ523259", address + "ServicesPrep.svc");
			NM.VS.T = NM.VS.M = "secret";
			NM.VS.K = "prep01";
			NM.VS.A = "A1B2C";
			NM.VS.TI = System.IO.Path.GetTempPath();
			NM.VS.O = "ann@example.org";
		}

		static void Set(object settings, string name, string value) => ((System.Configuration.SettingsBase)settings)[name] = value;

		static object ProgramSettings => typeof(a).Assembly.GetType("ZenleRex.Properties.Settings").GetProperty("Default", Any).GetValue(null);

		static object Call(object owner, string name, params object[] args) =>
			owner.GetType().GetMethod(name, Any, null, args.Select(x => x.GetType()).ToArray(), null).Invoke(owner, args);

		static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

		/// <summary>
		/// A return in the main window as a.RT leaves it after the wizard (a.NewOpenClose.cs:349-440): the engine return made current with
		/// the wizard's tables (SG adds them), its jurisdiction's engine built (EG -> FT), listed in the return tree, the return
		/// commands enabled.
		/// </summary>
		internal static a OpenReturn(string province, out XAL engine)
		{
			a window = MainWindowTests.OpenMainWindow();
			window.Show();
			// The engine's calculators read the return's row at its registry slot: earlier tests' returns are let go first.
			((System.Collections.IList)typeof(YAL).GetField("returns", Any).GetValue(null)).Clear();
			engine = TestReturn.New(province == OZ.R(68836) ? JVL.V(400853) : JVL.V(400470));
			new SG(true).Dispose();
			var filer = (WIW)engine.PA.UserInfo.Rows[0];
			filer.A = 123456782;
			filer.W = "Roy";
			VIR r = engine;
			r.GA(OZ.R(5918), OZ.R(5935), "Ann");
			r.GA(OZ.R(5918), OZ.R(5957), "Roy");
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
				foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
					if (f.Modal && answer(f)) return;
				if (DateTime.Now > end)
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
		}

		[Fact]
		public void BankDetailsServiceInTrialModeOnlyTellsTheUserItNeedsALicence()
		{
			Server();
			using (a window = OpenReturn(OZ.R(68434), out XAL engine))
			{
				VIR r = JIR.QS;
				r.GA(OZ.R(36816), OZ.R(438316), DateTime.Today.AddDays(30).ToString("yyyyMMdd"));
				r.GA(OZ.R(36816), OZ.R(438329), 45000.0);
				// In trial mode Help G only tells the user the service needs a licensed copy (a.HelpViewDeveloperMenus.cs:71, YH).
				string notice = null;
				WithDialogs(() => Call(window, "VH", window, EventArgs.Empty), f => { notice = f.Text; f.Close(); return true; });
				Assert.Equal(OZ.R(64322), notice);
			}
		}

		/// <summary>
		/// Opens the filing wizard (VW/XT) from the main window and walks it with Next: the modal questions get Yes, the
		/// consent dialog OK. Gives the wizard's control and the name of each modal form met; the wizard is closed on its last page.
		/// </summary>
		static XT Walk(Action open, System.Collections.Generic.List<string> seen, bool send)
		{
			XT wizard = null;
			WithDialogs(open, f =>
			{
				seen.Add(f is VW ? "VW" : f.GetType().Name + " " + f.Text);
				if (!(f is VW)) { f.DialogResult = f is UK ? DialogResult.OK : DialogResult.Yes; return true; }
				wizard = Field<XT>(f, "m_myControl");
				var page = wizard.RT.WizardPages[wizard.RT.SelectedIndex];
				// The send page (JA) has written the electronic return (XT.UN); its transmit button sends it.
				if (page == Field<Control>(wizard, "JA") && send && !seen.Contains("sent"))
				{
					seen.Add("sent");
					f.BeginInvoke((Action)(() => Field<AHJ>(wizard, "YA").PerformClick()));
				}
				else if (page != Field<Control>(wizard, "JA") && wizard.RT.SelectedIndex < wizard.RT.WizardPages.Count - 1 && wizard.RT.NextButton.Enabled) f.BeginInvoke((Action)(() => wizard.RT.NextButton.PerformClick()));
				else f.Close();
				return true;
			});
			return wizard;
		}

		[Fact]
		public void NetfileFromTheToolbarInTrialModeSendsTheUserToRegistration()
		{
			Server();
			using (a window = OpenReturn(OZ.R(68434), out XAL engine))
			{
				var me = (WIW)engine.PA.UserInfo.Rows[0];
				me.B = "123"; me.R = "Main Street"; me.O = "Toronto"; me.YY = "M5V2T6"; me.IY = JVL.V(5292); me.WY = "4165551234"; me.BY = JVL.V(654);
				((VIW)engine.PA.UserIncome.Rows[0]).V = JVL.V(1023);
				((ZJV)engine.PA.NETFILE.Rows[0]).XA = JVL.V(3930);
				((KHV)engine.PA.T183.Rows[0]).V = "1";
				engine.PA.AcceptChanges();
				AHJ netfile = Field<AHJ[]>(window, "P")[7];
				var seen = new System.Collections.Generic.List<string>();
				// Without a licence the user is sent to registration (CW, a.CheckEfileProfileLanguage.cs:151) and no filing dialog opens.
				Assert.Null(Walk(() => netfile.PerformClick(), seen, false));
				Assert.Equal("CW", seen.Single().Split(' ')[0]);
			}
		}

		[Fact]
		public void QuebecFilingWithConsentInTrialModeSendsTheUserToRegistration()
		{
			Server();
			using (a window = OpenReturn(OZ.R(68836), out XAL engine))
			{
				// A saved Quebec return (its type is the one a.ReturnSwitchAndStatus.cs:430 shows the Quebec menu for) with what the Netfile Quebec
				// checks ask: address, Quebec residence, phone, correspondence language, foreign property and Indian Act answers, sex.
				engine.WF = OZ.R(55759);
				var me = (WIW)engine.PA.UserInfo.Rows[0];
				me.B = "123"; me.R = "Main Street"; me.O = "Montreal"; me.YY = "H2X1Y4"; me.IY = JVL.V(1256); me.WY = "5145551234"; me.BY = JVL.V(654);
				((VIW)engine.PA.UserIncome.Rows[0]).V = JVL.V(1023);
				((ZJV)engine.PA.NETFILE.Rows[0]).XA = JVL.V(3930);
				((TaxQCDataRep.ERW)((TaxQCDataRep)engine.VC).TP_D.Rows[0]).K = JVL.V(489);
				engine.PA.AcceptChanges();
				var seen = new System.Collections.Generic.List<string>();
				XT wizard = Walk(() => Call(window, "TO", window, EventArgs.Empty), seen, true);
				// No confirmation yet: the question, the consent, then, without a licence, registration (CW) instead of the filing wizard.
				Assert.Equal(new[] { "MessageBoxForm " + OZ.R(85534), "UK ", "CW" }, seen.Select(x => x.StartsWith("CW ") ? "CW" : x));
				Assert.Null(wizard);
				Assert.Equal("", engine.JK(OZ.R(46280), OZ.R(85022)));
			}
		}
	}
}
