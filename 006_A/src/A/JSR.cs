namespace A
{
	/// <summary>The repeated section of table OZ.R(136918): HAS copies one copy to the linked return, UAS clears one (see MSR).</summary>
	public static class JSR
	{
		public static bool HAS(VIR S, int U) => MSR.Copy(OZ.R(136918), S, U);
		public static void UAS(VIR S, int U) => MSR.Clear(OZ.R(136918), S, U);
	}
}
