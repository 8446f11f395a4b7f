using System;
using System.IO;

namespace A
{
	/// <summary>Error log: one dated line per call (message and the caller's code) in the user's local application data.</summary>
	public static class GZ
	{
		public static string Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZenleRex", "error.log");

		public static void LogErr(string message, int code)
		{
			try
			{
				Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
				File.AppendAllText(Path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + code + "\t" + message + Environment.NewLine);
			}
			catch (IOException)
			{
				// The log is best effort: a full disk or a locked file must not stop the program.
			}
			catch (UnauthorizedAccessException)
			{
			}
		}
	}
}
