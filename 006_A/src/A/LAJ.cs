using System.Collections.Generic;

namespace A
{
	/// <summary>Loads the returns of a file (OpenTaxFileForm): each entry opened as its own return from its store (Existing),
	/// or a new return given a copy of the entry's data, not tied to the file (New).</summary>
	public static class LAJ
	{
		public static void R(List<WFR> entries, VAJ mode)
		{
			foreach (WFR entry in entries)
			{
				if (mode == VAJ.Existing)
					JIR.ES(entry, entry);
				else
					entry.V.Fill(entry, JIR.OS(false).OR);
			}
		}
	}
}
