namespace A
{
	/// <summary>The tax year as text (the engine's XAL.V, "2019"), as the file dialog OpenTaxFileForm shows and names forms with it.</summary>
	public static class CKJ
	{
		public static string R => XAL.V;
	}
}
