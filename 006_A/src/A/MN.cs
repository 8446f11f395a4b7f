namespace A
{
	/// <summary>
	/// Window of the Developer menu (a.YM), shown modeless.
	/// </summary>
	public class MN : OkDialog
	{
		public MN() : base("MN")
		{
		}
	}
}
