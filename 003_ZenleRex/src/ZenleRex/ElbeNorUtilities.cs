namespace ElbeNor
{
	/// <summary>
	/// The Mac window's helpers (the rest need AppKit and stay with ElbeNor/*); only the switch the
	/// plain code reads is here.
	/// </summary>
	public static partial class Utilities
	{
		/// <summary>True only for the agency's certification tests: the web services then go to its test hosts.</summary>
		public static bool IsForCRA;
	}
}
