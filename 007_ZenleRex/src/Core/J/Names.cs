// The J copy's names for the return file and the user record (clear names DbDriverInterface, UserId).
global using BFL = ZenleRex.TaxEngine2019.DbDriverInterface;
global using KFL = ZenleRex.TaxEngine2019.UserId;
global using ApplicationStorage = ZenleRex.TaxEngine.ApplicationStorage;

namespace ZenleRex.TaxEngine2019
{
	/// <summary>Clear name of the form calculator base YYA, as the taken clear files use it.</summary>
	public static class TaxFormProcessor
	{
		/// <summary>The product's version text (what the Quebec return states as the software version, FYA.NetFileXml.cs:106).</summary>
		public static string CurrentVersion { get { return A.YYA.JFY; } }
	}
}
