namespace A
{
	/// <summary>
	/// Dialog of a form command (a.YR). The caller reads no result.
	/// </summary>
	public class SW : OkDialog
	{
		public SW() : base("SW")
		{
		}
	}
}
