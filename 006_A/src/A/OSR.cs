namespace A
{
	/// <summary>The repeated section of table OZ.R(69489): UAS clears one copy (see MSR).</summary>
	public static class OSR
	{
		public static void UAS(VIR taxReturn, int row) => MSR.Clear(OZ.R(69489), taxReturn, row);
	}
}
