using ZenleRex.TaxEngine;

namespace ZenleRex
{
	/// <summary>
	/// What TaxReturnsMgr needs from the window that hosts the returns: messages, the busy cursor,
	/// the return file password, the list of open returns, and the form tabs of the current return.
	/// </summary>
	public interface ITaxReturnsMgr
	{
		void SetCursor(bool busy);
		void ReportError(string msgE, string msgF, TaxEngineSeverity sev);
		/// <summary>Asks for the file password; ret tells how the user closed the prompt.</summary>
		string GetPassword(string errMsg, string backupLink, out int ret);
		string Password { get; }
		bool SupportsGetPassword { get; }
		bool OpeningBackupFile { get; set; }
		bool Enterprise { get; }
		bool DBServicesEnabled { get; }
		ITaxExplorer TaxFileExplorer { get; }
		void CreateReturnUI();
		void SetTitle(string title);
		void ReturnLoaded(bool isNewRet);
		void ReturnSelected(int sin, TaxProcessor proc);
		void InitT183();
	}

	/// <summary>The open returns by SIN, a spouse's return shown linked to the taxpayer's.</summary>
	public interface ITaxExplorer
	{
		bool SinExists(int sin);
		void AddReturn(string name, int sin, TaxProcessor proc);
		void LinkReturn(string returnName, string name, int sin, TaxProcessor proc);
	}
}
