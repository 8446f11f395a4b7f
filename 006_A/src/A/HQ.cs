namespace A
{
	/// <summary>
	/// Dialog of a form command (a.BA) on the current return. The caller reads no result.
	/// </summary>
	public class HQ : OkDialog
	{
		private VIR B;

		public HQ(VIR S) : base("HQ")
		{
			this.B = S;
		}
	}
}
