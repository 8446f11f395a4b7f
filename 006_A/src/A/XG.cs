namespace A
{
	/// <summary>
	/// Dialog of a form command (a.ZR) on the current return. The caller reads no result.
	/// </summary>
	public class XG : OkDialog
	{
		private VIR taxReturn;

		public XG(VIR taxReturn) : base("XG")
		{
			this.taxReturn = taxReturn;
		}
	}
}
