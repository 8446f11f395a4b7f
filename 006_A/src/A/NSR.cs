using System.Globalization;
using System.Linq;

namespace A
{
	/// <summary>The jurisdictions (countries) of the foreign-property sections (NK): "XXX - name", by three-letter code, from the system's region list.</summary>
	public static class NSR
	{
		public static readonly string[] D = CultureInfo.GetCultures(CultureTypes.SpecificCultures).Select(c => { try { return new RegionInfo(c.Name); } catch { return null; } })
			.Where(r => r != null && r.ThreeLetterISORegionName.Length == 3).GroupBy(r => r.ThreeLetterISORegionName)
			.Select(g => g.Key + " - " + g.First().EnglishName).OrderBy(s => s).ToArray();
	}
}
