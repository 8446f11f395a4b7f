// Stand-in for the engine's hidden-string lookup JVL (PLAN decision 5), compiled only while the engine's own
// (src/Core/HiddenStrings.cs) is absent, so the XML types build on their own: the key's placeholder, nothing decoded.
namespace A
{
	public static class JVL
	{
		public static string V(int C) { return "JVL" + C; }
	}
}
