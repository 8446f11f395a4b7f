using System;
using System.Data;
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
			XAL engine = YAL.XC(true);
			DataTable info = engine.PA.Tables.Add(JVL.V(927));
			info.Columns.Add(JVL.V(6566));
			info.Columns.Add(JVL.V(7441));
			info.Rows.Add(JVL.V(400455), "0");
			DataTable t7771 = engine.PA.Tables.Add(JVL.V(7771));
			t7771.Columns.Add(JVL.V(7790));
			t7771.Rows.Add("");
			engine.PA.Tables.Add(JVL.V(1223));
			engine.PA.UserInfo.Columns.Add(JVL.V(14900));
			engine.PA.UserInfo.Rows[0][JVL.V(14900)] = "19800101";
			DataTable t3130 = engine.PA.Tables.Add("3130");
			t3130.Columns.Add("243");
			t3130.Columns.Add("115");
			t3130.Rows.Add("0");
			for (int i = 2; i <= 8; i++)
				for (int j = 1; j <= 5; j++)
					if (i != 5) engine.PA.UserFederalTax.Columns.Add(JVL.V(8070) + i + JVL.V(12921) + j, typeof(double));
			for (int i = 1; i <= 3; i++)
				foreach (int j in new[] { 1, 2, 3, 5, 6, 7 })
					engine.PA.UserFedWorkSheet.Columns.Add(JVL.V(13923) + i + JVL.V(12921) + j, typeof(double));
			foreach (int c in new[] { 14969, 14976, 14983, 14990 }) engine.PA.T2038.Columns.Add(JVL.V(c), typeof(double));
			for (int f = 96; f <= 107; f++) engine.PA.T691.Columns.Add("F." + f, typeof(double));
			for (int i = 1; i < 7; i++)
			{
				for (int b = 1; b < 6; b++) engine.PA.PWS.Columns.Add(JVL.V(391914) + b + JVL.V(12921) + i, typeof(double));
				if (i < 5)
				{
					foreach (int c in new[] { 10074, 391363, 391368, 391373, 391378, 22447, 394160 }) engine.PA.MBDep.Columns.Add(JVL.V(c) + i);
					foreach (string c in new[] { "FirstDependant", "SIN", "Month", "Day", "LastName", "RelationShip" }) engine.PA.MBDep.Columns.Add(c + i);
				}
			}
			engine.PA.T4.Columns.Add(JVL.V(4686), typeof(double));
			// The T1 return reads the year-end province (6566) from the filer's row and one row in each part of
			// the business statements. Quebec's calculator copies the slip tables (4310 ... 135) into its releves;
			// a refresh of the T5013 slips (135) reads their first row and the cells the federal part sorts. The
			// Quebec declaration refreshes Schedule 3, which sums the capital gain columns 1 to 10.
			engine.PA.UserInfo.Columns.Add(JVL.V(6566));
			foreach (int t in new[] { 4310, 4712, 5590, 3550, 4211, 3527, 135 }) engine.PA.Tables.Add(JVL.V(t));
			for (int i = 4; i < 17; i++) engine.PA.P479.Columns.Add("L479Field" + i, typeof(double));
			for (int g = 1; g < 4; g++)
				for (int l = 18; l < 25; l++) engine.PA.T1237.Columns.Add(JVL.V(8070) + g + JVL.V(12921) + l, typeof(double));
			foreach (int c in new[] { 5579, 13654, 3739, 3752, 4182, 8132, 13343, 4275, 13330 }) engine.PA.T5013.Columns.Add(JVL.V(c));
			for (int i = 1; i <= 10; i++)
				foreach (int c in new[] { 402980, 402997, 403014, 403021 })
					engine.PA.UserCapitalGain.Columns.Add(new DataColumn(JVL.V(c) + i, typeof(double)) { DefaultValue = 0.0 });
			foreach (int c in new[] { 5046, 1379 }) engine.PA.UserCapitalGain.Columns.Add(JVL.V(c), typeof(double));
			foreach (DataTable t in new DataTable[] { engine.PA.T5013, engine.PA.T2124P1, engine.PA.T2124P2, engine.PA.T2124P3, engine.PA.T2124P4 }) t.Rows.Add(t.NewRow());

			var filer = (WIW)engine.PA.UserInfo.Rows[0];
			filer.A = 123456782;
			filer.VY = "19800101";
			filer.W = "Roy";
			filer.IY = JVL.V(7431);
			filer[JVL.V(6566)] = JVL.V(7431);
			DataTable ids = engine.PA.Tables.Add(OZ.R(5918));
			foreach (int c in new[] { 68417, 5935, 5957, 27098, 57973, 55554 }) ids.Columns.Add(OZ.R(c));
			ids.Rows.Add(OZ.R(68434), "Ann", "Roy", engine.GY.ToString(), "0", "0");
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
