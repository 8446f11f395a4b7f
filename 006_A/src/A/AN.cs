namespace A
{
	/// <summary>
	/// Help for one column of a form tab (a.XT, ShowFormHelp(tab, col)). The caller reads no result.
	/// </summary>
	public class AN : OkDialog
	{
		private string B;
		private string D;

		public AN(string S, string U) : base("AN")
		{
			this.B = S;
			this.D = U;
		}
	}
}
