using System.IO;

namespace A
{
	/// <summary>The terms PK shows before a ReFILE: V for a return of the program, Z in return store mode (JL.XI); files
	/// beside the program (PK shows the text itself when a file is missing).</summary>
	public static class XX
	{
		public static string V => Path.Combine(ZenleRex.TaxEngine.ApplicationStorage.InstallDir, "refile.txt");
		public static string Z => Path.Combine(ZenleRex.TaxEngine.ApplicationStorage.InstallDir, "refile-store.txt");
	}
}
