using System;
using System.Drawing;

namespace A
{
	/// <summary>
	/// Message window of a.DK and JM: the form ZenleRex.MessageForm (text, title, icon).
	/// </summary>
	public class PO : ZenleRex.MessageForm
	{
		public PO(string S, string U, Icon R) : base(S, U, R)
		{
		}
	}
}
