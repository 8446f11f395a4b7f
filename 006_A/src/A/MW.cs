namespace A
{
	/// <summary>
	/// Dialog of a form command (a.FK) on the current return. The caller reads no result.
	/// </summary>
	public class MW : OkDialog
	{
		private VIR B;

		public MW(VIR S) : base("MW")
		{
			this.B = S;
		}
	}
}
