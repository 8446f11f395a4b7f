// Stand-ins for the engine's hidden-string lookups: each returns a placeholder made
// from its key alone (same key, same text; different keys, different texts). Nothing is decoded.
namespace A
{
	public static class JVL
	{
		public static string V(int C) { return "JVL" + C; }
	}

	public static class KBH
	{
		public static string Z(int C) { return "KBH" + C; }
	}
}

namespace ZenleRex.TaxEngine2019
{
	public static class StringTable
	{
		public static string Get(int id) { return "StringTable" + id; }
	}
}
