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
	public class ToolsJobTests
	{
		static ToolStripMenuItem Item(a window, int menu, int text) =>
			((ToolStripMenuItem)window.MainMenuStrip.Items[menu]).DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == OZ.R(text));

		static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

		/// <summary>Runs click (an item's PerformClick) while a timer finds the first window it opens (any form but the main
		/// window and those already open), runs check on it and closes it; windows still open after 5 s are closed. Gives the type found, or null.</summary>
		static Type Open(Action click, Action<Form> check = null)
		{
			Form found = null; Exception failure = null; int ticks = 0;
			var before = Application.OpenForms.Cast<Form>().ToList();
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				ticks++;
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible).ToList())
				{
					if (found != null) { if (ticks > 100) f.Close(); continue; }
					found = f;
					try { check?.Invoke(f); } catch (Exception x) { failure = x; }
					f.Close();
				}
			};
			timer.Start();
			try
			{
				click();
				for (int i = 0; found == null && i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
			}
			finally { timer.Dispose(); }
			if (failure != null) throw new Exception("check failed", failure);
			return found?.GetType();
		}

		/// <summary>Job 18: Developer, activation (a.LM) opens the activation dialog with the program's serials manager; a
		/// licence key, an invoice request and an e-transfer are refused (the requests cannot be signed: the signing keys are placeholders),
		/// and the program stays in trial.</summary>
		[Fact]
		public void ActivationIsRefusedAndTheTrialStays()
		{
			using (a window = MainWindowTests.OpenMainWindow())
			{
				window.Show();
				Type shown = Open(Item(window, 5, 65256).PerformClick, f =>
				{
					var dialog = Assert.IsType<SoftwareActivation>(f);
					Assert.Same(F<object>(window, "AI"), dialog.Manager);
					var status = F<TextBox>(dialog, "m_status");
					F<TextBox>(dialog, "m_key").Text = "AAAAA-BBBBB-CCCCC-DDDDD";
					F<Button>(dialog, "m_activate").PerformClick();
					Assert.NotEqual("", status.Text);
					Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
					status.Text = "";
					Assert.Equal(typeof(InvoiceInfo), Open(F<Button>(dialog, "m_invoice").PerformClick, invoice =>
					{
						F<TextBox>(invoice, "m_txtName").Text = "Client";
						F<TextBox>(invoice, "m_txtEmail").Text = "client@example.org";
						F<Button>(F<OkCancel>(invoice, "m_Footer"), "okButton").PerformClick();
					}));
					Assert.NotEqual("", status.Text);
					status.Text = "";
					F<TextBox>(dialog, "m_ref").Text = "ET-20201";
					Assert.Equal(typeof(EtransferInfo), Open(F<Button>(dialog, "m_etransfer").PerformClick, transfer =>
					{
						F<TextBox>(transfer, "EmailTB").Text = "client@example.org";
						F<Button>(F<OkCancel>(transfer, "OkCancel1"), "okButton").PerformClick();
					}));
					Assert.NotEqual("", status.Text);
					Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
				});
				Assert.Equal(typeof(SoftwareActivation), shown);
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
			using (a window = MainWindowTests.OpenMainWindow())
			{
				window.Show();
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
			using (a window = MainWindowTests.OpenMainWindow())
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
			using (a window = MainWindowTests.OpenMainWindow())
			{
				window.Show();
				try
				{
					Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "touch");
					Environment.CurrentDirectory = dir;
					Assert.Null(Open(Item(window, 5, 64837).PerformClick));
					for (int i = 0; i < 40 && !File.Exists(OZ.R(80086)); i++) System.Threading.Thread.Sleep(50);
					Assert.True(File.Exists(Path.Combine(dir, OZ.R(80086))));
					Assert.Null(Open(Item(window, 5, 64742).PerformClick));
				}
				finally { Environment.CurrentDirectory = cwd; Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null); Directory.Delete(dir, true); }
				Assert.Null(Open(Item(window, 1, 59882).PerformClick));
				Assert.Null(Open(Item(window, 1, 60514).PerformClick));
				Assert.Null(Open(Item(window, 5, 64925).PerformClick));
				Assert.True(window.Visible);
			}
		}

		/// <summary>Job 21: with a return's commands on (a.KH(true), as when a return opens) in the online edition (JL.XI, which
		/// lists every Tools item), each Tools, Help and Developer item and toolbar button opens its dialog.</summary>
		[Fact]
		public void ToolsAndHelpDialogsOpenFromTheirItems()
		{
			JL.XI = true;
			try
			{
				using (a window = MainWindowTests.OpenMainWindow())
				{
					window.Show();
					typeof(a).GetMethod("KH", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { true });
					var items = new (int menu, int text, Type dialog)[] {
						(1, 60278, typeof(BQ)), (1, 59368, typeof(RJ)), (1, 59261, typeof(DN)), (1, 59302, typeof(WW)),
						(1, 59651, typeof(KT)), (1, 59698, typeof(KT)), (1, 60787, typeof(QM)), (1, 59790, typeof(SO)),
						(2, 61607, typeof(XK)), (2, 61400, typeof(WA)), (5, 64693, typeof(MN)) };
					foreach (var i in items)
						Assert.Equal(i.dialog, Open(Item(window, i.menu, i.text).PerformClick, f => Assert.NotEmpty(f.Controls)));
					Assert.Equal(typeof(WebDatedTaxHistoryForm), Open(Item(window, 1, 59849).PerformClick));
					Assert.Equal(typeof(PastYearTaxDataForm), Open(Item(window, 1, 60979).PerformClick));
					foreach (var b in new[] { (65807, typeof(XO)), (65920, typeof(BQ)) })
						Assert.Equal(b.Item2, Open(((Button)window.Controls.Find(OZ.R(b.Item1), true).Single()).PerformClick));
					// Toolbar 11 (a.IQ): FT only while its feature flag is set, else a notice.
					var feature = (Button)window.Controls.Find(OZ.R(66086), true).Single();
					Assert.NotEqual(typeof(FT), Assert.IsAssignableFrom<Type>(Open(feature.PerformClick)));
					FT.HS = true;
					Assert.Equal(typeof(FT), Open(feature.PerformClick));
				}
			}
			finally { JL.XI = FT.HS = false; }
		}
	}
}
