using System;
using System.Drawing;

namespace A
{
	/// <summary>
	/// Message window of a.DK and JM: the form ZenleRex.MessageForm (text, title, icon).
	/// </summary>
	public class PO : ZenleRex.MessageForm
	{
		public PO(string text, string title, Icon icon) : base(text, title, icon)
		{
		}
	}
}
