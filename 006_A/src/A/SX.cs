using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Electronic signature of a return's authorisation form (T183, TP-1000, T1013 authorise or cancel), by IX mode: R shows
	/// the PIN dialog that asks the service for the signing password, A fetches the signature (date, time, confirmation
	/// and image) into the return (IX.XI). Each mode's dialog is kept, so its digits stay for the next showing (IX hides).
	/// </summary>
	public static class SX
	{
		static readonly Dictionary<IX.FX, IX> forms = new Dictionary<IX.FX, IX>();

		public static void R(IX.FX mode)
		{
			if (!forms.TryGetValue(mode, out IX form) || form.IsDisposed)
				forms[mode] = form = new IX(mode);
			form.ShowDialog();
		}

		public static void A(IX.FX mode) => IX.XI(mode);
	}
}
