namespace A
{
	/// <summary>
	/// Dialog of Tools item J (a.FQ). The caller reads no result.
	/// </summary>
	public class RJ : OkDialog
	{
		public RJ() : base("RJ")
		{
		}
	}
}
