// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program
// calls. A wizard page is a tab page of a WizardControl, with the texts the wizard shows above it.
namespace Crownwood.Magic.Controls
{
	public class WizardPage : TabPage
	{
		string captionTitle = "", subTitle = "";
		bool fullPage, isActive = true;

		/// <summary>The heading shown above the page.</summary>
		public string CaptionTitle
		{
			get => captionTitle;
			set { captionTitle = value ?? ""; Wizard?.ShowState(); }
		}

		/// <summary>The line shown under the heading.</summary>
		public string SubTitle
		{
			get => subTitle;
			set { subTitle = value ?? ""; Wizard?.ShowState(); }
		}

		/// <summary>When set, the page takes the whole wizard and no heading shows.</summary>
		public bool FullPage
		{
			get => fullPage;
			set { fullPage = value; Wizard?.ShowState(); }
		}

		/// <summary>Only active pages are reached by Next and Back.</summary>
		public bool IsActive
		{
			get => isActive;
			set { isActive = value; Wizard?.ShowState(); }
		}

		WizardControl Wizard => Parent?.Parent as WizardControl;
	}
}
