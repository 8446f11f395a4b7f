namespace A
{
	/// <summary>
	/// Dialog of a form command (a.BA) on the current return. The caller reads no result.
	/// </summary>
	public class HQ : OkDialog
	{
		private VIR taxReturn;

		public HQ(VIR taxReturn) : base("HQ")
		{
			this.taxReturn = taxReturn;
		}
	}
}
