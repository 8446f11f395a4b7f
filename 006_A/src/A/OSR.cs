namespace A
{
	/// <summary>The repeated section of table OZ.R(69489): UAS clears one copy (see MSR).</summary>
	public static class OSR
	{
		public static void UAS(VIR S, int U) => MSR.Clear(OZ.R(69489), S, U);
	}
}
