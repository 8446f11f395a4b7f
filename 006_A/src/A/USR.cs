namespace A
{
	/// <summary>The repeated section of table OZ.R(136948): UAS clears one copy (see MSR).</summary>
	public static class USR
	{
		public static void UAS(VIR taxReturn, int row) => MSR.Clear(OZ.R(136948), taxReturn, row);
	}
}
