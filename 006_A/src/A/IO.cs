using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Browser page of the start screen's first tab (WelcomeScreen).
	/// </summary>
	public class IO : WebBrowser
	{
	}
}
