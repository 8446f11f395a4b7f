namespace A
{
	/// <summary>
	/// Dialog of a form command (a.IA) on the current return. The caller reads no result.
	/// </summary>
	public class PG : OkDialog
	{
		private VIR taxReturn;

		public PG(VIR taxReturn) : base("PG")
		{
			this.taxReturn = taxReturn;
		}
	}
}
