using System;

namespace A
{
	public abstract partial class WZ
	{
		/// <summary>The dependant relationships (the Dependant table's relationship texts) that make an eligible dependant:
		/// ULI a child or ward, RLI another relative (as YYA.ReviewPromptsAndWarnings.cs tests the children); an empty one passes both.</summary>
		public static bool ULI(string C) => Is(C, 6125, 6142, 6153, 6160, 15478, 15491, 15502, 15517, 6169, 6196, 6221, 6238);
		public static bool RLI(string C) => Is(C, 15199, 15212, 15221, 15234, 15373, 15394, 15417, 15440);
		private static bool Is(string C, params int[] A) => string.IsNullOrEmpty(C) || Array.Exists(A, n => C == JVL.V(n));
	}
}
