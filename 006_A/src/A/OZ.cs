namespace A
{
	/// <summary>
	/// Stand-in for the program's hidden-string table: no texts are decoded or stored. Each key gives
	/// its own placeholder made from the key alone (same key, same text; different keys, different texts).
	/// </summary>
	public static class OZ
	{
		public static string R(int n) => "OZ" + n;

		public static string R(string key) => "OZ:" + key;
	}
}
