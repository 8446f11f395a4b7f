namespace A
{
	/// <summary>
	/// Consent asked before the Quebec filing commands (a.TO, a.MO, a.NO); Cancel stops the command.
	/// The flag tells the form-print path (a.NO) from the filing and print paths.
	/// </summary>
	public class UK : OkDialog
	{
		private bool formPrint;

		public UK() : this(false)
		{
		}

		public UK(bool formPrint) : base("UK", false)
		{
			this.formPrint = formPrint;
		}
	}
}
