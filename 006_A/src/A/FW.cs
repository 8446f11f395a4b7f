namespace A
{
	/// <summary>
	/// Dialog of the form commands a.WR and a.XR; the flag is set by a.XR. The callers read no result.
	/// </summary>
	public class FW : OkDialog
	{
		private bool B;

		public FW() : this(false)
		{
		}

		public FW(bool S) : base("FW")
		{
			this.B = S;
		}
	}
}
