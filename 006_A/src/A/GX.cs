using System;
using System.ComponentModel;
using System.Security;

namespace A
{
	/// <summary>
	/// The electronic return viewer's document (BA): RS builds, on BA's worker, the T1 return of the return with the given id as its
	/// filing text (VIR.EI.ME) and keeps it in DI as an xhtml page; a failure is told as progress 10, which BA takes as cancelled.
	/// </summary>
	public static class GX
	{
		public static string DI = "";

		public static void RS(BackgroundWorker worker, int returnId)
		{
			bool english = JIR.O == VFR.English;
			DI = "";
			try
			{
				worker.ReportProgress(0, english ? "Building the electronic return..." : "Préparation de la déclaration électronique...");
				string text = JIR.ZS(returnId).EI.ME(null);
				if (worker.CancellationPending) return;
				DI = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<html xmlns=\"http://www.w3.org/1999/xhtml\"><body><pre>" + SecurityElement.Escape(text) + "</pre></body></html>";
				worker.ReportProgress(100, english ? "Done" : "Terminé");
			}
			catch (Exception e)
			{
				worker.ReportProgress(10, e.Message);
			}
		}
	}
}
