using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using Xunit;

namespace Windows.Tests
{
	public class PrintJobTests
	{
		private static object Call(object owner, string name, params object[] args) =>
			Array.Find(owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance), m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);

		private static void Set(object owner, string name, object value) =>
			owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);

		/// <summary>A return opened in the main window as a.RT does after its wizard: a new current return (JIR.OS),
		/// its identity filled, the engine for its form code (EG -> FT), the form lists (BO).</summary>
		internal static XAL OpenReturn(a window)
		{
			XAL engine = TestReturn.New(JVL.V(400455));
			var filer = (WIW)engine.PA.UserInfo.Rows[0];
			filer.A = 123456782;
			filer.W = "Roy";
			filer.IY = JVL.V(7431);
			filer[JVL.V(6566)] = JVL.V(7431);
			new SG(true).Dispose();
			VIR r = engine;
			r.GA(OZ.R(5918), OZ.R(68417), OZ.R(68434));
			r.GA(OZ.R(5918), OZ.R(5935), "Ann");
			r.GA(OZ.R(5918), OZ.R(5957), "Roy");
			Set(window, "KI", engine.EY);
			Call(window, "SH");
			Call(window, "EG", true, false);
			Get<UN>(window, "XI").E("Ann Roy", engine.GY, Get<WZ>(window, "B"));
			Get<Control>(window, "VS").Enabled = true;
			Call(window, "KH", true);
			Call(window, "BO", null, EventArgs.Empty);
			return engine;
		}

		private static T Get<T>(object owner, string name)
		{
			for (Type t = owner.GetType(); ; t = t.BaseType)
				if (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) is FieldInfo f) return (T)f.GetValue(owner);
		}

		/// <summary>Every 100 ms while the test waits in a modal loop: hands each open dialog (not the main window) to act.</summary>
		private static Timer Watch(Action<Form> act)
		{
			var timer = new Timer { Interval = 100 };
			// The newest visible dialog: the last one opened.
			timer.Tick += (o, e) => { Form top = null; foreach (Form f in Application.OpenForms) if (!(f is a) && f.Visible) top = f; if (top != null) act(top); };
			timer.Start();
			return timer;
		}

		private static string Texts(Control c) { string t = c.Text; foreach (Control x in c.Controls) t += " | " + Texts(x); return t; }

		private static string Notice(Form f) => Get<string>(f, "msgbox_text");

		/// <summary>Runs a main-window handler with a return open; every message box it raises is noted and closed,
		/// any other dialog is handed to <paramref name="dialog"/> (or closed).</summary>
		private static System.Collections.Generic.List<string> Run(string handler, Action<Form> dialog = null)
		{
			var notices = new System.Collections.Generic.List<string>();
			using (a window = MainWindowTests.OpenMainWindow())
			{
				window.Show();
				Application.DoEvents();
				XAL r = OpenReturn(window);
				try
				{
					using (Watch(f => { if (f.GetType().Name == "MessageBoxForm") { notices.Add(Notice(f)); f.Close(); } else if (dialog != null) dialog(f); else f.Close(); }))
						Call(window, handler, null, EventArgs.Empty);
					Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => !(f is a));
				}
				finally
				{
					YAL.NC(r.GY);
				}
			}
			return notices;
		}

		[Fact]
		public void PrintInTrialModeShowsTheActivationNoticeInsteadOfTheWizard()
		{
			// File J / toolbar Print (RO -> AO): the licence is not activated, so YH's notice and no print wizard.
			bool wizard = false;
			Assert.Equal(new[] { OZ.R(64102) }, Run("RO", f => { wizard |= f is OG; f.Close(); }));
			Assert.False(wizard);
		}

		[Fact]
		public void ElectronicReturnViewerInTrialModeShowsTheActivationNotice()
		{
			// Help F (CH): no viewer BA while the licence is not activated.
			Assert.Equal(new[] { OZ.R(64102) }, Run("CH", f => { Assert.False(f is BA); f.Close(); }));
		}

		[Fact]
		public void RepresentativeFormPrintsOnlyWhenActivated()
		{
			// Help H (TQ) opens JM on the current return; its Print to a PDF file refuses output in trial mode with
			// the activation notice.
			string pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "print2-" + Guid.NewGuid().ToString("N") + ".pdf");
			bool pressed = false;
			var notices = Run("TQ", f =>
			{
				if (!(f is JM)) { Console.WriteLine("DIALOG " + Texts(f)); f.Close(); }
				if (!(f is JM) || pressed) return;
				pressed = true;
				Get<RadioButton>(f, "fileRadioButton").Checked = true;
				Get<TextBox>(f, "fileNameTextBox").Text = pdf;
				// Clicked from the message loop, not inside the timer's tick, so the timer goes on to close its notice.
				f.BeginInvoke((Action)(() => { Get<Button>(f, "printButton").PerformClick(); f.Close(); }));
			});
			Assert.True(pressed);
			Assert.Equal(new[] { OZ.R(64102) }, notices);
			Assert.False(System.IO.File.Exists(pdf));
		}


		[Fact]
		public void OneFormPrintedFromItsPageSavesEachTemplatePageAsPdf()
		{
			// A form's print command reaches the main window's JK (JH): FK for a two-page form, Export to PDF, Print.
			string pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "print2-" + Guid.NewGuid().ToString("N") + ".pdf");
			string[] templates = { OZ.R(37551), OZ.R(37622) };
			foreach (string t in templates)
				System.IO.File.WriteAllText(ZenleRex.TaxEngine.ApplicationStorage.InstallDir + t, "T\t40\t40\t400\t20\tA\t\t\t" + t + "\t12\n");
			var notices = new System.Collections.Generic.List<string>();
			bool pressed = false;
			using (a window = MainWindowTests.OpenMainWindow())
			{
				window.Show();
				Application.DoEvents();
				XAL r = OpenReturn(window);
				try
				{
					using (Watch(f =>
					{
						if (f.GetType().Name == "MessageBoxForm") { notices.Add(Notice(f)); f.Close(); }
						else if (f is FK && !pressed)
						{
							pressed = true;
							Get<RadioButton>(f, "ToExportPDF").Checked = true;
							Get<TextBox>(f, "FileToSaveLoc").Text = pdf;
							f.BeginInvoke((Action)(() => { Get<Button>(f, "PrintButton").PerformClick(); f.Close(); }));
						}
					}))
						window.JK(OZ.R(36825), "");
				}
				finally
				{
					YAL.NC(r.GY);
					foreach (string t in templates) System.IO.File.Delete(ZenleRex.TaxEngine.ApplicationStorage.InstallDir + t);
				}
			}
			// The written notice in English (the program starts in English).
			Assert.Equal(new[] { OZ.R(11800) }, notices);
			using (var document = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
				Assert.Equal(2, document.PageCount);
			System.IO.File.Delete(pdf);
		}
	}

}
