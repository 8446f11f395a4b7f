namespace A
{
	/// <summary>
	/// Dialog of a form command (a.DR), given a name from the string table. The caller reads no result.
	/// </summary>
	public class FJ : OkDialog
	{
		private string name;

		public FJ(string name) : base("FJ")
		{
			this.name = name;
		}
	}
}
