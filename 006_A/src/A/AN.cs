namespace A
{
	/// <summary>
	/// Help for one column of a form tab (a.XT, ShowFormHelp(tab, col)). The caller reads no result.
	/// </summary>
	public class AN : OkDialog
	{
		private string tab;
		private string column;

		public AN(string tab, string column) : base("AN")
		{
			this.tab = tab;
			this.column = column;
		}
	}
}
