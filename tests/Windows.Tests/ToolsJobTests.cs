using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace Windows.Tests
{
	/// <summary>Jobs 18-21 from the main window: licence activation, language and zoom, help/news/updater, the Tools and Help
	/// dialogs. Menus: 0 File, 1 Tools, 2 Help, 3 (hidden), 4 View, 5 Developer.</summary>
	public class ToolsJobTests : IDisposable
	{
		readonly System.Collections.Generic.List<a> windows = new System.Collections.Generic.List<a>();

		a Window()
		{
			a window = MainWindowTests.OpenMainWindow();
			windows.Add(window);
			window.Show();
			return window;
		}

		/// <summary>The windows made here leave the static events they joined (JIR, JL, YH, PM), so that later tests'
		/// messages do not reach a disposed window.</summary>
		public void Dispose()
		{
			foreach (Type t in new[] { typeof(JIR), typeof(JL), typeof(YH), typeof(PM) })
				foreach (EventInfo e in t.GetEvents(BindingFlags.Static | BindingFlags.Public))
				{
					FieldInfo field = t.GetField(e.Name, BindingFlags.Static | BindingFlags.NonPublic);
					if (field?.GetValue(null) is Delegate d)
						field.SetValue(null, d.GetInvocationList().Where(h => !windows.Contains(h.Target as a)).Aggregate((Delegate)null, Delegate.Combine));
				}
		}

		static ToolStripMenuItem Item(a window, int menu, int text) =>
			((ToolStripMenuItem)window.MainMenuStrip.Items[menu]).DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == OZ.R(text));

		static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

		/// <summary>Runs click (an item's PerformClick) while a timer finds each window it opens (but those already open),
		/// runs check on it and closes it. Gives the types of the windows seen, in order.</summary>
		static Type[] Open(Action click, Action<Form> check = null)
		{
			var seen = new System.Collections.Generic.List<Form>(); Exception failure = null; bool busy = false;
			var before = Application.OpenForms.Cast<Form>().ToList();
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				if (busy) return;
				// A window closed while it loads shows all the same: it is closed again. One that a message box left disabled
				// when Mono failed to open it (Mono's WebBrowser throws as its form is disabled for the box, when that form is
				// already the active one) ignores Close: with no new window above it, it is disposed.
				foreach (Form f in seen.Where(f => f.Visible).ToList())
					if (f.Enabled || Application.OpenForms.Cast<Form>().Any(o => o != f && o.Visible && o.Enabled && !before.Contains(o))) f.Close();
					else f.Dispose();
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && !seen.Contains(f) && f.Visible).ToList())
				{
					seen.Add(f);
					busy = true;
					try { check?.Invoke(f); } catch (Exception x) { failure = failure ?? x; } finally { busy = false; }
					f.Close();
				}
			};
			timer.Start();
			try
			{
				click();
				for (int i = 0; seen.Count == 0 && i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
			}
			finally { timer.Dispose(); }
			if (failure != null) throw new Exception("check failed", failure);
			return seen.Select(f => f.GetType()).ToArray();
		}

		/// <summary>Job 18: Developer, activation (a.LM) opens the activation dialog with the program's serials manager; a
		/// licence key, an invoice request and an e-transfer are refused (the requests cannot be signed: the signing keys are placeholders),
		/// and the program stays in trial.</summary>
		[Fact]
		public void ActivationIsRefusedAndTheTrialStays()
		{
			using (a window = Window())
			{
				Type[] shown = Open(Item(window, 5, 65256).PerformClick, f =>
				{
					var dialog = Assert.IsType<SoftwareActivation>(f);
					Assert.Same(F<object>(window, "AI"), dialog.Manager);
					var status = F<TextBox>(dialog, "m_status");
					F<TextBox>(dialog, "m_key").Text = "AAAAA-BBBBB-CCCCC-DDDDD";
					F<Button>(dialog, "m_activate").PerformClick();
					Assert.NotEqual("", status.Text);
					Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
					status.Text = "";
					Assert.Equal(new[] { typeof(InvoiceInfo) }, Open(F<Button>(dialog, "m_invoice").PerformClick, invoice =>
					{
						F<TextBox>(invoice, "m_txtName").Text = "Client";
						F<TextBox>(invoice, "m_txtEmail").Text = "client@example.org";
						F<Button>(F<OkCancel>(invoice, "m_Footer"), "okButton").PerformClick();
					}));
					Assert.NotEqual("", status.Text);
					status.Text = "";
					F<TextBox>(dialog, "m_ref").Text = "ET-20201";
					Assert.Equal(new[] { typeof(EtransferInfo) }, Open(F<Button>(dialog, "m_etransfer").PerformClick, transfer =>
					{
						F<TextBox>(transfer, "EmailTB").Text = "client@example.org";
						F<Button>(F<OkCancel>(transfer, "OkCancel1"), "okButton").PerformClick();
					}));
					Assert.NotEqual("", status.Text);
					Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
				});
				Assert.Equal(new[] { typeof(SoftwareActivation) }, shown);
				Assert.True(ApplicationStorage.UI());
				Assert.True(F<bool>(window, "NI"));
				Assert.Equal("", ApplicationStorage.ReadReg(ApplicationStorage.ActKey));
			}
		}

		/// <summary>Job 19: View, French relabels the menus with their French texts and stores the language; the toolbar's
		/// language button switches back. View, zoom 150 % scales the forms and is stored for the next start.</summary>
		[Fact]
		public void FrenchRelabelsTheMenusAndZoomIsStored()
		{
			string zoom = ApplicationStorage.FI(OZ.R(80190));
			using (a window = Window())
			{
				var view = (ToolStripMenuItem)window.MainMenuStrip.Items[4];
				try
				{
					((ToolStripMenuItem)view.DropDownItems[1]).DropDownItems[1].PerformClick();
					Assert.Equal(OZ.R(58568), window.MainMenuStrip.Items[0].Text);
					Assert.Equal(OZ.R(59911), window.MainMenuStrip.Items[1].Text);
					Assert.Equal(VFR.French, ApplicationStorage.Language);
					((Button)window.Controls.Find(OZ.R(66899), true).Single()).PerformClick();
					Assert.Equal(OZ.R(58370), window.MainMenuStrip.Items[0].Text);
					Assert.Equal(VFR.English, ApplicationStorage.Language);
				}
				finally { JIR.O = ApplicationStorage.Language = VFR.English; }
				var f150 = (ToolStripMenuItem)((ToolStripMenuItem)view.DropDownItems[0]).DropDownItems[3];
				f150.PerformClick();
				Assert.True(f150.Checked);
				Assert.Equal("150", ApplicationStorage.FI(OZ.R(80190)));
				Assert.Equal(150, AGJ.WK);
			}
			// The next start reads the stored zoom and checks its item.
			using (a window = Window())
				Assert.True(((ToolStripMenuItem)((ToolStripMenuItem)((ToolStripMenuItem)window.MainMenuStrip.Items[4]).DropDownItems[0]).DropDownItems[3]).Checked);
			ApplicationStorage.II(OZ.R(80190), zoom);
			AGJ.WK = 100;
		}

		/// <summary>Job 20: Developer, help (a.WM) hands the help file to the help viewer (Mono runs MONO_HELP_VIEWER; here
		/// touch, which leaves the file's name behind). The topic items (a.CM) reach Mono's ShowHelp with a topic id, which
		/// Mono does not implement. Tools, news (a.XJ) finds no notice at its address and shows none; the updater items
		/// (a.OQ, a.XM) find no updater beside the program and the program goes on.</summary>
		[Fact]
		public void HelpNewsAndUpdaterRunFromTheirItems()
		{
			string dir = Path.Combine(Path.GetTempPath(), "help" + Guid.NewGuid().ToString("N")), cwd = Environment.CurrentDirectory;
			Directory.CreateDirectory(dir);
			using (a window = Window())
			{
				try
				{
					Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "touch");
					Environment.CurrentDirectory = dir;
					Assert.Empty(Open(Item(window, 5, 64837).PerformClick));
					for (int i = 0; i < 40 && !File.Exists(OZ.R(80086)); i++) System.Threading.Thread.Sleep(50);
					Assert.True(File.Exists(Path.Combine(dir, OZ.R(80086))));
					Assert.Empty(Open(Item(window, 5, 64742).PerformClick));
				}
				finally { Environment.CurrentDirectory = cwd; Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null); Directory.Delete(dir, true); }
				Assert.Empty(Open(Item(window, 1, 59882).PerformClick));
				Assert.Empty(Open(Item(window, 1, 60514).PerformClick));
				Assert.Empty(Open(Item(window, 5, 64925).PerformClick));
				Assert.True(window.Visible);
			}
		}

		/// <summary>Job 21: with a return open and its commands on (a.KH(true), as when a return opens), in the online edition
		/// (JL.XI, which lists every Tools item), each Tools, Help and Developer item and toolbar button opens its dialog.</summary>
		[Fact]
		public void ToolsAndHelpDialogsOpenFromTheirItems()
		{
			JL.XI = true;
			XAL engine = YAL.XC(true);
			try
			{
				using (a window = Window())
				{
					typeof(a).GetMethod("KH", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { true });
					var items = new (int menu, int text, Type dialog)[] {
						(1, 60278, typeof(BQ)), (1, 59368, typeof(RJ)), (1, 59261, typeof(DN)), (1, 59302, typeof(WW)),
						(1, 60787, typeof(QM)), (1, 59790, typeof(SO)), (1, 59849, typeof(WebDatedTaxHistoryForm)),
						(1, 60979, typeof(PastYearTaxDataForm)), (2, 61607, typeof(XK)), (2, 61400, typeof(WA)), (5, 64693, typeof(MN)) };
					foreach (var i in items)
						Assert.Equal(new[] { i.dialog }, Open(Item(window, i.menu, i.text).PerformClick, f => Assert.NotEmpty(f.Controls)));
					// A code list (a.JQ) shows its page in KT from the template the settings name (NM.VS.PI). Without one KT says so
					// in a message box from its Load, which Mono at times fails to open (see Open), so the test gives it a template.
					string template = Path.GetTempFileName();
					File.WriteAllText(template, "<html>" + OZ.R(342553) + "</html>");
					NM.VS.PI = template;
					try { Assert.Equal(new[] { typeof(KT) }, Open(Item(window, 1, 59698).PerformClick)); }
					finally { NM.VS.PI = ""; File.Delete(template); }
					foreach (var b in new[] { (65807, typeof(XO)), (65920, typeof(BQ)) })
						Assert.Equal(new[] { b.Item2 }, Open(((Button)window.Controls.Find(OZ.R(b.Item1), true).Single()).PerformClick));
					// Toolbar 11 (a.IQ): FT only while its feature flag is set, else a notice.
					var feature = (Button)window.Controls.Find(OZ.R(66086), true).Single();
					Assert.NotEqual(typeof(FT), Assert.Single(Open(feature.PerformClick)));
					FT.HS = true;
					Assert.Equal(new[] { typeof(FT) }, Open(feature.PerformClick));
				}
			}
			finally { JL.XI = FT.HS = false; YAL.NC(engine.GY); }
		}

		/// <summary>Job 21: Tools, export (a.GQ) with a return open: OK writes the Text choice (the default) as padded text to
		/// the _1040.txt name, and the XLSX choice as the table (SO.sHeader first) to the name it switches to, _1040.xlsx.</summary>
		[Fact]
		public void ExportWritesTextForTheTextChoiceAndTheTableForXlsx()
		{
			JL.XI = true;
			XAL engine = YAL.XC(true);
			string dir = Path.Combine(Path.GetTempPath(), "export" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				// Each writer then shows its file in the help viewer (here true, which shows nothing).
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "true");
				using (a window = Window())
				{
					typeof(a).GetMethod("KH", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { true });
					foreach (bool xlsx in new[] { false, true })
						Assert.Equal(new[] { typeof(SO) }, Open(Item(window, 1, 59790).PerformClick, f =>
						{
							F<TextBox>(f, "tbDir").Text = dir;
							F<TextBox>(f, "tbTo").Text = Path.Combine(dir, "ATax_1040.txt");
							F<RadioButton>(f, "rbXLSXOption").Checked = xlsx;
							F<Button>(F<OkCancel>(f, "okCancel1"), "okButton").PerformClick();
						}));
				}
				Assert.False(File.ReadAllText(Path.Combine(dir, "ATax_1040.txt")).StartsWith(SO.sHeader));
				Assert.StartsWith(SO.sHeader, File.ReadAllText(Path.Combine(dir, "ATax_1040.xlsx")));
			}
			finally { JL.XI = false; YAL.NC(engine.GY); Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null); Directory.Delete(dir, true); }
		}
	}
}
