using System;

namespace A
{
	public abstract partial class WZ
	{
		/// <summary>The dependant relationships (the Dependant table's relationship texts) that make an eligible dependant:
		/// ULI a child or ward, RLI another relative (as YYA.ReviewPromptsAndWarnings.cs tests the children); an empty one passes both.</summary>
		public static bool ULI(string relationship) => Is(relationship, 6125, 6142, 6153, 6160, 15478, 15491, 15502, 15517, 6169, 6196, 6221, 6238);
		public static bool RLI(string relationship) => Is(relationship, 15199, 15212, 15221, 15234, 15373, 15394, 15417, 15440);
		private static bool Is(string relationship, params int[] textIds) => string.IsNullOrEmpty(relationship) || Array.Exists(textIds, n => relationship == JVL.V(n));
	}
}
