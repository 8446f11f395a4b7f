namespace A
{
	/// <summary>
	/// Notice the print wizard (OG) shows before checking the return for printing. The caller reads no result.
	/// </summary>
	public class IK : OkDialog
	{
		public IK() : base("IK")
		{
		}
	}
}
