namespace A
{
	/// <summary>
	/// Dialog of a form command (a.ER) on the current return. The caller reads no result.
	/// </summary>
	public class YG : OkDialog
	{
		private VIR B;

		public YG(VIR S) : base("YG")
		{
			this.B = S;
		}
	}
}
