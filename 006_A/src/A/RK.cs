namespace A
{
	/// <summary>
	/// Confirmation asked before the second transmission (a.YO); Cancel stops it.
	/// </summary>
	public class RK : OkDialog
	{
		public RK() : base("RK", false)
		{
		}
	}
}
