using System;

namespace ZenleRex
{
	/// <summary>
	/// Tells the name pickers on the forms (lists of the return's dependants) that the dependants
	/// changed, so they reload their lists.
	/// </summary>
	public static class PickNameHandler
	{
		public static event EventHandler DependantsChanged;

		public static void DependantsModified()
		{
			EventHandler handler = DependantsChanged;
			if (handler != null)
				handler(null, EventArgs.Empty);
		}
	}
}
