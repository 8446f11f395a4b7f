using System;

namespace A
{
	// The program's start: the main window's entry method IO (a.ControlsAndEntry.cs) does the work.
	public partial class a
	{
		[STAThread]
		private static void Main(string[] args) => IO(args);
	}
}
