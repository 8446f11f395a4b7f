using System.Windows.Forms;

namespace A
{
	/// <summary>The page viewer the main window keeps in panel PS (a.CheckEfileProfileLanguage.cs): Z shows the page at path C.</summary>
	public class QN : WebBrowser
	{
		public void Z(string C) => Navigate(C);
	}
}
