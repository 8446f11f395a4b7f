using System;
using System.Reflection;

namespace A
{
	/// <summary>
	/// The short names the other parts of the main window call. The toolbar, the form list and the form views are
	/// built by the readable methods of a.ToolbarAndFormViews.cs under these names: SG rebuilds the toolbar after VS is cleared (basic
	/// buttons while no return is open), OG/MG close and open the form views around a return switch (HN), GG/TG fill
	/// the form list (UQ), RG sets the activation button's image. QH opens files through CreateProvincialForms, and
	/// ShowNoReturn (RH) gives the window back its no-return state when QH lets go of the only returns it read.
	/// </summary>
	public partial class a
	{
		private void SG(bool basicOnly) => CreateToolbarButtons(basicOnly);

		private void OG() => CloseReturnViews();

		private void MG() => OpenReturnViews();

		private void GG() => BuildFormList();

		private void TG() => BuildAlternateFormList();

		private void RG(AHJ button, Assembly assembly) => SetStorageButtonImage(button, assembly);

		internal WZ CreateProvincialForms(bool recalculate, int returnIndex, bool loadDefaults) => FT(recalculate, returnIndex, loadDefaults);

		internal void ShowNoReturn() => RH();

		/// <summary>
		/// Tools N, listed in the store modes only: the store's returns (PM) in WebDatedTaxHistoryForm. Tools O: the
		/// returns of past years (UM) in PastYearTaxDataForm.
		/// </summary>
		private void KG(object sender, EventArgs e) { using (WebDatedTaxHistoryForm form = new WebDatedTaxHistoryForm()) form.ShowDialog(this); }

		private void HG(object sender, EventArgs e) { using (PastYearTaxDataForm form = new PastYearTaxDataForm()) form.ShowDialog(this); }

		/// <summary>Help item E, shown with the online service button HI: the same service.</summary>
		private void AG(object sender, EventArgs e) => OnOnlineServiceMenuClick(sender, e);
	}
}
