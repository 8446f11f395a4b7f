namespace A
{
	/// <summary>
	/// Dialog of a form command (a.KA) on the current return. The caller reads no result.
	/// </summary>
	public class BG : OkDialog
	{
		private VIR B;

		public BG(VIR S) : base("BG")
		{
			this.B = S;
		}
	}
}
