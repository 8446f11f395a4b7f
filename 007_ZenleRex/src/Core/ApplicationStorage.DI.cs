using System.Collections.Generic;
using System.IO;

namespace ZenleRex.TaxEngine
{
	public static partial class ApplicationStorage
	{
		/// <summary>Removes the setting C (the main window clears one at start); the file is rewritten when it held it.</summary>
		public static void DI(string C)
		{
			if (!Values.Remove(C)) return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in values) lines.Add(kv.Key + "=" + kv.Value.Replace("\n", "\\n"));
			File.WriteAllLines(file, lines.ToArray());
		}
	}
}
