namespace A
{
	/// <summary>
	/// Details of a T1013 cancellation (JM). OF and RC name the two register entries YW tells apart.
	/// </summary>
	public class RT : OkDialog
	{
		public RT() : base("RT")
		{
			this.ClientSize = new System.Drawing.Size(400, 200);
		}

		public static readonly string OF = nameof(OF);
		public static readonly string RC = nameof(RC);
	}
}
