namespace A
{
	/// <summary>
	/// Dialog of Help item I (a.MQ). The caller reads no result.
	/// </summary>
	public class WA : OkDialog
	{
		public WA() : base("WA")
		{
		}
	}
}
