namespace A
{
	/// <summary>
	/// Dialog of Tools item B (a.NH) and of a form command (a.JA), on the current return.
	/// The callers read no result.
	/// </summary>
	public class DN : OkDialog
	{
		private VIR taxReturn;

		public DN(VIR taxReturn) : base("DN")
		{
			this.taxReturn = taxReturn;
		}
	}
}
