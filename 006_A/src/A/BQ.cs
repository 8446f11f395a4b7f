namespace A
{
	/// <summary>
	/// Dialog of Tools item I and toolbar button 9 (a.EN), also opened by a form command (a.HA).
	/// The callers read no result.
	/// </summary>
	public class BQ : OkDialog
	{
		public BQ() : base("BQ")
		{
		}
	}
}
