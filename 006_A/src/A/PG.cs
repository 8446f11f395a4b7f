namespace A
{
	/// <summary>
	/// Dialog of a form command (a.IA) on the current return. The caller reads no result.
	/// </summary>
	public class PG : OkDialog
	{
		private VIR B;

		public PG(VIR S) : base("PG")
		{
			this.B = S;
		}
	}
}
