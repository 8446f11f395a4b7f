namespace A
{
	/// <summary>
	/// Dialog of a form command (a.KA) on the current return. The caller reads no result.
	/// </summary>
	public class BG : OkDialog
	{
		private VIR taxReturn;

		public BG(VIR taxReturn) : base("BG")
		{
			this.taxReturn = taxReturn;
		}
	}
}
