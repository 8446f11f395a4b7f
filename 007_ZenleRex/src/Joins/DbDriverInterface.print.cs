namespace A
{
	/// <summary>006's name on a return file (JcRepository): UI opens its connection (D).</summary>
	public static class DbDriverPrint
	{
		public static void UI(this BFL driver) => driver.D();
	}
}
