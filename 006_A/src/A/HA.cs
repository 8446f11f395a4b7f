namespace A
{
	/// <summary>
	/// Dialog of a form command (a.GK). The caller reads no result.
	/// </summary>
	public class HA : OkDialog
	{
		public HA() : base("HA")
		{
		}
	}
}
