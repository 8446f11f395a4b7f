/*
 * Contracts for pages and their collection: the collection creates a page from one TaxFormPage or
 * an array of them, finds pages by name or index, removes them and switches language, while each
 * page is given a callback for enter, focus and repaint events.
 */
using ZenleRex.Graphics;
using GraphicsInterface.Engine;
using GraphicsInterface.Controls;

namespace ZenleRex.Forms
{
	public interface TabPageCallbackInterface
	{
		void OnEnter (object sender);
		void OnGotFocus (object sender);
		void OnRepaint (object sender);
	}

	public interface TabPageInterface
	{
		void InitCallBack (TabPageCallbackInterface callBack);
		object Tag { get; set; }
		object Control { get; }
		string Name { get; set; }
		string Title { get; }
		/// <summary>
		/// Write-only: the selection state cannot be read back through this interface.
		/// </summary>
		bool Selected { set; }
		void PreReset ();
		void Reset ();
	}

	public interface TabPageColInterface
	{
		TabPageInterface CreatePage (string name, TaxFormPage tfp);
		TabPageInterface CreatePage (string name, TaxFormPage [] tps);
		TabPageInterface Add (TabPageInterface value);
		TabPageInterface Get (string name);
		TabPageInterface Get (int indx);
		void UpdateLanguage (bool isFrensh);
		void Remove (TabPageInterface value);
		bool Remove (string name);
		int Count { get; }
	}
}
