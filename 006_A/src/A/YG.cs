namespace A
{
	/// <summary>
	/// Dialog of a form command (a.ER) on the current return. The caller reads no result.
	/// </summary>
	public class YG : OkDialog
	{
		private VIR taxReturn;

		public YG(VIR taxReturn) : base("YG")
		{
			this.taxReturn = taxReturn;
		}
	}
}
