namespace A
{
	/// <summary>
	/// Dialog of the Help menu (a.XH). The caller reads no result.
	/// </summary>
	public class XK : OkDialog
	{
		public XK() : base("XK")
		{
		}
	}
}
