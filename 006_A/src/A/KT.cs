using System;
using System.Linq;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// The program's name for the page viewer WebView: KT(page, code) is WebView(strHtml, strPageCode). a.AQ and a.JQ give
	/// only a code (the client summary and the estimate summary, which WebView builds from its templates; a.KQ's code is
	/// none of WebView's and shows an empty page). QM gives a page of its own with no code, printed at once when the
	/// second argument is "PRINT". B reads a page file.
	/// </summary>
	public class KT : WebView
	{
		public KT(string html, string pageCode) : base(html, pageCode)
		{
			if (html.Length == 0)
				return;
			WebBrowser browser = Controls.OfType<WebBrowser>().First();
			if (pageCode == "PRINT")
				browser.DocumentCompleted += delegate { browser.Print(); };
			browser.DocumentText = html;
		}

		public static string B(string filename) => GetHtmlString(filename);
	}
}
