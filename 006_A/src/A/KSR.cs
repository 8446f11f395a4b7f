namespace A
{
	/// <summary>The repeated section of table OZ.R(136933): HAS copies one copy to the linked return, UAS clears one (see MSR).</summary>
	public static class KSR
	{
		public static bool HAS(VIR taxReturn, int row) => MSR.Copy(OZ.R(136933), taxReturn, row);
		public static void UAS(VIR taxReturn, int row) => MSR.Clear(OZ.R(136933), taxReturn, row);
	}
}
