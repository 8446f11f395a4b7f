using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using Xunit;

namespace Windows.Tests
{
	public class FileJobTests
	{
		/// <summary>A return file as saved through the engine: a new return with the wizard's tables (SG adds them), its
		/// identity as the wizard fills it: first and last name, id, form set (the province type, the first of a.FT's unless given).</summary>
		private static string Saved(string first, string province = null)
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
			XAL engine = YAL.XC(true);
			new SG(true).Dispose();
			VIR r = engine;
			r.GA(OZ.R(5918), OZ.R(5935), first);
			r.GA(OZ.R(5918), OZ.R(5957), "Roy");
			r.GA(OZ.R(5918), OZ.R(27098), "4242");
			r.GA(OZ.R(5918), OZ.R(68417), province ?? OZ.R(68434));
			NFR file = new NFR(path);
			file.XI();
			engine.PU(file);
			YAL.NC(engine.GY);
			return path;
		}

		/// <summary>Opens the file as a recent-files item of the File menu does (PG, the item's Tag is the path).</summary>
		private static void Recent(a window, string path) =>
			typeof(a).GetMethod("PG", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { new ToolStripMenuItem { Tag = path }, EventArgs.Empty });

		private static ToolStripMenuItem Item(a window, string text) => Items(window.MainMenuStrip.Items).First(i => i.Text == text);

		private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items) =>
			items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Items(i.DropDownItems)));

		private static IEnumerable<Control> All(Control parent) =>
			parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

		/// <summary>The main window with a dialog answerer; on dispose the open returns are closed (File > Close).</summary>
		private sealed class Window : IDisposable
		{
			public readonly a W = MainWindowTests.OpenMainWindow();
			public readonly Dialogs Dialogs;

			public Window()
			{
				Dialogs = new Dialogs(W);
				W.Show();
			}

			public void Dispose()
			{
				Dialogs.Answer = f => false;
				for (int i = 0; i < 3 && JIR.QS.KR() > 0; i++)
					Item(W, OZ.R(58441)).PerformClick();
				Dialogs.Dispose();
				W.Dispose();
			}
		}

		private static string First => JIR.QS.JK(OZ.R(5918), OZ.R(5935));

		/// <summary>Answers each window that opens over the main one: Answer may fill it and press a button (true),
		/// else it gets OK. Seen names each window met.</summary>
		private sealed class Dialogs : IDisposable
		{
			private readonly Timer timer = new Timer { Interval = 50 };
			public readonly List<string> Seen = new List<string>();
			public Func<Form, bool> Answer = f => false;

			public Dialogs(Form main)
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
						if (f != main && f.Visible && f.Modal)
						{
							// A message box (Mono's MessageBoxForm) draws its text itself.
							object text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
							Seen.Add(f.GetType().Name + " " + text + " " + string.Join(" ", All(f).Select(c => c.Text)));
							try { if (!Answer(f)) f.DialogResult = DialogResult.OK; }
							catch (Exception) { f.DialogResult = DialogResult.Cancel; }
						}
				};
				timer.Start();
			}

			public void Dispose() => timer.Dispose();
		}

		private static bool Press(Form f, string button, Action<Form> fill = null)
		{
			fill?.Invoke(f);
			((Button)All(f).First(c => c.Name == button)).PerformClick();
			return true;
		}

		[Fact]
		public void ARecentFileOpensAsTheCurrentReturnAndCloseLetsItGo()
		{
			string path = Saved("Ann");
			using (var w = new Window())
			{
				a window = w.W;
				Recent(window, path);
				Assert.True(w.Dialogs.Seen.Count == 0, string.Join("\n", w.Dialogs.Seen));
				Assert.Equal("Ann", First);
				Assert.EndsWith(path, window.Text);
				Assert.Equal(1, JIR.QS.KR());
				// Opening it again while it is open does nothing.
				Recent(window, path);
				Assert.Equal(1, JIR.QS.KR());
				Item(window, OZ.R(58441)).PerformClick();
				Assert.Equal(0, JIR.QS.KR());
				Assert.DoesNotContain(path, window.Text);
			}
		}

		[Fact]
		public void AFileWhoseReturnHasAProvinceWithNoFormSetIsRefusedAndTheWindowStaysEmpty()
		{
			string path = Saved("Ann", "ZZ");
			using (var w = new Window())
			{
				a window = w.W;
				string title = window.Text;
				Recent(window, path);
				// The window names the province it has no forms for; nothing else is said and nothing is opened.
				Assert.Contains(w.Dialogs.Seen, s => s.Contains(OZ.R(69335) + "ZZ"));
				Assert.DoesNotContain(w.Dialogs.Seen, s => s.StartsWith("MessageBoxForm"));
				Assert.Equal(0, JIR.QS.KR());
				Assert.Equal(title, window.Text);
				// A good file then opens with its province's forms.
				Recent(window, Saved("Bob"));
				Assert.Equal("Bob", First);
				Assert.NotNull(typeof(a).GetField("ZI", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window));
			}
		}

		[Fact]
		public void SaveWritesTheChangedReturnToItsFileAndItReopensWithIt()
		{
			string path = Saved("Ann");
			using (var w = new Window())
			{
				a window = w.W;
				Recent(window, path);
				JIR.QS.GA(OZ.R(5918), OZ.R(5935), "Anne");
				Item(window, OZ.R(58454)).PerformClick();
				Item(window, OZ.R(58441)).PerformClick();
				Assert.Equal(0, JIR.QS.KR());
				Recent(window, path);
				// An edit is not a new return: it is saved without counting against the trial's saves, and without a word.
				Assert.Empty(w.Dialogs.Seen);
				Assert.Equal("Anne", First);
			}
		}

		[Fact]
		public void InTrialModeASaveThatCountsAgainstTheLimitWritesNothing()
		{
			string path = Saved("Ann");
			using (var w = new Window())
			{
				a window = w.W;
				Recent(window, path);
				JIR.QS.GA(OZ.R(5918), OZ.R(5935), "Anne");
				// The return's id changed (as the client profile does, a.CheckEfileProfileLanguage.cs:353): saving it counts as a new return.
				((WZ)typeof(a).GetField("B", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window)).QMI = true;
				Item(window, OZ.R(58454)).PerformClick();
				// Refused with the save's error message (SM): the limit is read from a hidden string (a.FormCommandsAndSave.cs:328).
				Assert.Contains(OZ.R(73059), Assert.Single(w.Dialogs.Seen));
				Assert.Equal(0, ZenleRex.TaxEngine.ApplicationStorage.BI());
				// Closing asks whether to save the edit: No.
				w.Dialogs.Answer = f => (f.DialogResult = DialogResult.No) == DialogResult.No;
				Item(window, OZ.R(58441)).PerformClick();
				Recent(window, path);
				Assert.Equal("Ann", First);
			}
		}

		[Fact]
		public void AFileGivenAPasswordOpensOnlyWithIt()
		{
			string path = Saved("Ann");
			using (var w = new Window())
			{
				a window = w.W;
				Recent(window, path);
				// Tools > return file password: the file is written again under it.
				w.Dialogs.Answer = f => f is GN && Press(f, "okButton", g => All(g).First(c => c.Name == "password").Text = "s3cret");
				Item(window, OZ.R(59581)).PerformClick();
				Item(window, OZ.R(58441)).PerformClick();
				Assert.Equal(0, JIR.QS.KR());
				// A wrong password is asked again; Cancel then gives up.
				int asked = 0;
				w.Dialogs.Answer = f => f is TN && (++asked == 1 ? Press(f, "okButton", t => All(t).First(c => c.Name == "answer").Text = "wrong") : Press(f, "cancelButton"));
				Recent(window, path);
				Assert.Equal(2, asked);
				Assert.Equal(0, JIR.QS.KR());
				w.Dialogs.Answer = f => f is TN && Press(f, "okButton", t => All(t).First(c => c.Name == "answer").Text = "s3cret");
				Recent(window, path);
				Assert.Equal("Ann", First);
				Assert.Equal("s3cret", JIR.QS.OU);
				// Removing it: the file opens again without asking.
				w.Dialogs.Answer = f => f is GN && Press(f, "okButton", g => ((CheckBox)All(g).First(c => c.Name == "remove")).Checked = true);
				Item(window, OZ.R(59581)).PerformClick();
				Item(window, OZ.R(58441)).PerformClick();
				w.Dialogs.Seen.Clear();
				Recent(window, path);
				Assert.Empty(w.Dialogs.Seen);
				Assert.Equal("Ann", First);
			}
		}

		[Fact]
		public void ExitInTrialModeAsksFirstAndCancelKeepsTheReturnOpen()
		{
			string path = Saved("Ann");
			using (var w = new Window())
			{
				a window = w.W;
				Recent(window, path);
				w.Dialogs.Answer = f => f is NG && Press(f, "cancelButton");
				Item(window, OZ.R(58915)).PerformClick();
				Assert.Single(w.Dialogs.Seen, s => s.StartsWith("NG"));
				Assert.Equal(1, JIR.QS.KR());
				Assert.Equal("Ann", First);
			}
		}
	}
}
