namespace A
{
	/// <summary>
	/// Dialog of a form command (a.DR), given a name from the string table. The caller reads no result.
	/// </summary>
	public class FJ : OkDialog
	{
		private string B;

		public FJ(string S) : base("FJ")
		{
			this.B = S;
		}
	}
}
