using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace Filing.Tests
{
	public class ActivationTests
	{
		/// <summary>Activation by licence key and by activation key, through the program's dialog: both are refused (the
		/// request's signing keys are placeholders, the activation key is no valid serial), the dialog stays open with the
		/// reason, and the program stays in trial.</summary>
		[Fact]
		public void AnActivationIsRefusedAndTheProgramStaysInTrial()
		{
			var manager = new SeriousBit.Licensing.SerialsManager("OZ93180", "seed");
			using (var dialog = new SoftwareActivation { Manager = manager })
			{
				T<TextBox>(dialog, "m_key").Text = "AAAAA-BBBBB-CCCCC-DDDDD";
				T<TextBox>(dialog, "m_actKey").Text = "EEEEE-FFFFF-GGGGG-HHHHH";
				foreach (var button in new[] { "m_activate", "m_apply" })
				{
					T<TextBox>(dialog, "m_status").Text = "";
					typeof(SoftwareActivation).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object), typeof(EventArgs) }, null)
						.Invoke(dialog, new object[] { T<Button>(dialog, button), EventArgs.Empty });
					Assert.NotEqual("", T<TextBox>(dialog, "m_status").Text);
					Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
				}
			}
			Assert.False(ApplicationStorage.KI(manager, true));
			Assert.True(string.IsNullOrEmpty(ApplicationStorage.ReadReg(ApplicationStorage.ActKey)));
		}

		static C T<C>(object o, string name) => (C)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
	}
}
