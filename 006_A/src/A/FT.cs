namespace A
{
	/// <summary>
	/// Dialog of toolbar button 11 (a.IQ), opened only when the feature flag HS is set.
	/// </summary>
	public class FT : OkDialog
	{
		public FT() : base("FT")
		{
		}

		/// <summary>
		/// Whether the feature is available; while false, a.IQ shows WAU.FeatureNotAvailable instead.
		/// </summary>
		public static bool HS;
	}
}
