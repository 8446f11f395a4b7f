namespace A
{
	/// <summary>
	/// Dialog of a form command (a.FK) on the current return. The caller reads no result.
	/// </summary>
	public class MW : OkDialog
	{
		private VIR taxReturn;

		public MW(VIR taxReturn) : base("MW")
		{
			this.taxReturn = taxReturn;
		}
	}
}
