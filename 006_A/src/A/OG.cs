/*
 * Runs a Windows Forms wizard that gathers print choices for a tax return, then renders the chosen
 * pages to a printer, a print preview or a PDF file. The constructor loads warnings, extra pages,
 * form groups and extra forms from the form object and fills the custom-selection grid. It tags
 * any page with nothing to show with a skip marker, and the Next and Back handlers step over pages
 * carrying that marker. Entering the summary page builds the parallel pageFiles and pageIds lists,
 * and DoPrint then calls printDocument1_PrintPage once per output page, which hands off to
 * PrintNextPage. PrintNextPage keeps its place in pageIndex and startOfPrint between calls and
 * serves both GDI+ printing and PdfSharp output, choosing the path from the runtime type of its
 * argument.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Crownwood.Magic.Controls;
using DataMatrix.net;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ZenleRex.TaxEngine;

namespace A
{
	/// <summary>
	/// Summary description for Print.
	/// </summary>
	public class OG : System.Windows.Forms.Form
	{
		WZ TaxForm;
		VIR TaxReturn;
		/// <summary>
		/// Warnings from the form object; the constructor and provincialReturnRadio_CheckedChanged
		/// fill it, warningsPage_Enter lists it, and a non-ignorable entry turns the barcode off.
		/// </summary>
		System.Collections.Specialized.StringCollection WarningMessages;
		System.Collections.Specialized.StringCollection AdditionalPages;
		System.Collections.Specialized.StringCollection AdditionalForms;
		/// <summary>
		/// Items are cast to FSR in formGroupsPage_Enter; items of any other type are skipped
		/// there.
		/// </summary>
		System.Collections.ArrayList FormGroups;
		XI ProvincialSubset;
		KI FederalSubset;
		/// <summary>
		/// Directory prefix for page skeleton files: PrintNextPage appends each page file name, or
		/// the formatted DataMatrix page name, to this string.
		/// </summary>
		string skeleton;
		/// <summary>
		/// When set, OG_Load locks the wizard to the provincial return, and the DataMatrix XML is
		/// built with this flag.
		/// </summary>
		bool provincialOnly;

		private Crownwood.Magic.Controls.WizardControl wizardControl;
		private Crownwood.Magic.Controls.WizardPage warningsPage;
		private System.Windows.Forms.Label startTitleLabel;
		private Crownwood.Magic.Controls.WizardPage startPage;
		private Crownwood.Magic.Controls.WizardPage summaryPage;
		private System.Windows.Forms.Label warningsLabel;
		private System.Windows.Forms.ListBox warningsListBox;
		private Crownwood.Magic.Controls.WizardPage printPage;
		private System.Windows.Forms.Label startNoteLabel;
		private System.Windows.Forms.PictureBox warningsPicture;
		private System.Windows.Forms.CheckBox printSummaryCheckBox;
		private System.Windows.Forms.Label printSummaryLabel;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.RichTextBox summaryTextBox;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox printSummaryGroup;
		private System.Windows.Forms.GroupBox startGroup;
		private Crownwood.Magic.Controls.WizardPage barcodePage;
		private System.Windows.Forms.RichTextBox barcodeNotesTextBox;
		private System.Windows.Forms.RadioButton barcodeKeepRadio;
		private System.Windows.Forms.RadioButton barcodeOptOutRadio;
		private System.Windows.Forms.Label barcodeQuestionLabel;
		private System.Windows.Forms.Label barcodeIntroLabel;
		private Crownwood.Magic.Controls.WizardPage additionalPagesPage;
		private System.Windows.Forms.PictureBox additionalPagesPicture;
		private System.Windows.Forms.Label additionalPagesLabel;
		private System.Windows.Forms.ListBox additionalPagesListBox;
		private Crownwood.Magic.Controls.WizardPage formGroupsPage;
		private System.Windows.Forms.PictureBox formGroupsPicture;
		private System.Windows.Forms.Label formGroupsLabel;
		private System.Windows.Forms.Panel formGroupsPanel;
		/// <summary>
		/// When set, previewRadio_CheckedChanged re-checks the preview option every time the user
		/// tries to leave it.
		/// </summary>
		private bool forcePreview;
		private Crownwood.Magic.Controls.WizardPage signaturePage;
		private XN signatureControl;
		private Crownwood.Magic.Controls.WizardPage calibrationPage;
		private Crownwood.Magic.Controls.WizardPage selectionPage;
		private System.Windows.Forms.GroupBox outputGroup;
		private System.Windows.Forms.RadioButton previewRadio;
		private System.Windows.Forms.RadioButton pdfRadio;
		private System.Windows.Forms.RadioButton printerRadio;
		private System.Windows.Forms.ImageList pageImages;
		private System.Windows.Forms.PictureBox previewPicture;
		private System.Windows.Forms.PictureBox pdfPicture;
		private System.Windows.Forms.PictureBox printerPicture;
		private System.Windows.Forms.Label pdfLabel;
		private System.Windows.Forms.Label printerLabel;
		private System.Windows.Forms.Label previewLabel;
		private System.Windows.Forms.GroupBox availableGroup;
		private System.Windows.Forms.DataGridView availableGrid;
		private System.Windows.Forms.GroupBox selectedGroup;
		private System.Windows.Forms.DataGridView selectedGrid;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.Button removeButton;
		private System.Windows.Forms.DataGridViewTextBoxColumn availableFormColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn availableDescriptionColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn availableOrderColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn selectedFormColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn selectedDescriptionColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn selectedOrderColumn;
		private System.Windows.Forms.GroupBox barcodeGroup;
		private Crownwood.Magic.Controls.WizardPage printStatusPage;
		private System.Windows.Forms.GroupBox printStatusGroup;
		private System.Windows.Forms.Label printStatusLabel;
		private System.Windows.Forms.SaveFileDialog saveFileDialogPdf;
		private System.Windows.Forms.DataGridViewTextBoxColumn spareFormColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn spareDescriptionColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn spareOrderColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn spareFormColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn spareDescriptionColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn spareOrderColumn2;
		private System.Windows.Forms.Label printWarningLabel;
		private System.Windows.Forms.LinkLabel helpLink;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Crownwood.Magic.Controls.WizardPage warningsSpacerPage;
		private Crownwood.Magic.Controls.WizardPage additionalFormsPage;
		private Crownwood.Magic.Controls.WizardPage formGroupsSpacerPage;
		private System.Windows.Forms.PictureBox additionalFormsPicture;
		private System.Windows.Forms.ListBox additionalFormsListBox;
		private System.Windows.Forms.Label additionalFormsLabel;
		private System.Windows.Forms.WebBrowser helpBrowser;
		private System.Windows.Forms.GroupBox returnChoiceGroup;
		private System.Windows.Forms.PictureBox provincialPicture;
		private System.Windows.Forms.PictureBox federalPicture;
		private System.Windows.Forms.RadioButton provincialReturnRadio;
		private System.Windows.Forms.RadioButton federalReturnRadio;
		private System.Windows.Forms.GroupBox printSetGroup;
		private System.Windows.Forms.LinkLabel clientCopyLink;
		private System.Windows.Forms.Label clientCopyLabel;
		private System.Windows.Forms.RadioButton clientCopyRadio;
		private System.Windows.Forms.PictureBox clientCopyPicture;
		private System.Windows.Forms.PictureBox customSelectionPicture;
		private System.Windows.Forms.PictureBox filingCopyPicture;
		private System.Windows.Forms.Label customSelectionLabel;
		private System.Windows.Forms.RadioButton customSelectionRadio;
		private System.Windows.Forms.Label filingCopyLabel;
		private System.Windows.Forms.RadioButton filingCopyRadio;
		private System.Windows.Forms.GroupBox calibrationGroup;
		private System.Windows.Forms.GroupBox scaleGroup;
		private System.Windows.Forms.Label verticalScaleLabel;
		private System.Windows.Forms.TextBox verticalScaleTextBox;
		private System.Windows.Forms.Label horizontalScaleLabel;
		private System.Windows.Forms.TextBox horizontalScaleTextBox;
		private System.Windows.Forms.Label calibrationLabel;
		private System.Windows.Forms.GroupBox offsetGroup;
		private System.Windows.Forms.Label verticalOffsetLabel;
		private System.Windows.Forms.TextBox verticalOffsetTextBox;
		private System.Windows.Forms.Label horizontalOffsetLabel;
		private System.Windows.Forms.TextBox horizontalOffsetTextBox;
		private System.Windows.Forms.CheckBox maskSinCheckBox;
		internal System.Windows.Forms.PrintPreviewControl printPreviewControl1;

		/// <summary>
		/// Set in the constructor when the preparer text is longer than 4 characters; it decides
		/// whether DrawWatermark is subscribed to the static VHJ.S event and whether every exit
		/// path unsubscribes it.
		/// </summary>
		private bool showWatermark;
		/// <summary>
		/// Print bounds are in hundredths of an inch and EM_FORMATRANGE expects twips (1440 per
		/// inch), so AJ multiplies by 14.4; for example, 850 hundredths become 12240 twips.
		/// </summary>
		private const double pMM = 14.4;

		private const int WM_USER = 1024;
		/// <summary>
		/// Rich edit message that formats and renders a character range onto a device context; it
		/// equals 1024 + 57 = 1081.
		/// </summary>
		private const int EM_FORMATRANGE = WM_USER + 57;

		/// <summary>
		/// pageFiles holds the page sources in print order, and pageIds[i] is the id for
		/// pageFiles[i] (-1 for pages with no id). BuildPageList and RebuildPageListFromSelection
		/// rebuild both together.
		/// </summary>
		private System.Collections.Specialized.StringCollection pageFiles;
		/// <summary>
		/// Index of the next pageFiles entry PrintNextPage will render; it goes back to 0 at the
		/// end of a run, after a failure, and in DoPrint.
		/// </summary>
		private int pageIndex;
		private int[] pageIds;
		/// <summary>
		/// True before the first page of a run; it triggers the reset of the barcode and DataMatrix
		/// flags and the optional summary page.
		/// </summary>
		private bool startOfPrint;
		/// <summary>
		/// Set once a barcode has been drawn on the first page; the second-barcode block on page
		/// index 1 checks it.
		/// </summary>
		private bool barcodePrinted;
		/// <summary>
		/// Set once the DataMatrix placeholder has been handled in this run, whether or not any
		/// symbol was built; it also switches the page header to SIN-only at the bottom of the
		/// page.
		/// </summary>
		private bool dataMatrixPrepared;
		/// <summary>
		/// dataMatrixPageCount is 1, 2 or 3 matrix pages, dataMatrixPage is the next one to draw
		/// (1-based), and dataMatrixChunks is how many symbols the XML is split into (at most 11).
		/// </summary>
		private int dataMatrixPageCount;
		private int dataMatrixPage;
		private string dataMatrixXml;
		private int dataMatrixChunks;
		/// <summary>
		/// Forms produced by the generator L; page entries named with the OZ.R(279441) prefix plus
		/// an index point into this list.
		/// </summary>
		private System.Collections.ArrayList generatedForms;
		/// <summary>
		/// Calibration offsets as fractions (the entered value divided by 100), applied by
		/// printDocument1_PrintPage on the printer path only.
		/// </summary>
		private float horizontalOffset;
		private float verticalOffset;

		/// <summary>
		/// Win32 SendMessage from user32; AJ uses it to send EM_FORMATRANGE to the summary rich
		/// text box.
		/// </summary>
		[DllImport("USER32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		private bool provincialReturnAllowed = true;
		private bool barcodeAllowed = true;
		private IntPtr savedHdc = IntPtr.Zero;
		/// <summary>
		/// Filled from the first matching element of the DataMatrix XML and written into the matrix
		/// page's text fields.
		/// </summary>
		private string returnIdentifier = "";
		/// <summary>
		/// Calibration scale factors; 1 means no scaling, and calibrationPage_Leave sets them to
		/// the entered percentage divided by 100.
		/// </summary>
		private float horizontalScale = 1f;
		private float verticalScale = 1f;

		public OG(VIR taxReturn, WZ taxForm, KI federalSubset, XI provincialSubset, bool forcePreview, bool defaultToPdf,
			bool provincialOnly)
		{
			// Must run first, because every later line in the constructor reads or changes
			// designer-created controls.
			InitializeComponent();

			this.ShowInTaskbar = false;

			// These pages start with the skip marker, so wizardControl_NextClick and
			// wizardControl_BackClick pass over them unless something retags them.
			this.warningsSpacerPage.Tag = OZ.R(26272);
			this.formGroupsSpacerPage.Tag = OZ.R(26272);
			this.additionalFormsPage.Tag = OZ.R(26272);
			this.provincialOnly = provincialOnly;

			// For a return whose province field differs from OZ.R(55759), the federal/provincial
			// choice is hidden and the print-set group moves up into its space.
			if (!taxReturn.HU.Equals(OZ.R(55759)))
			{
				this.printSetGroup.Location = new Point(23, 32);
				this.returnChoiceGroup.Visible = false;
			}

			this.ProvincialSubset = provincialSubset;
			this.FederalSubset = federalSubset;
			this.TaxForm = taxForm;
			this.TaxReturn = taxReturn;
			this.WarningMessages = new System.Collections.Specialized.StringCollection();
			this.AdditionalPages = new System.Collections.Specialized.StringCollection();
			this.FormGroups = new System.Collections.ArrayList();

			// forcePreview wins over defaultToPdf; with neither set, the designer default
			// (printer) stays checked.
			this.forcePreview = forcePreview;
			if (this.forcePreview)
			{
				previewRadio.Checked = true;
			}
			else if (defaultToPdf)
			{
				pdfRadio.Checked = true;
			}

			// Zero margins put MarginBounds at the paper edge, and AJ adds its own offsets on top.
			// Without any printer installed there are no page settings to change (the PDF output needs none).
			try {
			this.printDocument1.DefaultPageSettings.Margins.Bottom = 0;
			this.printDocument1.DefaultPageSettings.Margins.Top = 0;
			this.printDocument1.DefaultPageSettings.Margins.Left = 0;
			this.printDocument1.DefaultPageSettings.Margins.Right = 0;
			} catch (System.Drawing.Printing.InvalidPrinterException) { }

			// The document name joins two fields of the return between fixed texts, and the window
			// title reuses it with its leading text swapped; only the closing text differs between
			// French and other languages.
			if (JIR.O == VFR.French)
			{
				this.printDocument1.DocumentName = OZ.R(296446) + this.TaxReturn.JK(OZ.R(5918), OZ.R(5935)) + OZ.R(5954) + this.TaxReturn.JK(OZ.R(5918), OZ.R(5957)) + OZ.R(296469);
				this.Text = this.printDocument1.DocumentName.Replace(OZ.R(296446), OZ.R(296526));
			}
			else
			{
				this.printDocument1.DocumentName = OZ.R(296446) + this.TaxReturn.JK(OZ.R(5918), OZ.R(5935)) + OZ.R(5954) + this.TaxReturn.JK(OZ.R(5918), OZ.R(5957)) + OZ.R(296551);
				this.Text = this.printDocument1.DocumentName.Replace(OZ.R(296446), OZ.R(296584));
			}

			this.skeleton = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + OZ.R(38225);
			// The casts assume the form object is a QZ; an object of any other type throws
			// InvalidCastException here.
			this.FormGroups = ((QZ)this.TaxForm).NP();
			this.AdditionalPages = ((QZ)this.TaxForm).LP();
			this.AdditionalForms = ((QZ)this.TaxForm).SE;

			// The signature page is dropped when EI.WP() is false; otherwise the signature control
			// gets the return and its change event, which re-enables Next after
			// signaturePage_Enter disabled it.
			if (!this.TaxReturn.EI.WP())
			{
				wizardControl.WizardPages.Remove(signaturePage);
			}
			else
			{
				signatureControl.RI = taxReturn;
				signatureControl.II += new XN.WN(this.signatureControl_Changed);
			}

			// Queries of the form object are wrapped in BR = true and VP() before, and UE() then
			// BR = false after; the same bracket is used wherever print data is read from the
			// form.
			this.TaxReturn.BR = true;
			((QZ)this.TaxForm).VP();
			// At this point the designer has the federal radio checked, so the warnings are always
			// computed for the federal return here.
			this.WarningMessages = ((QZ)this.TaxForm).TP(taxReturn.HU.Equals(OZ.R(55759)) && provincialReturnRadio.Checked);
			((QZ)this.TaxForm).UE();
			this.TaxReturn.BR = false;

			string preparer;
			// The excluded warning is taken out first so that, if it is the only one, the warnings
			// page is still skipped below.
			if (this.WarningMessages.Count != 0)
			{
				string excluded = XAU.O(WAU.PrintExcludedWarning);
				if (this.WarningMessages.Contains(excluded))
				{
					this.WarningMessages.Remove(excluded);
				}
			}

			// Each information page gets the skip marker when its list is empty; a page with a
			// null tag is never skipped.
			if (this.WarningMessages.Count == 0)
			{
				this.warningsPage.Tag = OZ.R(26272);
			}

			if (this.AdditionalPages.Count == 0)
			{
				this.additionalPagesPage.Tag = OZ.R(26272);
			}

			if (this.FormGroups.Count == 0)
			{
				this.formGroupsPage.Tag = OZ.R(26272);
			}

			if (this.AdditionalForms.Count == 0)
			{
				this.additionalFormsPage.Tag = OZ.R(26272);
			}

			// Only one of the two final pages stays in the wizard: the help-browser print page, or
			// the status page when JL.XI is set.
			if (JL.XI)
			{
				wizardControl.WizardPages.Remove(this.printPage);
			}
			else
			{
				wizardControl.WizardPages.Remove(printStatusPage);
			}

			// The custom selection radio starts unchecked, so its page is removed here;
			// customSelectionRadio_CheckedChanged inserts it again when needed.
			if (!customSelectionRadio.Checked)
			{
				wizardControl.WizardPages.Remove(selectionPage);
			}

			availableGrid.Rows.Clear();
			// Provincial entries are listed in order until the first one whose WI contains the
			// OZ.R(296599) text; that entry and every entry after it are left out because the loop
			// breaks.
			foreach (E entry in ((KI)provincialSubset).TA)
			{
				if (entry.WI.Contains(OZ.R(296599)))
				{
					break;
				}
				int rowIndex = availableGrid.Rows.Add();
				DataGridViewRow row = availableGrid.Rows[rowIndex];
				row.Cells[OZ.R(274711)].Value = entry.WI;
				row.Cells[OZ.R(95613)].Value = entry.QI;
				row.Cells[OZ.R(274742)].Value = entry.OI;
			}

			foreach (E entry in federalSubset.TA)
			{
				// Federal entries are listed unless their WI contains any of three marker texts.
				if (!entry.WI.Contains(OZ.R(36816)) && !entry.WI.Contains(OZ.R(136748)) && !entry.WI.Contains(OZ.R(11417)))
				{
					int rowIndex = availableGrid.Rows.Add();
					DataGridViewRow row = availableGrid.Rows[rowIndex];
					row.Cells[OZ.R(274711)].Value = entry.WI;
					row.Cells[OZ.R(95613)].Value = entry.QI;
					row.Cells[OZ.R(274742)].Value = entry.OI;
				}
			}

			selectedGrid.Rows.Clear();
			// Both grids sort on column 2, the hidden order column, so rows appear in form order.
			availableGrid.Sort(availableGrid.Columns[2], ListSortDirection.Ascending);
			selectedGrid.Sort(selectedGrid.Columns[2], ListSortDirection.Ascending);

			try
			{
				Rectangle wa;
				wa = Screen.FromControl(this).WorkingArea;
				// When the designed height (574 client pixels plus frame) is taller than the
				// screen's working area, the form is shrunk to 20 pixels less than that area and
				// moved to its top-left corner.
				if (this.Size.Height > wa.Height)
				{
					this.Size = new System.Drawing.Size(this.Width, wa.Height - 20);
					this.Location = new System.Drawing.Point(wa.X, wa.Y);
				}
			}
			catch (Exception)
			{
				// Ignore since chances are Screen will not be available
			}

			try
			{
				string helpFile = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
				if (JIR.O == VFR.English)
				{
					helpFile += OZ.R(296610);
				}
				else
				{
					helpFile += OZ.R(296663);
				}

				// The help path is stored with backslashes, so they are converted to the platform
				// separator before navigating.
				helpFile = helpFile.Replace('\\', System.IO.Path.DirectorySeparatorChar);

				helpBrowser.Navigate(helpFile);
			}
			catch (Exception)
			{
			}

			// The preparer text drives the watermark; when JL.XI is set and the first source gives
			// fewer than 4 characters, a second section is read instead.
			preparer = JIR.QS.JK(OZ.R(5918), OZ.R(11428));
			if (JL.XI)
			{
				if (preparer.Length < 4)
				{
					preparer = JIR.QS.JK(OZ.R(46280), OZ.R(11428));
				}
			}
			// Only more than 4 characters turns the watermark on; a 4-character preparer leaves it
			// off.
			this.showWatermark = preparer.Length > 4;
			if (this.showWatermark)
			{
				// VHJ.S is a static event, so this subscription lasts beyond the form; Finish,
				// Cancel, Closing and OpenFormFromDocument each remove it again when showWatermark
				// is set.
				VHJ.S += new VHJ.CHJ(this.DrawWatermark);
			}
			// GHJ.AS stays true while the wizard is open and is set back to false on every exit
			// path that also removes the watermark handler.
			GHJ.AS = true;
		}

		/// <summary>
		/// barcodePage_Enter writes these lines in order; it strips a leading marker from some
		/// lines and shows them without a bullet, and bullets the rest.
		/// </summary>
		private static string[] BarcodeNotesEnglish = new string[] { OZ.R(296716), string.Concat(OZ.R(296874), 2021.ToString(), OZ.R(296951)), OZ.R(297099), OZ.R(297190), OZ.R(297309), OZ.R(297406), OZ.R(297564), OZ.R(297617), OZ.R(297708), OZ.R(297829), OZ.R(297936), OZ.R(298132), OZ.R(298193), OZ.R(298393), OZ.R(298428), OZ.R(298551), OZ.R(298672), OZ.R(298870), OZ.R(298921), OZ.R(299020), OZ.R(299170), OZ.R(299259), OZ.R(299425), OZ.R(299641) };

		private static string[] BarcodeNotesFrench = new string[] { OZ.R(299799), string.Concat(OZ.R(299999), 2021.ToString(), OZ.R(300086)), OZ.R(300288), OZ.R(300391), OZ.R(300518), OZ.R(300710), OZ.R(300870), OZ.R(300919), OZ.R(301046), OZ.R(301153), OZ.R(301309), OZ.R(301517), OZ.R(301636), OZ.R(301850), OZ.R(301965), OZ.R(302095), OZ.R(302291), OZ.R(302340), OZ.R(302510), OZ.R(302688), OZ.R(302850), OZ.R(302967), OZ.R(303135), OZ.R(303341) };

		/// <summary>
		/// Replaces the designer texts with French resource strings; OG_Load calls it only when the
		/// interface language is French.
		/// </summary>
		private void LocalizeTexts()
		{
			this.startNoteLabel.Text = OZ.R(262195);
			this.calibrationLabel.Text = OZ.R(262571);
			this.horizontalScaleLabel.Text = OZ.R(262737);
			startTitleLabel.Text = OZ.R(263117);
			// With JL.XI set, the start title uses a different string, overriding the one assigned
			// just above.
			if (JL.XI)
			{
				startTitleLabel.Text = OZ.R(263323);
			}
			this.printSummaryLabel.Text = OZ.R(263519);
			startPage.SubTitle = OZ.R(263653);
			this.warningsLabel.Text = OZ.R(263704);
			this.calibrationPage.SubTitle = OZ.R(264232);
			outputGroup.Text = OZ.R(264303);
			printSetGroup.Text = OZ.R(264384);
			customSelectionLabel.Text = OZ.R(264459);
			customSelectionRadio.Text = OZ.R(264889);
			this.filingCopyLabel.Text = OZ.R(264928);
			filingCopyRadio.Text = OZ.R(265332);
			pdfLabel.Text = OZ.R(265375);
			printerLabel.Text = OZ.R(265553);
			previewLabel.Text = OZ.R(265783);
			pdfRadio.Text = OZ.R(16662);
			this.printerRadio.Text = OZ.R(16718);
			previewRadio.Text = OZ.R(265961);
			additionalPagesLabel.Text = OZ.R(265998);
			this.additionalPagesPage.SubTitle = OZ.R(266346);
			this.formGroupsPage.SubTitle = OZ.R(181685);
			this.formGroupsLabel.Text = OZ.R(266375);
			this.barcodePage.SubTitle = OZ.R(266787);
			warningsPage.SubTitle = OZ.R(266864);
			summaryPage.SubTitle = OZ.R(266879);
			this.printPage.SubTitle = OZ.R(266910);
			printWarningLabel.Text = OZ.R(266957);
			helpLink.Text = OZ.R(267335);
			this.Text = OZ.R(267426);
			wizardControl.Title = OZ.R(267426);
			wizardControl.NextButton.Text = OZ.R(190038);
			wizardControl.CancelButton.Text = OZ.R(109897);
			wizardControl.BackButton.Text = OZ.R(190057);
			wizardControl.FinishButton.Text = OZ.R(267471);
			barcodeQuestionLabel.Text = OZ.R(267478);
			this.barcodeOptOutRadio.Text = OZ.R(129149);
			barcodeKeepRadio.Text = OZ.R(129156);
			this.barcodeIntroLabel.Text = OZ.R(267599);
			signaturePage.SubTitle = OZ.R(267789);
			provincialReturnRadio.Text = OZ.R(267896);
			federalReturnRadio.Text = OZ.R(267967);
			returnChoiceGroup.Text = OZ.R(268032);
			this.clientCopyRadio.Text = OZ.R(268083);
			clientCopyLabel.Text = OZ.R(268118);
			calibrationGroup.Text = OZ.R(268448);
			this.calibrationLabel.Text = OZ.R(268511);
			scaleGroup.Text = OZ.R(268685);
			scaleGroup.Text = OZ.R(268700);
			this.horizontalScaleLabel.Text = OZ.R(268717);
			this.verticalScaleLabel.Text = OZ.R(268804);
			this.horizontalOffsetLabel.Text = OZ.R(268891);
			this.verticalOffsetLabel.Text = OZ.R(269037);
			this.maskSinCheckBox.Text = OZ.R(269179);
		}

		/// <summary>
		/// Handler for VHJ.S that draws a rotated light-gray watermark on either a GDI+ graphics
		/// (target.W) or a PdfSharp graphics (target.C), checking W first. The mode starts at the
		/// default text; a single-preparer text is used when the count is at most 1 and the
		/// preparer name is longer than 5 characters; a count above 1 always selects the
		/// multiple-preparer text, whatever the name.
		/// </summary>
		private void DrawWatermark(DGJ target, bool firstPage)
		{
			if (!this.showWatermark)
			{
				return;
			}
			string mode = OZ.R(12912);
			string preparer = TaxReturn.JK(OZ.R(269228), OZ.R(269253));
			bool multiple = TaxReturn.IK(OZ.R(46221), OZ.R(46246)) > 1;
			if (!multiple && preparer.Length > 5)
			{
				mode = OZ.R(12963);
			}
			if (multiple)
			{
				mode = OZ.R(12978);
			}
			string office = TaxReturn.JK(OZ.R(5918), OZ.R(46263));
			// With JL.XI set, the office name comes from a different section of the return.
			if (JL.XI)
			{
				office = TaxReturn.JK(OZ.R(46280), OZ.R(11453));
			}

			if (target.W != null)
			{
				Graphics graphics = target.W;
				// The graphics state is saved before the translate and -50 degree rotation and
				// restored at the end, so the page content drawn afterwards is not rotated.
				GraphicsState state = graphics.Save();
				PointF position = new PointF(0f, 0f);
				if (JIR.O == VFR.English)
				{
					graphics.TranslateTransform(50f, 800f);
				}
				else
				{
					graphics.TranslateTransform(-85f, 850f);
				}
				// A negative angle turns the text counter-clockwise, so it rises from lower left
				// to upper right starting at the translated origin.
				graphics.RotateTransform(-50f);
				Font font = new Font(new FontFamily(OZ.R(8946)), 35f, FontStyle.Bold, GraphicsUnit.Point);
				SolidBrush brush = new SolidBrush(Color.LightGray);
				if (JIR.O == VFR.English)
				{
					if (mode == OZ.R(12912))
					{
						position = new PointF(0f, 90f);
						graphics.DrawString(OZ.R(13001), font, brush, position);
					}
					else if (mode == OZ.R(12963))
					{
						position = new PointF(0f, 90f);
						graphics.DrawString(OZ.R(13064) + preparer, font, brush, position);
					}
					else if (mode == OZ.R(12978))
					{
						font = new Font(new FontFamily(OZ.R(8946)), 30f, FontStyle.Bold, GraphicsUnit.Point);
						position = new PointF(0f, 60f);
						graphics.DrawString(OZ.R(13087), font, brush, position);
						position = new PointF(0f, 110f);
						graphics.DrawString(office + OZ.R(13158), font, brush, position);
					}
				}
				else
				{
					if (mode == OZ.R(12912))
					{
						position = new PointF(0f, 120f);
						graphics.DrawString(OZ.R(13203), font, brush, position);
					}
					else if (mode == OZ.R(12963))
					{
						position = new PointF(20f, 90f);
						graphics.DrawString(OZ.R(13282) + office, font, brush, position);
					}
					else if (mode == OZ.R(12978))
					{
						font = new Font(new FontFamily(OZ.R(8946)), 30f, FontStyle.Bold, GraphicsUnit.Point);
						position = new PointF(60f, 90f);
						graphics.DrawString(OZ.R(13305), font, brush, position);
						position = new PointF(60f, 140f);
						graphics.DrawString(OZ.R(13378) + office, font, brush, position);
						position = new PointF(60f, 190f);
						graphics.DrawString(OZ.R(13401), font, brush, position);
					}
				}
				font.Dispose();
				brush.Dispose();
				graphics.Restore(state);
				return;
			}

			// PDF branch: the same layout with smaller y origins (600 and 650 instead of 800 and
			// 850) and XGraphics Save/Restore around the transforms.
			if ((object)target.C != null)
			{
				XGraphics pdfGraphics = target.C;
				pdfGraphics.Save();
				PointF position = new PointF(0f, 0f);
				if (JIR.O == VFR.English)
				{
					pdfGraphics.TranslateTransform(50d, 600d);
				}
				else
				{
					pdfGraphics.TranslateTransform(-85d, 650d);
				}
				pdfGraphics.RotateTransform(-50d);
				XFont font = new XFont(OZ.R(8946), 35d, XFontStyleEx.Bold, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
				XSolidBrush brush = new XSolidBrush(XColor.FromArgb(Color.LightGray.ToArgb()));
				if (JIR.O == VFR.English)
				{
					if (mode == OZ.R(12912))
					{
						position = new PointF(0f, 90f);
						pdfGraphics.DrawString(OZ.R(13001), font, brush, position);
					}
					else if (mode == OZ.R(12963))
					{
						position = new PointF(0f, 90f);
						pdfGraphics.DrawString(OZ.R(13064) + office, font, brush, position);
					}
					else if (mode == OZ.R(12978))
					{
						font = new XFont(OZ.R(8946), 30d, XFontStyleEx.Bold, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
						position = new PointF(0f, 60f);
						pdfGraphics.DrawString(OZ.R(13087), font, brush, position);
						position = new PointF(0f, 110f);
						pdfGraphics.DrawString(office + OZ.R(13158), font, brush, position);
					}
				}
				else
				{
					if (mode == OZ.R(12912))
					{
						position = new PointF(60f, 120f);
						pdfGraphics.DrawString(OZ.R(13203), font, brush, position);
					}
					else if (mode == OZ.R(12963))
					{
						position = new PointF(60f, 120f);
						pdfGraphics.DrawString(OZ.R(13282) + office, font, brush, position);
					}
					else if (mode == OZ.R(12978))
					{
						font = new XFont(OZ.R(8946), 30d, XFontStyleEx.Bold, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
						position = new PointF(60f, 90f);
						pdfGraphics.DrawString(OZ.R(13305), font, brush, position);
						position = new PointF(60f, 140f);
						pdfGraphics.DrawString(OZ.R(13378) + office, font, brush, position);
						position = new PointF(60f, 190f);
						pdfGraphics.DrawString(OZ.R(13401), font, brush, position);
					}
				}
				pdfGraphics.Restore();
			}
		}

		/// <summary>
		/// Fires when the signature control reports a change, and re-enables Next, which
		/// signaturePage_Enter had turned off.
		/// </summary>
		private void signatureControl_Changed(object sender, bool value)
		{
			wizardControl.EnableNextButton = WizardControl.Status.Yes;
		}

		/// <summary>
		/// Builds a print preview control at quarter zoom with anti-aliasing and docks it to fill
		/// the summary page.
		/// </summary>
		private void CreatePreviewControl()
		{
			this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
			this.printPreviewControl1.Location = new System.Drawing.Point(88, 80);
			this.printPreviewControl1.Name = OZ.R(269268);
			this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printPreviewControl1.Zoom = 0.25;
			this.printPreviewControl1.UseAntiAlias = true;
			summaryPage.Controls.Add(this.printPreviewControl1);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. The order of the AddRange page list fixes the page indices
		/// that later code relies on, such as Insert(2, signaturePage) and Insert(6, ...).
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OG));
			System.Windows.Forms.DataGridViewCellStyle selectedAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle availableAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.wizardControl = new Crownwood.Magic.Controls.WizardControl();
			this.startPage = new Crownwood.Magic.Controls.WizardPage();
			this.startGroup = new System.Windows.Forms.GroupBox();
			this.returnChoiceGroup = new System.Windows.Forms.GroupBox();
			this.provincialPicture = new System.Windows.Forms.PictureBox();
			this.federalPicture = new System.Windows.Forms.PictureBox();
			this.provincialReturnRadio = new System.Windows.Forms.RadioButton();
			this.federalReturnRadio = new System.Windows.Forms.RadioButton();
			this.printSetGroup = new System.Windows.Forms.GroupBox();
			this.clientCopyLink = new System.Windows.Forms.LinkLabel();
			this.clientCopyLabel = new System.Windows.Forms.Label();
			this.clientCopyRadio = new System.Windows.Forms.RadioButton();
			this.clientCopyPicture = new System.Windows.Forms.PictureBox();
			this.customSelectionPicture = new System.Windows.Forms.PictureBox();
			this.filingCopyPicture = new System.Windows.Forms.PictureBox();
			this.customSelectionLabel = new System.Windows.Forms.Label();
			this.customSelectionRadio = new System.Windows.Forms.RadioButton();
			this.filingCopyLabel = new System.Windows.Forms.Label();
			this.filingCopyRadio = new System.Windows.Forms.RadioButton();
			this.startNoteLabel = new System.Windows.Forms.Label();
			this.startTitleLabel = new System.Windows.Forms.Label();
			this.calibrationPage = new Crownwood.Magic.Controls.WizardPage();
			this.calibrationGroup = new System.Windows.Forms.GroupBox();
			this.offsetGroup = new System.Windows.Forms.GroupBox();
			this.verticalOffsetLabel = new System.Windows.Forms.Label();
			this.verticalOffsetTextBox = new System.Windows.Forms.TextBox();
			this.horizontalOffsetLabel = new System.Windows.Forms.Label();
			this.horizontalOffsetTextBox = new System.Windows.Forms.TextBox();
			this.scaleGroup = new System.Windows.Forms.GroupBox();
			this.verticalScaleLabel = new System.Windows.Forms.Label();
			this.verticalScaleTextBox = new System.Windows.Forms.TextBox();
			this.horizontalScaleLabel = new System.Windows.Forms.Label();
			this.horizontalScaleTextBox = new System.Windows.Forms.TextBox();
			this.calibrationLabel = new System.Windows.Forms.Label();
			this.outputGroup = new System.Windows.Forms.GroupBox();
			this.pdfLabel = new System.Windows.Forms.Label();
			this.printerLabel = new System.Windows.Forms.Label();
			this.previewLabel = new System.Windows.Forms.Label();
			this.pdfPicture = new System.Windows.Forms.PictureBox();
			this.printerPicture = new System.Windows.Forms.PictureBox();
			this.previewPicture = new System.Windows.Forms.PictureBox();
			this.pdfRadio = new System.Windows.Forms.RadioButton();
			this.printerRadio = new System.Windows.Forms.RadioButton();
			this.previewRadio = new System.Windows.Forms.RadioButton();
			this.signaturePage = new Crownwood.Magic.Controls.WizardPage();
			this.signatureControl = new XN();
			this.warningsPage = new Crownwood.Magic.Controls.WizardPage();
			this.warningsPicture = new System.Windows.Forms.PictureBox();
			this.warningsListBox = new System.Windows.Forms.ListBox();
			this.warningsLabel = new System.Windows.Forms.Label();
			this.warningsSpacerPage = new Crownwood.Magic.Controls.WizardPage();
			this.additionalPagesPage = new Crownwood.Magic.Controls.WizardPage();
			this.additionalPagesPicture = new System.Windows.Forms.PictureBox();
			this.additionalPagesListBox = new System.Windows.Forms.ListBox();
			this.additionalPagesLabel = new System.Windows.Forms.Label();
			this.additionalFormsPage = new Crownwood.Magic.Controls.WizardPage();
			this.additionalFormsPicture = new System.Windows.Forms.PictureBox();
			this.additionalFormsListBox = new System.Windows.Forms.ListBox();
			this.additionalFormsLabel = new System.Windows.Forms.Label();
			this.formGroupsPage = new Crownwood.Magic.Controls.WizardPage();
			this.formGroupsPicture = new System.Windows.Forms.PictureBox();
			this.formGroupsLabel = new System.Windows.Forms.Label();
			this.formGroupsPanel = new System.Windows.Forms.Panel();
			this.formGroupsSpacerPage = new Crownwood.Magic.Controls.WizardPage();
			this.selectionPage = new Crownwood.Magic.Controls.WizardPage();
			this.removeButton = new System.Windows.Forms.Button();
			this.addButton = new System.Windows.Forms.Button();
			this.selectedGroup = new System.Windows.Forms.GroupBox();
			this.selectedGrid = new System.Windows.Forms.DataGridView();
			this.selectedFormColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.selectedDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.selectedOrderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.availableGroup = new System.Windows.Forms.GroupBox();
			this.availableGrid = new System.Windows.Forms.DataGridView();
			this.availableFormColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.availableDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.availableOrderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.barcodePage = new Crownwood.Magic.Controls.WizardPage();
			this.barcodeGroup = new System.Windows.Forms.GroupBox();
			this.barcodeQuestionLabel = new System.Windows.Forms.Label();
			this.barcodeKeepRadio = new System.Windows.Forms.RadioButton();
			this.barcodeIntroLabel = new System.Windows.Forms.Label();
			this.barcodeOptOutRadio = new System.Windows.Forms.RadioButton();
			this.barcodeNotesTextBox = new System.Windows.Forms.RichTextBox();
			this.summaryPage = new Crownwood.Magic.Controls.WizardPage();
			this.summaryTextBox = new System.Windows.Forms.RichTextBox();
			this.printSummaryGroup = new System.Windows.Forms.GroupBox();
			this.printSummaryLabel = new System.Windows.Forms.Label();
			this.printSummaryCheckBox = new System.Windows.Forms.CheckBox();
			this.printPage = new Crownwood.Magic.Controls.WizardPage();
			this.helpBrowser = new System.Windows.Forms.WebBrowser();
			this.helpLink = new System.Windows.Forms.LinkLabel();
			this.printWarningLabel = new System.Windows.Forms.Label();
			this.printStatusPage = new Crownwood.Magic.Controls.WizardPage();
			this.printStatusGroup = new System.Windows.Forms.GroupBox();
			this.printStatusLabel = new System.Windows.Forms.Label();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.pageImages = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialogPdf = new System.Windows.Forms.SaveFileDialog();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.spareFormColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.spareDescriptionColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.spareOrderColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.spareFormColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.spareDescriptionColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.spareOrderColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.maskSinCheckBox = new System.Windows.Forms.CheckBox();
			this.startPage.SuspendLayout();
			this.startGroup.SuspendLayout();
			this.returnChoiceGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.provincialPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.federalPicture)).BeginInit();
			this.printSetGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.clientCopyPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customSelectionPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filingCopyPicture)).BeginInit();
			this.calibrationPage.SuspendLayout();
			this.calibrationGroup.SuspendLayout();
			this.offsetGroup.SuspendLayout();
			this.scaleGroup.SuspendLayout();
			this.outputGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pdfPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printerPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.previewPicture)).BeginInit();
			this.signaturePage.SuspendLayout();
			this.warningsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.warningsPicture)).BeginInit();
			this.additionalPagesPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.additionalPagesPicture)).BeginInit();
			this.additionalFormsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.additionalFormsPicture)).BeginInit();
			this.formGroupsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.formGroupsPicture)).BeginInit();
			this.selectionPage.SuspendLayout();
			this.selectedGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selectedGrid)).BeginInit();
			this.availableGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.availableGrid)).BeginInit();
			this.barcodePage.SuspendLayout();
			this.barcodeGroup.SuspendLayout();
			this.summaryPage.SuspendLayout();
			this.printSummaryGroup.SuspendLayout();
			this.printPage.SuspendLayout();
			this.printStatusPage.SuspendLayout();
			this.printStatusGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizardControl
			// 
			this.wizardControl.BackColor = System.Drawing.SystemColors.Window;
			this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl.Location = new System.Drawing.Point(0, 0);
			this.wizardControl.Name = OZ.R(269309);
			this.wizardControl.Picture = ((System.Drawing.Image)(resources.GetObject(OZ.R(269340))));
			this.wizardControl.SelectedIndex = 0;
			this.wizardControl.ShowHelpButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
			this.wizardControl.Size = new System.Drawing.Size(640, 574);
			this.wizardControl.TabIndex = 0;
			this.wizardControl.Title = OZ.R(269387);
			this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
				this.startPage,
				this.calibrationPage,
				this.signaturePage,
				this.warningsPage,
				this.warningsSpacerPage,
				this.additionalPagesPage,
				this.additionalFormsPage,
				this.formGroupsPage,
				this.formGroupsSpacerPage,
				this.selectionPage,
				this.barcodePage,
				this.summaryPage,
				this.printPage,
				this.printStatusPage});
			this.wizardControl.CancelClick += new System.EventHandler(this.wizardControl_CancelClick);
			this.wizardControl.FinishClick += new System.EventHandler(this.wizardControl_FinishClick);
			this.wizardControl.NextClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_NextClick);
			this.wizardControl.BackClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_BackClick);
			this.wizardControl.Enter += new System.EventHandler(this.wizardControl_Enter);
			this.wizardControl.Leave += new System.EventHandler(this.wizardControl_Leave);
			// 
			// startPage
			// 
			this.startPage.AutoScroll = true;
			this.startPage.BackColor = System.Drawing.SystemColors.Control;
			this.startPage.CaptionTitle = OZ.R(199330);
			this.startPage.Controls.Add(this.startGroup);
			this.startPage.FullPage = false;
			this.startPage.IsActive = true;
			this.startPage.Location = new System.Drawing.Point(0, 0);
			this.startPage.Name = OZ.R(269412);
			this.startPage.Size = new System.Drawing.Size(640, 445);
			this.startPage.SubTitle = OZ.R(269443);
			this.startPage.TabIndex = 3;
			((Crownwood.Magic.Controls.TabPage)this.startPage).Title = "";
			this.startPage.Leave += new System.EventHandler(this.startPage_Leave);
			// 
			// startGroup
			// 
			this.startGroup.Controls.Add(this.returnChoiceGroup);
			this.startGroup.Controls.Add(this.printSetGroup);
			this.startGroup.Controls.Add(this.startNoteLabel);
			this.startGroup.Controls.Add(this.startTitleLabel);
			this.startGroup.Location = new System.Drawing.Point(12, 16);
			this.startGroup.Name = OZ.R(15274);
			this.startGroup.Size = new System.Drawing.Size(604, 408);
			this.startGroup.TabIndex = 15;
			this.startGroup.TabStop = false;
			// 
			// returnChoiceGroup
			// 
			this.returnChoiceGroup.Controls.Add(this.provincialPicture);
			this.returnChoiceGroup.Controls.Add(this.federalPicture);
			this.returnChoiceGroup.Controls.Add(this.provincialReturnRadio);
			this.returnChoiceGroup.Controls.Add(this.federalReturnRadio);
			this.returnChoiceGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.returnChoiceGroup.Location = new System.Drawing.Point(6, 18);
			this.returnChoiceGroup.Name = OZ.R(269480);
			this.returnChoiceGroup.Size = new System.Drawing.Size(594, 47);
			this.returnChoiceGroup.TabIndex = 16;
			this.returnChoiceGroup.TabStop = false;
			this.returnChoiceGroup.Text = OZ.R(269511);
			// 
			// provincialPicture
			// 
			this.provincialPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(269560))));
			this.provincialPicture.Location = new System.Drawing.Point(325, 11);
			this.provincialPicture.Name = OZ.R(269595);
			this.provincialPicture.Size = new System.Drawing.Size(41, 29);
			this.provincialPicture.TabIndex = 5;
			this.provincialPicture.TabStop = false;
			// 
			// federalPicture
			// 
			this.federalPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(269618))));
			this.federalPicture.Location = new System.Drawing.Point(27, 17);
			this.federalPicture.Name = OZ.R(269655);
			this.federalPicture.Size = new System.Drawing.Size(45, 23);
			this.federalPicture.TabIndex = 4;
			this.federalPicture.TabStop = false;
			// 
			// provincialReturnRadio
			// 
			this.provincialReturnRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.provincialReturnRadio.Location = new System.Drawing.Point(372, 10);
			this.provincialReturnRadio.Name = OZ.R(269680);
			this.provincialReturnRadio.Size = new System.Drawing.Size(216, 30);
			this.provincialReturnRadio.TabIndex = 2;
			this.provincialReturnRadio.Text = OZ.R(269717);
			this.provincialReturnRadio.UseVisualStyleBackColor = true;
			this.provincialReturnRadio.CheckedChanged += new System.EventHandler(this.provincialReturnRadio_CheckedChanged);
			// 
			// federalReturnRadio
			// 
			this.federalReturnRadio.Checked = true;
			this.federalReturnRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.federalReturnRadio.Location = new System.Drawing.Point(78, 14);
			this.federalReturnRadio.Name = OZ.R(269764);
			this.federalReturnRadio.Size = new System.Drawing.Size(218, 29);
			this.federalReturnRadio.TabIndex = 0;
			this.federalReturnRadio.TabStop = true;
			this.federalReturnRadio.Text = OZ.R(269799);
			this.federalReturnRadio.UseVisualStyleBackColor = true;
			this.federalReturnRadio.CheckedChanged += new System.EventHandler(this.federalReturnRadio_CheckedChanged);
			// 
			// printSetGroup
			// 
			this.printSetGroup.Controls.Add(this.clientCopyLink);
			this.printSetGroup.Controls.Add(this.clientCopyLabel);
			this.printSetGroup.Controls.Add(this.clientCopyRadio);
			this.printSetGroup.Controls.Add(this.clientCopyPicture);
			this.printSetGroup.Controls.Add(this.customSelectionPicture);
			this.printSetGroup.Controls.Add(this.filingCopyPicture);
			this.printSetGroup.Controls.Add(this.customSelectionLabel);
			this.printSetGroup.Controls.Add(this.customSelectionRadio);
			this.printSetGroup.Controls.Add(this.filingCopyLabel);
			this.printSetGroup.Controls.Add(this.filingCopyRadio);
			this.printSetGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.printSetGroup.Location = new System.Drawing.Point(6, 81);
			this.printSetGroup.Name = OZ.R(109734);
			this.printSetGroup.Size = new System.Drawing.Size(594, 201);
			this.printSetGroup.TabIndex = 15;
			this.printSetGroup.TabStop = false;
			this.printSetGroup.Text = OZ.R(269840);
			// 
			// clientCopyLink
			// 
			this.clientCopyLink.AutoSize = true;
			this.clientCopyLink.Location = new System.Drawing.Point(213, 65);
			this.clientCopyLink.Name = OZ.R(269897);
			this.clientCopyLink.Size = new System.Drawing.Size(244, 15);
			this.clientCopyLink.TabIndex = 9;
			this.clientCopyLink.TabStop = true;
			this.clientCopyLink.Text = OZ.R(269918);
			// 
			// clientCopyLabel
			// 
			this.clientCopyLabel.Location = new System.Drawing.Point(213, 89);
			this.clientCopyLabel.Name = OZ.R(205902);
			this.clientCopyLabel.Size = new System.Drawing.Size(371, 50);
			this.clientCopyLabel.TabIndex = 8;
			this.clientCopyLabel.Text = OZ.R(269997);
			// 
			// clientCopyRadio
			// 
			this.clientCopyRadio.AutoSize = true;
			this.clientCopyRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clientCopyRadio.Location = new System.Drawing.Point(65, 94);
			this.clientCopyRadio.Name = OZ.R(270307);
			this.clientCopyRadio.Size = new System.Drawing.Size(129, 19);
			this.clientCopyRadio.TabIndex = 7;
			this.clientCopyRadio.Text = OZ.R(270338);
			this.clientCopyRadio.UseVisualStyleBackColor = true;
			this.clientCopyRadio.CheckedChanged += new System.EventHandler(this.clientCopyRadio_CheckedChanged);
			// 
			// clientCopyPicture
			// 
			this.clientCopyPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(270371))));
			this.clientCopyPicture.Location = new System.Drawing.Point(15, 94);
			this.clientCopyPicture.Name = OZ.R(164369);
			this.clientCopyPicture.Size = new System.Drawing.Size(32, 32);
			this.clientCopyPicture.TabIndex = 6;
			this.clientCopyPicture.TabStop = false;
			// 
			// customSelectionPicture
			// 
			this.customSelectionPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(217628))));
			this.customSelectionPicture.Location = new System.Drawing.Point(15, 153);
			this.customSelectionPicture.Name = OZ.R(217663);
			this.customSelectionPicture.Size = new System.Drawing.Size(32, 32);
			this.customSelectionPicture.TabIndex = 5;
			this.customSelectionPicture.TabStop = false;
			// 
			// filingCopyPicture
			// 
			this.filingCopyPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(224575))));
			this.filingCopyPicture.Location = new System.Drawing.Point(15, 28);
			this.filingCopyPicture.Name = OZ.R(224610);
			this.filingCopyPicture.Size = new System.Drawing.Size(32, 32);
			this.filingCopyPicture.TabIndex = 4;
			this.filingCopyPicture.TabStop = false;
			// 
			// customSelectionLabel
			// 
			this.customSelectionLabel.Location = new System.Drawing.Point(210, 152);
			this.customSelectionLabel.Name = OZ.R(203114);
			this.customSelectionLabel.Size = new System.Drawing.Size(371, 46);
			this.customSelectionLabel.TabIndex = 3;
			this.customSelectionLabel.Text = OZ.R(270408);
			// 
			// customSelectionRadio
			// 
			this.customSelectionRadio.AutoSize = true;
			this.customSelectionRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.customSelectionRadio.Location = new System.Drawing.Point(65, 153);
			this.customSelectionRadio.Name = OZ.R(270664);
			this.customSelectionRadio.Size = new System.Drawing.Size(127, 19);
			this.customSelectionRadio.TabIndex = 2;
			this.customSelectionRadio.Text = OZ.R(270691);
			this.customSelectionRadio.UseVisualStyleBackColor = true;
			this.customSelectionRadio.CheckedChanged += new System.EventHandler(this.customSelectionRadio_CheckedChanged);
			// 
			// filingCopyLabel
			// 
			this.filingCopyLabel.Location = new System.Drawing.Point(213, 19);
			this.filingCopyLabel.Name = OZ.R(6932);
			this.filingCopyLabel.Size = new System.Drawing.Size(371, 50);
			this.filingCopyLabel.TabIndex = 1;
			this.filingCopyLabel.Text = OZ.R(270724);
			// 
			// filingCopyRadio
			// 
			this.filingCopyRadio.AutoSize = true;
			this.filingCopyRadio.Checked = true;
			this.filingCopyRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.filingCopyRadio.Location = new System.Drawing.Point(64, 32);
			this.filingCopyRadio.Name = OZ.R(271108);
			this.filingCopyRadio.Size = new System.Drawing.Size(149, 19);
			this.filingCopyRadio.TabIndex = 0;
			this.filingCopyRadio.TabStop = true;
			this.filingCopyRadio.Text = OZ.R(271131);
			this.filingCopyRadio.UseVisualStyleBackColor = true;
			this.filingCopyRadio.CheckedChanged += new System.EventHandler(this.filingCopyRadio_CheckedChanged);
			// 
			// startNoteLabel
			// 
			this.startNoteLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.startNoteLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.startNoteLabel.Location = new System.Drawing.Point(13, 350);
			this.startNoteLabel.Name = OZ.R(7233);
			this.startNoteLabel.Size = new System.Drawing.Size(588, 55);
			this.startNoteLabel.TabIndex = 14;
			this.startNoteLabel.Text = OZ.R(271168);
			// 
			// startTitleLabel
			// 
			this.startTitleLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.startTitleLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.startTitleLabel.Location = new System.Drawing.Point(13, 294);
			this.startTitleLabel.Name = OZ.R(7207);
			this.startTitleLabel.Size = new System.Drawing.Size(581, 41);
			this.startTitleLabel.TabIndex = 12;
			this.startTitleLabel.Text = OZ.R(271530);
			// 
			// calibrationPage
			// 
			this.calibrationPage.AutoScroll = true;
			this.calibrationPage.BackColor = System.Drawing.SystemColors.Control;
			this.calibrationPage.CaptionTitle = OZ.R(199330);
			this.calibrationPage.Controls.Add(this.maskSinCheckBox);
			this.calibrationPage.Controls.Add(this.calibrationGroup);
			this.calibrationPage.Controls.Add(this.outputGroup);
			this.calibrationPage.FullPage = false;
			this.calibrationPage.IsActive = true;
			this.calibrationPage.Location = new System.Drawing.Point(0, 0);
			this.calibrationPage.Name = OZ.R(271690);
			((Crownwood.Magic.Controls.TabPage)this.calibrationPage).Selected = false;
			this.calibrationPage.Size = new System.Drawing.Size(640, 445);
			this.calibrationPage.SubTitle = OZ.R(271713);
			this.calibrationPage.TabIndex = 16;
			this.calibrationPage.Enter += new System.EventHandler(this.calibrationPage_Enter);
			this.calibrationPage.Leave += new System.EventHandler(this.calibrationPage_Leave);
			// 
			// calibrationGroup
			// 
			this.calibrationGroup.Controls.Add(this.offsetGroup);
			this.calibrationGroup.Controls.Add(this.scaleGroup);
			this.calibrationGroup.Controls.Add(this.calibrationLabel);
			this.calibrationGroup.Location = new System.Drawing.Point(24, 255);
			this.calibrationGroup.Name = OZ.R(9797);
			this.calibrationGroup.Size = new System.Drawing.Size(594, 172);
			this.calibrationGroup.TabIndex = 1;
			this.calibrationGroup.TabStop = false;
			this.calibrationGroup.Text = OZ.R(271768);
			// 
			// offsetGroup
			// 
			this.offsetGroup.Controls.Add(this.verticalOffsetLabel);
			this.offsetGroup.Controls.Add(this.verticalOffsetTextBox);
			this.offsetGroup.Controls.Add(this.horizontalOffsetLabel);
			this.offsetGroup.Controls.Add(this.horizontalOffsetTextBox);
			this.offsetGroup.Location = new System.Drawing.Point(303, 56);
			this.offsetGroup.Name = OZ.R(228017);
			this.offsetGroup.Size = new System.Drawing.Size(281, 110);
			this.offsetGroup.TabIndex = 11;
			this.offsetGroup.TabStop = false;
			this.offsetGroup.Text = OZ.R(268700);
			// 
			// verticalOffsetLabel
			// 
			this.verticalOffsetLabel.Location = new System.Drawing.Point(55, 67);
			this.verticalOffsetLabel.Name = OZ.R(203898);
			this.verticalOffsetLabel.Size = new System.Drawing.Size(199, 40);
			this.verticalOffsetLabel.TabIndex = 3;
			this.verticalOffsetLabel.Text = OZ.R(271823);
			// 
			// verticalOffsetTextBox
			// 
			this.verticalOffsetTextBox.Location = new System.Drawing.Point(7, 67);
			this.verticalOffsetTextBox.Name = OZ.R(271940);
			this.verticalOffsetTextBox.Size = new System.Drawing.Size(42, 23);
			this.verticalOffsetTextBox.TabIndex = 2;
			// 
			// horizontalOffsetLabel
			// 
			this.horizontalOffsetLabel.Location = new System.Drawing.Point(55, 19);
			this.horizontalOffsetLabel.Name = OZ.R(203883);
			this.horizontalOffsetLabel.Size = new System.Drawing.Size(199, 40);
			this.horizontalOffsetLabel.TabIndex = 1;
			this.horizontalOffsetLabel.Text = OZ.R(271963);
			// 
			// horizontalOffsetTextBox
			// 
			this.horizontalOffsetTextBox.Location = new System.Drawing.Point(7, 23);
			this.horizontalOffsetTextBox.Name = OZ.R(272082);
			this.horizontalOffsetTextBox.Size = new System.Drawing.Size(42, 23);
			this.horizontalOffsetTextBox.TabIndex = 0;
			// 
			// scaleGroup
			// 
			this.scaleGroup.Controls.Add(this.verticalScaleLabel);
			this.scaleGroup.Controls.Add(this.verticalScaleTextBox);
			this.scaleGroup.Controls.Add(this.horizontalScaleLabel);
			this.scaleGroup.Controls.Add(this.horizontalScaleTextBox);
			this.scaleGroup.Location = new System.Drawing.Point(15, 56);
			this.scaleGroup.Name = OZ.R(160144);
			this.scaleGroup.Size = new System.Drawing.Size(272, 107);
			this.scaleGroup.TabIndex = 10;
			this.scaleGroup.TabStop = false;
			this.scaleGroup.Text = OZ.R(272105);
			// 
			// verticalScaleLabel
			// 
			this.verticalScaleLabel.Location = new System.Drawing.Point(56, 70);
			this.verticalScaleLabel.Name = OZ.R(200278);
			this.verticalScaleLabel.Size = new System.Drawing.Size(203, 34);
			this.verticalScaleLabel.TabIndex = 3;
			this.verticalScaleLabel.Text = OZ.R(272116);
			// 
			// verticalScaleTextBox
			// 
			this.verticalScaleTextBox.Location = new System.Drawing.Point(8, 67);
			this.verticalScaleTextBox.Name = OZ.R(272193);
			this.verticalScaleTextBox.Size = new System.Drawing.Size(42, 23);
			this.verticalScaleTextBox.TabIndex = 2;
			// 
			// horizontalScaleLabel
			// 
			this.horizontalScaleLabel.Location = new System.Drawing.Point(56, 26);
			this.horizontalScaleLabel.Name = OZ.R(7220);
			this.horizontalScaleLabel.Size = new System.Drawing.Size(199, 33);
			this.horizontalScaleLabel.TabIndex = 1;
			this.horizontalScaleLabel.Text = OZ.R(272214);
			this.horizontalScaleLabel.Click += new System.EventHandler(this.horizontalScaleLabel_Click);
			// 
			// horizontalScaleTextBox
			// 
			this.horizontalScaleTextBox.Location = new System.Drawing.Point(7, 23);
			this.horizontalScaleTextBox.Name = OZ.R(272289);
			this.horizontalScaleTextBox.Size = new System.Drawing.Size(42, 23);
			this.horizontalScaleTextBox.TabIndex = 0;
			// 
			// calibrationLabel
			// 
			this.calibrationLabel.Location = new System.Drawing.Point(12, 30);
			this.calibrationLabel.Name = OZ.R(7292);
			this.calibrationLabel.Size = new System.Drawing.Size(576, 23);
			this.calibrationLabel.TabIndex = 9;
			this.calibrationLabel.Text = OZ.R(272310);
			// 
			// outputGroup
			// 
			this.outputGroup.Controls.Add(this.pdfLabel);
			this.outputGroup.Controls.Add(this.printerLabel);
			this.outputGroup.Controls.Add(this.previewLabel);
			this.outputGroup.Controls.Add(this.pdfPicture);
			this.outputGroup.Controls.Add(this.printerPicture);
			this.outputGroup.Controls.Add(this.previewPicture);
			this.outputGroup.Controls.Add(this.pdfRadio);
			this.outputGroup.Controls.Add(this.printerRadio);
			this.outputGroup.Controls.Add(this.previewRadio);
			this.outputGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.outputGroup.Location = new System.Drawing.Point(24, 33);
			this.outputGroup.Name = OZ.R(272450);
			this.outputGroup.Size = new System.Drawing.Size(594, 179);
			this.outputGroup.TabIndex = 0;
			this.outputGroup.TabStop = false;
			this.outputGroup.Text = OZ.R(272469);
			// 
			// pdfLabel
			// 
			this.pdfLabel.Location = new System.Drawing.Point(213, 133);
			this.pdfLabel.Name = OZ.R(205980);
			this.pdfLabel.Size = new System.Drawing.Size(371, 36);
			this.pdfLabel.TabIndex = 8;
			this.pdfLabel.Text = OZ.R(272542);
			// 
			// printerLabel
			// 
			this.printerLabel.Location = new System.Drawing.Point(210, 33);
			this.printerLabel.Name = OZ.R(206046);
			this.printerLabel.Size = new System.Drawing.Size(374, 36);
			this.printerLabel.TabIndex = 7;
			this.printerLabel.Text = OZ.R(272706);
			// 
			// previewLabel
			// 
			this.previewLabel.Location = new System.Drawing.Point(213, 85);
			this.previewLabel.Name = OZ.R(6613);
			this.previewLabel.Size = new System.Drawing.Size(371, 37);
			this.previewLabel.TabIndex = 6;
			this.previewLabel.Text = OZ.R(272900);
			// 
			// pdfPicture
			// 
			this.pdfPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(273023))));
			this.pdfPicture.Location = new System.Drawing.Point(15, 126);
			this.pdfPicture.Name = OZ.R(273058);
			this.pdfPicture.Size = new System.Drawing.Size(32, 32);
			this.pdfPicture.TabIndex = 5;
			this.pdfPicture.TabStop = false;
			// 
			// printerPicture
			// 
			this.printerPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(273081))));
			this.printerPicture.Location = new System.Drawing.Point(15, 25);
			this.printerPicture.Name = OZ.R(163681);
			this.printerPicture.Size = new System.Drawing.Size(32, 32);
			this.printerPicture.TabIndex = 4;
			this.printerPicture.TabStop = false;
			// 
			// previewPicture
			// 
			this.previewPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(273116))));
			this.previewPicture.Location = new System.Drawing.Point(15, 76);
			this.previewPicture.Name = OZ.R(273151);
			this.previewPicture.Size = new System.Drawing.Size(32, 32);
			this.previewPicture.TabIndex = 3;
			this.previewPicture.TabStop = false;
			// 
			// pdfRadio
			// 
			this.pdfRadio.AutoSize = true;
			this.pdfRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pdfRadio.Location = new System.Drawing.Point(64, 133);
			this.pdfRadio.Name = OZ.R(273174);
			this.pdfRadio.Size = new System.Drawing.Size(134, 19);
			this.pdfRadio.TabIndex = 2;
			this.pdfRadio.Text = OZ.R(16387);
			this.pdfRadio.UseVisualStyleBackColor = true;
			this.pdfRadio.CheckedChanged += new System.EventHandler(this.pdfRadio_CheckedChanged);
			// 
			// printerRadio
			// 
			this.printerRadio.AutoSize = true;
			this.printerRadio.Checked = true;
			this.printerRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.printerRadio.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.printerRadio.ImageIndex = 0;
			this.printerRadio.Location = new System.Drawing.Point(64, 31);
			this.printerRadio.Name = OZ.R(273193);
			this.printerRadio.Size = new System.Drawing.Size(55, 19);
			this.printerRadio.TabIndex = 1;
			this.printerRadio.TabStop = true;
			this.printerRadio.Text = OZ.R(36349);
			this.printerRadio.UseVisualStyleBackColor = true;
			// 
			// previewRadio
			// 
			this.previewRadio.AutoSize = true;
			this.previewRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.previewRadio.Location = new System.Drawing.Point(64, 79);
			this.previewRadio.Name = OZ.R(273216);
			this.previewRadio.Size = new System.Drawing.Size(105, 19);
			this.previewRadio.TabIndex = 0;
			this.previewRadio.Text = OZ.R(273241);
			this.previewRadio.UseVisualStyleBackColor = true;
			this.previewRadio.CheckedChanged += new System.EventHandler(this.previewRadio_CheckedChanged);
			// 
			// signaturePage
			// 
			this.signaturePage.AutoScroll = true;
			this.signaturePage.BackColor = System.Drawing.SystemColors.Control;
			this.signaturePage.CaptionTitle = OZ.R(199330);
			this.signaturePage.Controls.Add(this.signatureControl);
			this.signaturePage.FullPage = false;
			this.signaturePage.IsActive = true;
			this.signaturePage.Location = new System.Drawing.Point(0, 0);
			this.signaturePage.Name = OZ.R(273266);
			((Crownwood.Magic.Controls.TabPage)this.signaturePage).Selected = false;
			this.signaturePage.Size = new System.Drawing.Size(640, 445);
			this.signaturePage.SubTitle = OZ.R(273305);
			this.signaturePage.TabIndex = 15;
			this.signaturePage.Enter += new System.EventHandler(this.signaturePage_Enter);
			// 
			// signatureControl
			// 
			this.signatureControl.Location = new System.Drawing.Point(6, 14);
			this.signatureControl.Name = OZ.R(273352);
			this.signatureControl.Size = new System.Drawing.Size(631, 409);
			this.signatureControl.TabIndex = 0;
			// 
			// warningsPage
			// 
			this.warningsPage.AutoScroll = true;
			this.warningsPage.BackColor = System.Drawing.SystemColors.Control;
			this.warningsPage.CaptionTitle = OZ.R(199330);
			this.warningsPage.Controls.Add(this.warningsPicture);
			this.warningsPage.Controls.Add(this.warningsListBox);
			this.warningsPage.Controls.Add(this.warningsLabel);
			this.warningsPage.FullPage = false;
			this.warningsPage.IsActive = true;
			this.warningsPage.Location = new System.Drawing.Point(0, 0);
			this.warningsPage.Name = OZ.R(273389);
			((Crownwood.Magic.Controls.TabPage)this.warningsPage).Selected = false;
			this.warningsPage.Size = new System.Drawing.Size(640, 445);
			this.warningsPage.SubTitle = OZ.R(273410);
			this.warningsPage.TabIndex = 6;
			this.warningsPage.Enter += new System.EventHandler(this.warningsPage_Enter);
			this.warningsPage.Leave += new System.EventHandler(this.warningsPage_Leave);
			// 
			// warningsPicture
			// 
			this.warningsPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(133450))));
			this.warningsPicture.Location = new System.Drawing.Point(8, 16);
			this.warningsPicture.Name = OZ.R(8923);
			this.warningsPicture.Size = new System.Drawing.Size(32, 32);
			this.warningsPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.warningsPicture.TabIndex = 18;
			this.warningsPicture.TabStop = false;
			// 
			// warningsListBox
			// 
			this.warningsListBox.BackColor = System.Drawing.SystemColors.Window;
			this.warningsListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.warningsListBox.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.warningsListBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.warningsListBox.ItemHeight = 16;
			this.warningsListBox.Location = new System.Drawing.Point(16, 72);
			this.warningsListBox.Name = OZ.R(273435);
			this.warningsListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.warningsListBox.Size = new System.Drawing.Size(608, 354);
			this.warningsListBox.TabIndex = 3;
			// 
			// warningsLabel
			// 
			this.warningsLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.warningsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.warningsLabel.Location = new System.Drawing.Point(56, 8);
			this.warningsLabel.Name = OZ.R(6878);
			this.warningsLabel.Size = new System.Drawing.Size(552, 64);
			this.warningsLabel.TabIndex = 17;
			this.warningsLabel.Text = resources.GetString(OZ.R(273454));
			// 
			// warningsSpacerPage
			// 
			this.warningsSpacerPage.CaptionTitle = OZ.R(199330);
			this.warningsSpacerPage.FullPage = false;
			this.warningsSpacerPage.IsActive = true;
			this.warningsSpacerPage.Location = new System.Drawing.Point(0, 0);
			this.warningsSpacerPage.Name = OZ.R(273477);
			((Crownwood.Magic.Controls.TabPage)this.warningsSpacerPage).Selected = false;
			this.warningsSpacerPage.Size = new System.Drawing.Size(640, 445);
			this.warningsSpacerPage.SubTitle = OZ.R(273410);
			this.warningsSpacerPage.TabIndex = 20;
			// 
			// additionalPagesPage
			// 
			this.additionalPagesPage.AutoScroll = true;
			this.additionalPagesPage.BackColor = System.Drawing.SystemColors.Control;
			this.additionalPagesPage.CaptionTitle = OZ.R(199330);
			this.additionalPagesPage.Controls.Add(this.additionalPagesPicture);
			this.additionalPagesPage.Controls.Add(this.additionalPagesListBox);
			this.additionalPagesPage.Controls.Add(this.additionalPagesLabel);
			this.additionalPagesPage.FullPage = false;
			this.additionalPagesPage.IsActive = true;
			this.additionalPagesPage.Location = new System.Drawing.Point(0, 0);
			this.additionalPagesPage.Name = OZ.R(273500);
			((Crownwood.Magic.Controls.TabPage)this.additionalPagesPage).Selected = false;
			this.additionalPagesPage.Size = new System.Drawing.Size(640, 445);
			this.additionalPagesPage.SubTitle = OZ.R(273523);
			this.additionalPagesPage.TabIndex = 13;
			this.additionalPagesPage.Enter += new System.EventHandler(this.additionalPagesPage_Enter);
			this.additionalPagesPage.Leave += new System.EventHandler(this.additionalPagesPage_Leave);
			// 
			// additionalPagesPicture
			// 
			this.additionalPagesPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(273552))));
			this.additionalPagesPicture.Location = new System.Drawing.Point(12, 21);
			this.additionalPagesPicture.Name = OZ.R(9158);
			this.additionalPagesPicture.Size = new System.Drawing.Size(32, 32);
			this.additionalPagesPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.additionalPagesPicture.TabIndex = 21;
			this.additionalPagesPicture.TabStop = false;
			// 
			// additionalPagesListBox
			// 
			this.additionalPagesListBox.BackColor = System.Drawing.SystemColors.Window;
			this.additionalPagesListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.additionalPagesListBox.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.additionalPagesListBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.additionalPagesListBox.ItemHeight = 16;
			this.additionalPagesListBox.Location = new System.Drawing.Point(20, 77);
			this.additionalPagesListBox.Name = OZ.R(273587);
			this.additionalPagesListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.additionalPagesListBox.Size = new System.Drawing.Size(604, 354);
			this.additionalPagesListBox.TabIndex = 19;
			// 
			// additionalPagesLabel
			// 
			this.additionalPagesLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.additionalPagesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.additionalPagesLabel.Location = new System.Drawing.Point(60, 13);
			this.additionalPagesLabel.Name = OZ.R(6906);
			this.additionalPagesLabel.Size = new System.Drawing.Size(552, 64);
			this.additionalPagesLabel.TabIndex = 20;
			this.additionalPagesLabel.Text = OZ.R(273610);
			// 
			// additionalFormsPage
			// 
			this.additionalFormsPage.CaptionTitle = OZ.R(199330);
			this.additionalFormsPage.Controls.Add(this.additionalFormsPicture);
			this.additionalFormsPage.Controls.Add(this.additionalFormsListBox);
			this.additionalFormsPage.Controls.Add(this.additionalFormsLabel);
			this.additionalFormsPage.FullPage = false;
			this.additionalFormsPage.IsActive = true;
			this.additionalFormsPage.Location = new System.Drawing.Point(0, 0);
			this.additionalFormsPage.Name = OZ.R(273902);
			((Crownwood.Magic.Controls.TabPage)this.additionalFormsPage).Selected = false;
			this.additionalFormsPage.Size = new System.Drawing.Size(640, 445);
			this.additionalFormsPage.SubTitle = OZ.R(273523);
			this.additionalFormsPage.TabIndex = 19;
			this.additionalFormsPage.Enter += new System.EventHandler(this.additionalFormsPage_Enter);
			this.additionalFormsPage.Leave += new System.EventHandler(this.additionalFormsPage_Leave);
			// 
			// additionalFormsPicture
			// 
			this.additionalFormsPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(128451))));
			this.additionalFormsPicture.Location = new System.Drawing.Point(14, 21);
			this.additionalFormsPicture.Name = OZ.R(128488);
			this.additionalFormsPicture.Size = new System.Drawing.Size(32, 32);
			this.additionalFormsPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.additionalFormsPicture.TabIndex = 24;
			this.additionalFormsPicture.TabStop = false;
			// 
			// additionalFormsListBox
			// 
			this.additionalFormsListBox.BackColor = System.Drawing.SystemColors.Window;
			this.additionalFormsListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.additionalFormsListBox.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.additionalFormsListBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.additionalFormsListBox.ItemHeight = 16;
			this.additionalFormsListBox.Location = new System.Drawing.Point(22, 77);
			this.additionalFormsListBox.Name = OZ.R(273929);
			this.additionalFormsListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.additionalFormsListBox.Size = new System.Drawing.Size(604, 354);
			this.additionalFormsListBox.TabIndex = 22;
			// 
			// additionalFormsLabel
			// 
			this.additionalFormsLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.additionalFormsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.additionalFormsLabel.Location = new System.Drawing.Point(62, 13);
			this.additionalFormsLabel.Name = OZ.R(205139);
			this.additionalFormsLabel.Size = new System.Drawing.Size(552, 64);
			this.additionalFormsLabel.TabIndex = 23;
			this.additionalFormsLabel.Text = OZ.R(273610);
			// 
			// formGroupsPage
			// 
			this.formGroupsPage.AutoScroll = true;
			this.formGroupsPage.BackColor = System.Drawing.SystemColors.Control;
			this.formGroupsPage.CaptionTitle = OZ.R(199330);
			this.formGroupsPage.Controls.Add(this.formGroupsPicture);
			this.formGroupsPage.Controls.Add(this.formGroupsLabel);
			this.formGroupsPage.Controls.Add(this.formGroupsPanel);
			this.formGroupsPage.FullPage = false;
			this.formGroupsPage.IsActive = true;
			this.formGroupsPage.Location = new System.Drawing.Point(0, 0);
			this.formGroupsPage.Name = OZ.R(273956);
			((Crownwood.Magic.Controls.TabPage)this.formGroupsPage).Selected = false;
			this.formGroupsPage.Size = new System.Drawing.Size(640, 445);
			this.formGroupsPage.SubTitle = OZ.R(273977);
			this.formGroupsPage.TabIndex = 14;
			this.formGroupsPage.Enter += new System.EventHandler(this.formGroupsPage_Enter);
			this.formGroupsPage.Leave += new System.EventHandler(this.formGroupsPage_Leave);
			// 
			// formGroupsPicture
			// 
			this.formGroupsPicture.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(222845))));
			this.formGroupsPicture.Location = new System.Drawing.Point(4, 10);
			this.formGroupsPicture.Name = OZ.R(163658);
			this.formGroupsPicture.Size = new System.Drawing.Size(32, 40);
			this.formGroupsPicture.TabIndex = 22;
			this.formGroupsPicture.TabStop = false;
			// 
			// formGroupsLabel
			// 
			this.formGroupsLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.formGroupsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.formGroupsLabel.Location = new System.Drawing.Point(44, 10);
			this.formGroupsLabel.Name = OZ.R(206387);
			this.formGroupsLabel.Size = new System.Drawing.Size(592, 48);
			this.formGroupsLabel.TabIndex = 21;
			this.formGroupsLabel.Text = OZ.R(274052);
			// 
			// formGroupsPanel
			// 
			this.formGroupsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formGroupsPanel.AutoScroll = true;
			this.formGroupsPanel.BackColor = System.Drawing.SystemColors.Window;
			this.formGroupsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.formGroupsPanel.Location = new System.Drawing.Point(20, 66);
			this.formGroupsPanel.Name = OZ.R(274400);
			this.formGroupsPanel.Size = new System.Drawing.Size(608, 368);
			this.formGroupsPanel.TabIndex = 20;
			// 
			// formGroupsSpacerPage
			// 
			this.formGroupsSpacerPage.CaptionTitle = OZ.R(199330);
			this.formGroupsSpacerPage.FullPage = false;
			this.formGroupsSpacerPage.IsActive = true;
			this.formGroupsSpacerPage.Location = new System.Drawing.Point(0, 0);
			this.formGroupsSpacerPage.Name = OZ.R(274423);
			((Crownwood.Magic.Controls.TabPage)this.formGroupsSpacerPage).Selected = false;
			this.formGroupsSpacerPage.Size = new System.Drawing.Size(640, 445);
			this.formGroupsSpacerPage.SubTitle = OZ.R(273977);
			this.formGroupsSpacerPage.TabIndex = 21;
			// 
			// selectionPage
			// 
			this.selectionPage.AutoScroll = true;
			this.selectionPage.BackColor = System.Drawing.SystemColors.Control;
			this.selectionPage.CaptionTitle = OZ.R(199330);
			this.selectionPage.Controls.Add(this.removeButton);
			this.selectionPage.Controls.Add(this.addButton);
			this.selectionPage.Controls.Add(this.selectedGroup);
			this.selectionPage.Controls.Add(this.availableGroup);
			this.selectionPage.FullPage = false;
			this.selectionPage.IsActive = true;
			this.selectionPage.Location = new System.Drawing.Point(0, 0);
			this.selectionPage.Name = OZ.R(274448);
			((Crownwood.Magic.Controls.TabPage)this.selectionPage).Selected = false;
			this.selectionPage.Size = new System.Drawing.Size(640, 445);
			this.selectionPage.SubTitle = OZ.R(274483);
			this.selectionPage.TabIndex = 17;
			// 
			// removeButton
			// 
			this.removeButton.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(274566))));
			this.removeButton.Location = new System.Drawing.Point(296, 246);
			this.removeButton.Name = OZ.R(274589);
			this.removeButton.Size = new System.Drawing.Size(46, 46);
			this.removeButton.TabIndex = 3;
			this.removeButton.UseVisualStyleBackColor = true;
			this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
			// 
			// addButton
			// 
			this.addButton.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(274600))));
			this.addButton.Location = new System.Drawing.Point(296, 171);
			this.addButton.Name = OZ.R(274625);
			this.addButton.Size = new System.Drawing.Size(46, 46);
			this.addButton.TabIndex = 2;
			this.addButton.UseVisualStyleBackColor = true;
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// selectedGroup
			// 
			this.selectedGroup.Controls.Add(this.selectedGrid);
			this.selectedGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.selectedGroup.Location = new System.Drawing.Point(348, 12);
			this.selectedGroup.Name = OZ.R(274638);
			this.selectedGroup.Size = new System.Drawing.Size(280, 430);
			this.selectedGroup.TabIndex = 1;
			this.selectedGroup.TabStop = false;
			this.selectedGroup.Text = OZ.R(274655);
			// 
			// selectedGrid
			// 
			this.selectedGrid.AllowUserToAddRows = false;
			selectedAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.selectedGrid.AlternatingRowsDefaultCellStyle = selectedAlternatingStyle;
			this.selectedGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.selectedGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.selectedFormColumn,
				this.selectedDescriptionColumn,
				this.selectedOrderColumn});
			this.selectedGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.selectedGrid.Location = new System.Drawing.Point(5, 30);
			this.selectedGrid.Name = OZ.R(274684);
			this.selectedGrid.RowHeadersVisible = false;
			this.selectedGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.selectedGrid.Size = new System.Drawing.Size(270, 394);
			this.selectedGrid.TabIndex = 0;
			this.selectedGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
			this.selectedGrid.DoubleClick += new System.EventHandler(this.selectedGrid_DoubleClick);
			// 
			// selectedFormColumn
			// 
			this.selectedFormColumn.HeaderText = OZ.R(274711);
			this.selectedFormColumn.Name = OZ.R(274720);
			this.selectedFormColumn.Width = 110;
			// 
			// selectedDescriptionColumn
			// 
			this.selectedDescriptionColumn.HeaderText = OZ.R(24294);
			this.selectedDescriptionColumn.Name = OZ.R(274731);
			this.selectedDescriptionColumn.Width = 310;
			// 
			// selectedOrderColumn
			// 
			this.selectedOrderColumn.HeaderText = OZ.R(274742);
			this.selectedOrderColumn.Name = OZ.R(274747);
			this.selectedOrderColumn.Visible = false;
			// 
			// availableGroup
			// 
			this.availableGroup.Controls.Add(this.availableGrid);
			this.availableGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.availableGroup.Location = new System.Drawing.Point(12, 12);
			this.availableGroup.Name = OZ.R(274754);
			this.availableGroup.Size = new System.Drawing.Size(280, 430);
			this.availableGroup.TabIndex = 0;
			this.availableGroup.TabStop = false;
			this.availableGroup.Text = OZ.R(274789);
			// 
			// availableGrid
			// 
			this.availableGrid.AllowUserToAddRows = false;
			availableAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.availableGrid.AlternatingRowsDefaultCellStyle = availableAlternatingStyle;
			this.availableGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.availableGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.availableFormColumn,
				this.availableDescriptionColumn,
				this.availableOrderColumn});
			this.availableGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.availableGrid.Location = new System.Drawing.Point(5, 30);
			this.availableGrid.Name = OZ.R(274820);
			this.availableGrid.RowHeadersVisible = false;
			this.availableGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.availableGrid.Size = new System.Drawing.Size(270, 394);
			this.availableGrid.TabIndex = 0;
			this.availableGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
			this.availableGrid.DoubleClick += new System.EventHandler(this.availableGrid_DoubleClick);
			// 
			// availableFormColumn
			// 
			this.availableFormColumn.HeaderText = OZ.R(274711);
			this.availableFormColumn.Name = OZ.R(274711);
			this.availableFormColumn.Width = 110;
			// 
			// availableDescriptionColumn
			// 
			this.availableDescriptionColumn.HeaderText = OZ.R(24294);
			this.availableDescriptionColumn.Name = OZ.R(95613);
			this.availableDescriptionColumn.Width = 310;
			// 
			// availableOrderColumn
			// 
			this.availableOrderColumn.HeaderText = OZ.R(274742);
			this.availableOrderColumn.Name = OZ.R(274742);
			this.availableOrderColumn.Visible = false;
			// 
			// barcodePage
			// 
			this.barcodePage.AutoScroll = true;
			this.barcodePage.BackColor = System.Drawing.SystemColors.Control;
			this.barcodePage.CaptionTitle = OZ.R(199330);
			this.barcodePage.Controls.Add(this.barcodeGroup);
			this.barcodePage.Controls.Add(this.barcodeNotesTextBox);
			this.barcodePage.FullPage = false;
			this.barcodePage.IsActive = true;
			this.barcodePage.Location = new System.Drawing.Point(0, 0);
			this.barcodePage.Name = OZ.R(274855);
			((Crownwood.Magic.Controls.TabPage)this.barcodePage).Selected = false;
			this.barcodePage.Size = new System.Drawing.Size(640, 445);
			this.barcodePage.SubTitle = OZ.R(274882);
			this.barcodePage.TabIndex = 12;
			this.barcodePage.Enter += new System.EventHandler(this.barcodePage_Enter);
			this.barcodePage.Leave += new System.EventHandler(this.barcodePage_Leave);
			// 
			// barcodeGroup
			// 
			this.barcodeGroup.Controls.Add(this.barcodeQuestionLabel);
			this.barcodeGroup.Controls.Add(this.barcodeKeepRadio);
			this.barcodeGroup.Controls.Add(this.barcodeIntroLabel);
			this.barcodeGroup.Controls.Add(this.barcodeOptOutRadio);
			this.barcodeGroup.Location = new System.Drawing.Point(10, 3);
			this.barcodeGroup.Name = OZ.R(160776);
			this.barcodeGroup.Size = new System.Drawing.Size(614, 100);
			this.barcodeGroup.TabIndex = 12;
			this.barcodeGroup.TabStop = false;
			// 
			// barcodeQuestionLabel
			// 
			this.barcodeQuestionLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barcodeQuestionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.barcodeQuestionLabel.Location = new System.Drawing.Point(6, 63);
			this.barcodeQuestionLabel.Name = OZ.R(274935);
			this.barcodeQuestionLabel.Size = new System.Drawing.Size(442, 24);
			this.barcodeQuestionLabel.TabIndex = 8;
			this.barcodeQuestionLabel.Text = OZ.R(274964);
			// 
			// barcodeKeepRadio
			// 
			this.barcodeKeepRadio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.barcodeKeepRadio.Checked = true;
			this.barcodeKeepRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barcodeKeepRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.barcodeKeepRadio.Location = new System.Drawing.Point(550, 63);
			this.barcodeKeepRadio.Name = OZ.R(275063);
			this.barcodeKeepRadio.Size = new System.Drawing.Size(58, 24);
			this.barcodeKeepRadio.TabIndex = 10;
			this.barcodeKeepRadio.TabStop = true;
			this.barcodeKeepRadio.Text = OZ.R(10866);
			this.barcodeKeepRadio.UseVisualStyleBackColor = false;
			// 
			// barcodeIntroLabel
			// 
			this.barcodeIntroLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barcodeIntroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.barcodeIntroLabel.Location = new System.Drawing.Point(6, 23);
			this.barcodeIntroLabel.Name = OZ.R(6810);
			this.barcodeIntroLabel.Size = new System.Drawing.Size(594, 40);
			this.barcodeIntroLabel.TabIndex = 11;
			this.barcodeIntroLabel.Text = OZ.R(275090);
			// 
			// barcodeOptOutRadio
			// 
			this.barcodeOptOutRadio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.barcodeOptOutRadio.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barcodeOptOutRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.barcodeOptOutRadio.Location = new System.Drawing.Point(486, 63);
			this.barcodeOptOutRadio.Name = OZ.R(275260);
			this.barcodeOptOutRadio.Size = new System.Drawing.Size(58, 24);
			this.barcodeOptOutRadio.TabIndex = 9;
			this.barcodeOptOutRadio.Text = OZ.R(10859);
			this.barcodeOptOutRadio.UseVisualStyleBackColor = false;
			// 
			// barcodeNotesTextBox
			// 
			this.barcodeNotesTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.barcodeNotesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.barcodeNotesTextBox.Location = new System.Drawing.Point(10, 109);
			this.barcodeNotesTextBox.Name = OZ.R(24116);
			this.barcodeNotesTextBox.Size = new System.Drawing.Size(616, 323);
			this.barcodeNotesTextBox.TabIndex = 0;
			this.barcodeNotesTextBox.Text = OZ.R(275289);
			// 
			// summaryPage
			// 
			this.summaryPage.AutoScroll = true;
			this.summaryPage.BackColor = System.Drawing.SystemColors.Control;
			this.summaryPage.CaptionTitle = OZ.R(199330);
			this.summaryPage.Controls.Add(this.summaryTextBox);
			this.summaryPage.Controls.Add(this.printSummaryGroup);
			this.summaryPage.FullPage = false;
			this.summaryPage.IsActive = true;
			this.summaryPage.Location = new System.Drawing.Point(0, 0);
			this.summaryPage.Name = OZ.R(275316);
			((Crownwood.Magic.Controls.TabPage)this.summaryPage).Selected = false;
			this.summaryPage.Size = new System.Drawing.Size(640, 445);
			this.summaryPage.SubTitle = OZ.R(275333);
			this.summaryPage.TabIndex = 8;
			this.summaryPage.Enter += new System.EventHandler(this.summaryPage_Enter);
			this.summaryPage.Leave += new System.EventHandler(this.summaryPage_Leave);
			// 
			// summaryTextBox
			// 
			this.summaryTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.summaryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.summaryTextBox.BulletIndent = 3;
			this.summaryTextBox.Font = new System.Drawing.Font(OZ.R(8946), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.summaryTextBox.Location = new System.Drawing.Point(16, 8);
			this.summaryTextBox.Name = OZ.R(275356);
			this.summaryTextBox.ReadOnly = true;
			this.summaryTextBox.Size = new System.Drawing.Size(608, 362);
			this.summaryTextBox.TabIndex = 22;
			this.summaryTextBox.Text = OZ.R(275387);
			// 
			// printSummaryGroup
			// 
			this.printSummaryGroup.BackColor = System.Drawing.SystemColors.Control;
			this.printSummaryGroup.Controls.Add(this.printSummaryLabel);
			this.printSummaryGroup.Controls.Add(this.printSummaryCheckBox);
			this.printSummaryGroup.Location = new System.Drawing.Point(16, 376);
			this.printSummaryGroup.Name = OZ.R(293);
			this.printSummaryGroup.Size = new System.Drawing.Size(608, 64);
			this.printSummaryGroup.TabIndex = 25;
			this.printSummaryGroup.TabStop = false;
			// 
			// printSummaryLabel
			// 
			this.printSummaryLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.printSummaryLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.printSummaryLabel.Location = new System.Drawing.Point(45, 28);
			this.printSummaryLabel.Name = OZ.R(160740);
			this.printSummaryLabel.Size = new System.Drawing.Size(557, 24);
			this.printSummaryLabel.TabIndex = 21;
			this.printSummaryLabel.Text = OZ.R(275398);
			// 
			// printSummaryCheckBox
			// 
			this.printSummaryCheckBox.Location = new System.Drawing.Point(23, 25);
			this.printSummaryCheckBox.Name = OZ.R(275505);
			this.printSummaryCheckBox.Size = new System.Drawing.Size(16, 24);
			this.printSummaryCheckBox.TabIndex = 20;
			// 
			// printPage
			// 
			this.printPage.AutoScroll = true;
			this.printPage.BackColor = System.Drawing.SystemColors.Control;
			this.printPage.CaptionTitle = OZ.R(199330);
			this.printPage.Controls.Add(this.helpBrowser);
			this.printPage.Controls.Add(this.helpLink);
			this.printPage.Controls.Add(this.printWarningLabel);
			this.printPage.FullPage = false;
			this.printPage.IsActive = true;
			this.printPage.Location = new System.Drawing.Point(0, 0);
			this.printPage.Name = OZ.R(275538);
			((Crownwood.Magic.Controls.TabPage)this.printPage).Selected = false;
			this.printPage.Size = new System.Drawing.Size(640, 445);
			this.printPage.SubTitle = OZ.R(275569);
			this.printPage.TabIndex = 11;
			this.printPage.Enter += new System.EventHandler(this.printPage_Enter);
			this.printPage.Leave += new System.EventHandler(this.printPage_Leave);
			// 
			// helpBrowser
			// 
			this.helpBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.helpBrowser.Location = new System.Drawing.Point(0, 0);
			this.helpBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.helpBrowser.Name = OZ.R(270);
			this.helpBrowser.Size = new System.Drawing.Size(640, 367);
			this.helpBrowser.TabIndex = 21;
			// 
			// helpLink
			// 
			this.helpLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.helpLink.AutoSize = true;
			this.helpLink.Font = new System.Drawing.Font(OZ.R(8946), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.helpLink.Location = new System.Drawing.Point(12, 422);
			this.helpLink.Name = OZ.R(128288);
			this.helpLink.Size = new System.Drawing.Size(583, 18);
			this.helpLink.TabIndex = 20;
			this.helpLink.TabStop = true;
			this.helpLink.Text = OZ.R(275608);
			this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLink_LinkClicked);
			// 
			// printWarningLabel
			// 
			this.printWarningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.printWarningLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.printWarningLabel.ForeColor = System.Drawing.Color.Firebrick;
			this.printWarningLabel.Location = new System.Drawing.Point(12, 370);
			this.printWarningLabel.Name = OZ.R(6411);
			this.printWarningLabel.Size = new System.Drawing.Size(616, 52);
			this.printWarningLabel.TabIndex = 19;
			this.printWarningLabel.Text = OZ.R(275770);
			this.printWarningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// printStatusPage
			// 
			this.printStatusPage.AutoScroll = true;
			this.printStatusPage.BackColor = System.Drawing.SystemColors.Control;
			this.printStatusPage.CaptionTitle = OZ.R(199330);
			this.printStatusPage.Controls.Add(this.printStatusGroup);
			this.printStatusPage.FullPage = false;
			this.printStatusPage.IsActive = true;
			this.printStatusPage.Location = new System.Drawing.Point(0, 0);
			this.printStatusPage.Name = OZ.R(276088);
			((Crownwood.Magic.Controls.TabPage)this.printStatusPage).Selected = false;
			this.printStatusPage.Size = new System.Drawing.Size(640, 445);
			this.printStatusPage.SubTitle = OZ.R(276109);
			this.printStatusPage.TabIndex = 18;
			this.printStatusPage.Enter += new System.EventHandler(this.printStatusPage_Enter);
			// 
			// printStatusGroup
			// 
			this.printStatusGroup.Controls.Add(this.printStatusLabel);
			this.printStatusGroup.ForeColor = System.Drawing.Color.Blue;
			this.printStatusGroup.Location = new System.Drawing.Point(25, 89);
			this.printStatusGroup.Name = OZ.R(210428);
			this.printStatusGroup.Size = new System.Drawing.Size(570, 175);
			this.printStatusGroup.TabIndex = 0;
			this.printStatusGroup.TabStop = false;
			// 
			// printStatusLabel
			// 
			this.printStatusLabel.AutoSize = true;
			this.printStatusLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.printStatusLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.printStatusLabel.Location = new System.Drawing.Point(137, 75);
			this.printStatusLabel.Name = OZ.R(7152);
			this.printStatusLabel.Size = new System.Drawing.Size(250, 16);
			this.printStatusLabel.TabIndex = 0;
			this.printStatusLabel.Text = OZ.R(276140);
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			this.printDocument1.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument1_QueryPageSettings);
			// 
			// pageImages
			// 
			this.pageImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(OZ.R(80282))));
			this.pageImages.TransparentColor = System.Drawing.Color.Transparent;
			this.pageImages.Images.SetKeyName(0, OZ.R(276215));
			this.pageImages.Images.SetKeyName(1, OZ.R(276244));
			this.pageImages.Images.SetKeyName(2, OZ.R(276279));
			// 
			// spareFormColumn1
			// 
			this.spareFormColumn1.HeaderText = OZ.R(274711);
			this.spareFormColumn1.Name = OZ.R(97822);
			this.spareFormColumn1.Width = 110;
			// 
			// spareDescriptionColumn1
			// 
			this.spareDescriptionColumn1.HeaderText = OZ.R(24294);
			this.spareDescriptionColumn1.Name = OZ.R(97875);
			this.spareDescriptionColumn1.Width = 310;
			// 
			// spareOrderColumn1
			// 
			this.spareOrderColumn1.HeaderText = OZ.R(274742);
			this.spareOrderColumn1.Name = OZ.R(97947);
			this.spareOrderColumn1.Visible = false;
			// 
			// spareFormColumn2
			// 
			this.spareFormColumn2.HeaderText = OZ.R(274711);
			this.spareFormColumn2.Name = OZ.R(129554);
			this.spareFormColumn2.Width = 110;
			// 
			// spareDescriptionColumn2
			// 
			this.spareDescriptionColumn2.HeaderText = OZ.R(24294);
			this.spareDescriptionColumn2.Name = OZ.R(129622);
			this.spareDescriptionColumn2.Width = 310;
			// 
			// spareOrderColumn2
			// 
			this.spareOrderColumn2.HeaderText = OZ.R(274742);
			this.spareOrderColumn2.Name = OZ.R(129688);
			this.spareOrderColumn2.Visible = false;
			// 
			// maskSinCheckBox
			// 
			this.maskSinCheckBox.AutoSize = true;
			this.maskSinCheckBox.Location = new System.Drawing.Point(39, 219);
			this.maskSinCheckBox.Name = OZ.R(36414);
			this.maskSinCheckBox.Size = new System.Drawing.Size(139, 19);
			this.maskSinCheckBox.TabIndex = 2;
			this.maskSinCheckBox.Text = OZ.R(276294);
			this.maskSinCheckBox.UseVisualStyleBackColor = true;
			this.maskSinCheckBox.Visible = false;
			this.maskSinCheckBox.CheckedChanged += new System.EventHandler(this.maskSinCheckBox_CheckedChanged);
			// 
			// OG
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(640, 574);
			this.Controls.Add(this.wizardControl);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(OZ.R(228539))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = OZ.R(276335);
			this.helpProvider1.SetShowHelp(this, true);
			this.Text = OZ.R(269387);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OG_Closing);
			this.Load += new System.EventHandler(this.OG_Load);
			this.startPage.ResumeLayout(false);
			this.startGroup.ResumeLayout(false);
			this.returnChoiceGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.provincialPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.federalPicture)).EndInit();
			this.printSetGroup.ResumeLayout(false);
			this.printSetGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.clientCopyPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customSelectionPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filingCopyPicture)).EndInit();
			this.calibrationPage.ResumeLayout(false);
			this.calibrationPage.PerformLayout();
			this.calibrationGroup.ResumeLayout(false);
			this.offsetGroup.ResumeLayout(false);
			this.offsetGroup.PerformLayout();
			this.scaleGroup.ResumeLayout(false);
			this.scaleGroup.PerformLayout();
			this.outputGroup.ResumeLayout(false);
			this.outputGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pdfPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printerPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.previewPicture)).EndInit();
			this.signaturePage.ResumeLayout(false);
			this.warningsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.warningsPicture)).EndInit();
			this.additionalPagesPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.additionalPagesPicture)).EndInit();
			this.additionalFormsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.additionalFormsPicture)).EndInit();
			this.formGroupsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.formGroupsPicture)).EndInit();
			this.selectionPage.ResumeLayout(false);
			this.selectedGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selectedGrid)).EndInit();
			this.availableGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.availableGrid)).EndInit();
			this.barcodePage.ResumeLayout(false);
			this.barcodeGroup.ResumeLayout(false);
			this.summaryPage.ResumeLayout(false);
			this.printSummaryGroup.ResumeLayout(false);
			this.printPage.ResumeLayout(false);
			this.printPage.PerformLayout();
			this.printStatusPage.ResumeLayout(false);
			this.printStatusGroup.ResumeLayout(false);
			this.printStatusGroup.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Either way the federal choice turns, the two spacer pages and the additional-forms page
		/// keep the skip marker.
		/// </summary>
		private void federalReturnRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			if (federalReturnRadio.Checked)
			{
				warningsSpacerPage.Tag = OZ.R(26272);
				formGroupsSpacerPage.Tag = OZ.R(26272);
				additionalFormsPage.Tag = OZ.R(26272);
				return;
			}
			warningsSpacerPage.Tag = OZ.R(26272);
			formGroupsSpacerPage.Tag = OZ.R(26272);
			additionalFormsPage.Tag = OZ.R(26272);
		}

		private void additionalFormsPage_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Fills the list each time the page is entered, so it shows the AdditionalForms collection
		/// as it is at that moment.
		/// </summary>
		private void additionalFormsPage_Enter(object sender, System.EventArgs e)
		{
			this.FillPageList(additionalFormsListBox, AdditionalForms);
		}

		private void printDocument1_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
		{
		}

		/// <summary>
		/// Next stays disabled on the signature page until signatureControl_Changed turns it back
		/// on.
		/// </summary>
		private void signaturePage_Enter(object sender, System.EventArgs e)
		{
			wizardControl.EnableNextButton = WizardControl.Status.No;
		}

		/// <summary>
		/// While preview is forced, leaving the preview option shows a message and checks preview
		/// again; that reassignment re-enters this handler with Checked true, so it stops after one
		/// pass.
		/// </summary>
		private void previewRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			if (forcePreview)
			{
				if (!previewRadio.Checked)
				{
					if (JIR.O == VFR.English)
					{
						MessageBox.Show(this, OZ.R(276358), OZ.R(81758), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show(this, OZ.R(277056), OZ.R(82665), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					previewRadio.Checked = true;
					return;
				}
			}
		}

		private void ShowPrintHelp(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (JIR.O == VFR.French)
			{
				Help.ShowHelp(this, OZ.R(277832));
				return;
			}
			Help.ShowHelp(this, OZ.R(278002));
		}

		/// <summary>
		/// Runs after the constructor, when the form is loaded. For a provincial-only return it
		/// checks the provincial radio, whose handler removes the signature and barcode pages and
		/// recomputes the warnings, and it disables the choices that would leave the provincial
		/// path.
		/// </summary>
		private void OG_Load(object sender, System.EventArgs e)
		{
			if (JIR.O == VFR.English && JL.XI)
			{
				startTitleLabel.Text = OZ.R(278194);
			}
			if (JIR.O == VFR.French)
			{
				this.LocalizeTexts();
			}
			if (provincialOnly)
			{
				provincialReturnRadio.Checked = true;
				federalReturnRadio.Enabled = false;
				federalReturnRadio.Checked = false;
				this.clientCopyRadio.Enabled = false;
				customSelectionRadio.Enabled = false;
			}
		}

		/// <summary>
		/// Wraps each entry for a list box at the first separator found at or after character 80,
		/// repeating while the rest is longer than 80. The first piece gets one prefix,
		/// continuation pieces get another, and a separator-only item follows every entry. Example:
		/// a 120-character entry whose only separator past position 80 is at 90 becomes the first
		/// prefix plus characters 0–89, then the continuation prefix plus characters 90–119
		/// (starting with the separator). An over-long entry with no such separator stays on one
		/// line.
		/// </summary>
		private void FillPageList(ListBox listBox, System.Collections.Specialized.StringCollection pages)
		{
			int maxLineLength = 80;
			listBox.Items.Clear();
			string head, line;
			foreach (string page in pages)
			{
				line = page;
				bool continued = false;
				while (line.Length > maxLineLength)
				{
					if (line.IndexOf(OZ.R(5954), maxLineLength) == -1)
					{
						break;
					}
					head = line.Substring(0, line.IndexOf(OZ.R(5954), maxLineLength));
					line = line.Substring(line.IndexOf(OZ.R(5954), maxLineLength));
					listBox.Items.Add((continued ? OZ.R(278353) : OZ.R(278348)) + head);
					continued = true;
				}
				listBox.Items.Add((continued ? OZ.R(278353) : OZ.R(278348)) + line);
				listBox.Items.Add(OZ.R(5954));
			}
		}

		/// <summary>
		/// Renders the summary rich text box onto the printer page by sending EM_FORMATRANGE to its
		/// window handle and returns the value the message returns. Margins and page bounds are
		/// converted to twips, with 200 twips added at the top and 150 at the left; with zero
		/// margins the text starts at 200 and 150 twips.
		/// </summary>
		public int AJ(System.Drawing.Printing.PrintPageEventArgs args)
		{
			Rect margins;
			margins.Top = (int)(args.MarginBounds.Top * pMM) + 200;
			margins.Bottom = (int)(args.MarginBounds.Bottom * pMM);
			margins.Left = (int)(args.MarginBounds.Left * pMM) + 150;
			margins.Right = (int)(args.MarginBounds.Right * pMM);

			Rect pageBounds;
			pageBounds.Top = (int)(args.PageBounds.Top * pMM);
			pageBounds.Bottom = (int)(args.PageBounds.Bottom * pMM);
			pageBounds.Left = (int)(args.PageBounds.Left * pMM);
			pageBounds.Right = (int)(args.PageBounds.Right * pMM);

			// GetHdc locks the Graphics object until ReleaseHdc below, so nothing may draw through
			// args.Graphics between these two calls.
			IntPtr hdc = args.Graphics.GetHdc();

			FormatRange range = default(FormatRange);
			// The whole text, from character 0 to its length, is offered; the control renders as
			// much as fits within the bounds.
			range.Range.Max = this.summaryTextBox.Text.Length;
			range.Range.Min = 0;
			range.Hdc = hdc;
			range.HdcTarget = hdc;
			range.Bounds = margins;
			range.PageBounds = pageBounds;

			IntPtr result = IntPtr.Zero;
			IntPtr wParam = IntPtr.Zero;
			// A non-zero wParam tells the control to render, not just measure.
			wParam = new IntPtr(1);
			IntPtr lParam = IntPtr.Zero;
			// The struct is copied into unmanaged memory because the message takes a pointer; the
			// memory is freed right after the synchronous SendMessage returns.
			lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(range));
			Marshal.StructureToPtr(range, lParam, false);

			result = SendMessage(this.summaryTextBox.Handle, EM_FORMATRANGE, wParam, lParam);

			Marshal.FreeCoTaskMem(lParam);
			args.Graphics.ReleaseHdc(hdc);

			return result.ToInt32();
		}

		/// <summary>
		/// Recomputed every time the user leaves the start page: the barcode is allowed only when
		/// EI.FE(false, true) returns an empty collection.
		/// </summary>
		private void startPage_Leave(object sender, System.EventArgs e)
		{
			this.barcodeAllowed = TaxReturn.EI.FE(false, true).Count == 0;
		}

		/// <summary>
		/// Lists the warnings and turns the barcode off at the first warning that is not one of the
		/// two ignorable ones; with no warnings, or only ignorable ones, barcodeAllowed is left
		/// unchanged.
		/// </summary>
		private void warningsPage_Enter(object sender, System.EventArgs e)
		{
			if (WarningMessages.Count != 0)
			{
				this.FillPageList(this.warningsListBox, WarningMessages);
				for (int i = 0; i < WarningMessages.Count; i++)
				{
					if (!WarningMessages[i].Equals(XAU.O(WAU.IgnorableWarning1)) &&
						!WarningMessages[i].Equals(XAU.O(WAU.IgnorableWarning2)))
					{
						this.barcodeAllowed = false;
						return;
					}
				}
			}
		}

		private void warningsPage_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Builds the localized "page N of M" caption. Files containing one of four marker texts
		/// have fixed totals of 4, 5, 6 or 3; for any other file, M is the number of pageFiles
		/// entries containing pageFile without its last 6 characters, so pageFile must be at least
		/// 6 characters long. Example: three entries share that stem, so page 2 is shown as 2 of 3.
		/// </summary>
		private string GetPageCaption(int pageNumber, string pageFile)
		{
			int pageCount = 0;
			if (pageFile.IndexOf(OZ.R(278358)) != -1)
			{
				pageCount = 4;
			}
			else if (pageFile.IndexOf(OZ.R(278369)) != -1)
			{
				pageCount = 5;
			}
			else if (pageFile.IndexOf(OZ.R(278380)) != -1)
			{
				pageCount = 6;
			}
			else if (pageFile.IndexOf(OZ.R(136963)) != -1)
			{
				pageCount = 3;
			}
			else
			{
				foreach (string file in pageFiles)
				{
					if (file.IndexOf(pageFile.Substring(0, pageFile.Length - 6)) != -1)
					{
						pageCount++;
					}
				}
			}
			if (JIR.O == VFR.English)
			{
				return string.Format(OZ.R(11963), Convert.ToString(pageNumber), pageCount);
			}
			return string.Format(OZ.R(11994), Convert.ToString(pageNumber), pageCount);
		}

		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
		}

		private void DrawText(System.Drawing.Printing.PrintPageEventArgs args, string text, float size, PointF position)
		{
			this.DrawText(args, text, size, position, false);
		}

		/// <summary>
		/// Draws black text on the printer graphics in the OZ.R(8946) font family at the given
		/// point size, with GDI character set 204.
		/// </summary>
		private void DrawText(System.Drawing.Printing.PrintPageEventArgs args, string text, float size, PointF position, bool bold)
		{
			SolidBrush brush = new SolidBrush(Color.Black);
			FontFamily family = new FontFamily(OZ.R(8946));
			FontStyle style;
			if (!bold)
			{
				style = FontStyle.Regular;
			}
			else
			{
				style = FontStyle.Bold;
			}
			Font font = new Font(family, size, style, GraphicsUnit.Point, (byte)204);
			args.Graphics.DrawString(text, font, brush, position);
		}

		private void DrawText(QQ target, string text, float size, PointF position)
		{
			this.DrawText(target, text, size, position, false);
		}

		/// <summary>
		/// PDF version of DrawText: the same font family and black colour, drawn on target.U with
		/// WinAnsi font encoding.
		/// </summary>
		private void DrawText(QQ target, string text, float size, PointF position, bool bold)
		{
			XSolidBrush brush = new XSolidBrush(XColor.FromArgb(Color.Black.ToArgb()));
			string family = OZ.R(8946);
			double fontSize = size;
			XFontStyleEx style;
			if (!bold)
			{
				style = XFontStyleEx.Regular;
			}
			else
			{
				style = XFontStyleEx.Bold;
			}
			XFont font = new XFont(family, fontSize, style, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
			target.U.DrawString(text, font, brush, position);
		}

		protected static string FormatNumber(double value)
		{
			return value.ToString(OZ.R(278391));
		}

		/// <summary>
		/// Bound both to PrintDocument.PrintPage, which passes PrintPageEventArgs, and directly
		/// from DoPrint's PDF loop, which passes a QQ; the parameter is typed object so both can
		/// arrive. Calibration is applied on the printer path only, scale before translation.
		/// Example: scale text 98 gives 0.98, and an offset text of 2 shifts by 0.02 times NQ.Q
		/// horizontally.
		/// </summary>
		private void printDocument1_PrintPage(object sender, object e)
		{
			bool transformed = false;
			System.Drawing.Printing.PrintPageEventArgs ppe = null;
			try
			{
				if (e is System.Drawing.Printing.PrintPageEventArgs)
				{
					ppe = e as System.Drawing.Printing.PrintPageEventArgs;
					if (horizontalScale != 1f || verticalScale != 1f)
					{
						ppe.Graphics.ScaleTransform(horizontalScale, verticalScale);
						transformed = true;
					}
					if (this.horizontalOffset != 0f || verticalOffset != 0f)
					{
						if (ppe != null)
						{
							NQ size = new NQ(ppe);
							float dx = size.Q * this.horizontalOffset;
							float dy = size.W * verticalOffset;
							ppe.Graphics.TranslateTransform(dx, dy);
							transformed = true;
						}
					}
				}
				this.PrintNextPage(sender, e);
			}
			catch (Exception ex)
			{
				// Any exception from the page code ends the print job with a message instead of
				// asking for more pages.
				MessageBox.Show(OZ.R(278400) + ex.Message);
				ppe.HasMorePages = false;
			}
			finally
			{
				// The transform is reset after each page, so the calibration does not build up
				// from one page to the next.
				if (transformed)
				{
					ppe.Graphics.ResetTransform();
				}
			}
		}

		/// <summary>
		/// Renders one output page per call and records in HasMorePages (printer) or QQ.S (PDF)
		/// whether another call is needed. Each call may add a first-page barcode, DataMatrix
		/// pages, a second barcode, headers, notices and a page caption before drawing the skeleton
		/// page for pageFiles[pageIndex]. State between calls lives in pageIndex, startOfPrint and
		/// the barcode and DataMatrix fields.
		/// </summary>
		private void PrintNextPage(object sender, object e)
		{
			System.Drawing.Printing.PrintPageEventArgs ppe = null;
			QQ pdfTarget = null;
			if (e is System.Drawing.Printing.PrintPageEventArgs)
			{
				ppe = e as System.Drawing.Printing.PrintPageEventArgs;
			}
			else if (e is QQ)
			{
				pdfTarget = e as QQ;
			}
			else
			{
				return;
			}

			// A new run clears the per-run barcode and DataMatrix flags before anything is drawn.
			if (startOfPrint)
			{
				this.barcodePrinted = false;
				this.dataMatrixPrepared = false;
			}

			// On the printer path, with the summary box checked, the first call prints only the
			// summary text and asks for another page, so the form pages start on the next call;
			// clearing startOfPrint keeps the summary from printing again.
			if (ppe != null && startOfPrint && printSummaryCheckBox.Checked)
			{
				this.AJ(ppe);
				startOfPrint = false;
				ppe.HasMorePages = true;
				return;
			}

			try
			{
				NQ pageSize = null;
				if (ppe != null)
				{
					pageSize = new NQ(ppe);
				}
				else
				{
					pageSize = new NQ(pdfTarget);
				}
				// Page content is laid out in an 850 by 1100 design space, and yRatio maps it to
				// the real page; for example, NQ.C = 990 gives 0.9.
				float yRatio = pageSize.C / 1100f;
				bool english = JIR.O == VFR.English;
				bool federalPrint = !customSelectionRadio.Checked && federalReturnRadio.Checked;
				// Client copies never get a barcode, so the flag is cleared for this run.
				if (this.clientCopyRadio.Checked)
				{
					this.barcodeAllowed = false;
				}
				// The first-page barcode needs: no opt-out, barcodeAllowed, LUI() true on the
				// form, the federal return, and no custom selection.
				bool printBarcode = !this.barcodeOptOutRadio.Checked && this.barcodeAllowed && ((QZ)this.TaxForm).LUI() &&
					federalReturnRadio.Checked && !customSelectionRadio.Checked;

				string pageFile;
				float headerTop;
				int pageHeight;
				bool isGenerated;
				NGJ page;

				// Barcode data is read on the first page of each run under the BR bracket, and its
				// length picks the layout: under 668 characters, a single symbol; under 1336, a
				// symbol split into rows that may take two parts; anything longer draws no barcode
				// and leaves barcodePrinted false.
				if (this.pageIndex == 0 && printBarcode)
				{
					TaxReturn.BR = true;
					((QZ)this.TaxForm).VP();
					string barcodeData = ((QZ)this.TaxForm).DUI();
					((QZ)this.TaxForm).UE();
					TaxReturn.BR = false;
					int maxLength = 668;
					int rowHeight = 60;
					int baseX = 800;
					if (barcodeData.Length < maxLength)
					{
						YR barcode = new YR();
						barcode.JU = 4;
						barcode.JS = 50;
						barcode.HS = 90;
						barcode.RU = YR.XR.Default;
						barcode.SU = 10;
						barcode.KU = 2;
						barcode.AU = 1;
						// The horizontal position scales with the page; for example, yRatio 1
						// gives 800 × 1 × 0.78 = 624.
						barcode.FU = (int)(baseX * yRatio * 0.78);
						barcode.IU = 350 - pageSize.O;
						barcode.UU = barcodeData;
						if (ppe != null)
						{
							// The 1.3 scale is wrapped in Save/Restore so it affects only the
							// barcode.
							GraphicsState state = ppe.Graphics.Save();
							ppe.Graphics.ScaleTransform(1.3f, 1.3f);
							WR target = new WQ(ppe.Graphics);
							barcode.TU(target, true);
							ppe.Graphics.Restore(state);
						}
						else
						{
							pdfTarget.U.Save();
							pdfTarget.U.ScaleTransform(0.9f, 0.9f);
							WR target = new WQ(pdfTarget.U);
							barcode.FU = (int)(baseX * yRatio * 1.1);
							barcode.IU = 360 - pageSize.O;
							barcode.TU(target, true);
							pdfTarget.U.Restore();
						}
						this.barcodePrinted = true;
					}
					else if (barcodeData.Length < maxLength * 2)
					{
						YR barcode = new YR();
						barcode.UU = barcodeData;
						barcode.JU = 4;
						barcode.RU = YR.XR.Default;
						barcode.SU = 10;
						barcode.KU = 2;
						barcode.AU = 1;
						barcode.WS = new int[] { 1, 2, 3 };
						barcode.JS = 40;
						barcode.HS = rowHeight;
						// GS and TS are called before drawing in this branch; when ZS reports 2,
						// the second part (QS = 1) is drawn at 70 instead of 350.
						barcode.GS();
						barcode.TS();
						WR target = null;
						if (ppe != null)
						{
							GraphicsState state = ppe.Graphics.Save();
							ppe.Graphics.ScaleTransform(1.3f, 1.24f);
							target = new WQ(ppe.Graphics);
							barcode.QS = 0;
							barcode.FU = (int)(baseX * yRatio * 0.82);
							barcode.IU = 350 - pageSize.O;
							barcode.TU(target, true);
							if (barcode.ZS == 2)
							{
								barcode.QS = 1;
								barcode.FU = (int)(baseX * yRatio * 0.82);
								barcode.IU = 70 - pageSize.O;
								barcode.TU(target, false);
							}
							ppe.Graphics.Restore(state);
						}
						else
						{
							pdfTarget.U.Save();
							pdfTarget.U.ScaleTransform(0.9f, 0.9f);
							target = new WQ(pdfTarget.U);
							barcode.QS = 0;
							barcode.FU = (int)(baseX * yRatio * 1.12);
							barcode.IU = 360 - pageSize.O;
							barcode.TU(target, true);
							if (barcode.ZS == 2)
							{
								barcode.QS = 1;
								barcode.FU = (int)(baseX * yRatio * 1.12);
								barcode.IU = 70 - pageSize.O;
								barcode.TU(target, false);
							}
							pdfTarget.U.Restore();
						}
						this.barcodePrinted = true;
					}
				}

				pageFile = pageFiles[this.pageIndex];
				// This entry is the DataMatrix placeholder that BuildPageList adds for the
				// provincial return; it becomes 0 to 3 pages of 2D symbols.
				if (pageFile.Equals(OZ.R(278455)))
				{
					double charsPerSymbol = 1050d;
					bool isDataMatrixPage = true;
					if (!this.dataMatrixPrepared)
					{
						bool built = false;
						XmlDocument xml = null;
						// The XML is built only when there are no warnings; a build error whose
						// message starts with a known prefix is shown in a dialog with that prefix
						// and a second text removed.
						if (WarningMessages.Count == 0)
						{
							BFR engine = TaxReturn.EI;
							TaxReturn.BR = true;
							try
							{
								engine.VP();
								xml = engine.YP(new OG.i(), true, provincialOnly);
								built = true;
							}
							catch (Exception ex)
							{
								string message = ex.Message;
								if (message.StartsWith(OZ.R(278464)))
								{
									message = message.Replace(OZ.R(278464), "");
									message = message.Replace(OZ.R(278483), "");
									LW dialog = new LW(message);
									dialog.ShowDialog(this);
									dialog.Dispose();
								}
							}
							finally
							{
								engine.UE();
								TaxReturn.BR = false;
							}
						}
						// With no XML, the placeholder is skipped by moving to the next entry in
						// this same call, so no blank page is produced.
						if (!built || xml == null)
						{
							this.dataMatrixPageCount = 0;
							this.dataMatrixPage = 0;
							isDataMatrixPage = false;
							this.pageIndex++;
							pageFile = pageFiles[this.pageIndex];
						}
						else
						{
							this.dataMatrixXml = null;
							XmlNodeList nodes;
							// All 11 symbol slots are cleared so no bitmap from an earlier run is
							// left over.
							for (int i = 0; i < 11; i++)
							{
								JGJ.VK[i] = null;
							}
							nodes = xml.GetElementsByTagName(OZ.R(278550));
							if (nodes != null)
							{
								if (nodes.Count > 0)
								{
									returnIdentifier = nodes[0].InnerText;
								}
							}
							using (StringWriter stringWriter = new StringWriter())
							{
								using (XmlWriter writer = XmlWriter.Create(stringWriter))
								{
									xml.WriteTo(writer);
									writer.Flush();
									this.dataMatrixXml = stringWriter.GetStringBuilder().ToString();
									// One chunk per 1050 characters, rounded down, plus one; more
									// than 11 chunks drops the matrix. Example: 5000 characters
									// give 4 + 1 = 5 chunks, which take 2 pages (pages hold chunks
									// 1–3, 4–7 and 8–11); 12000 characters give 12 chunks and are
									// dropped.
									int chunks = (int)(this.dataMatrixXml.Length / charsPerSymbol) + 1;
									if (chunks > 11)
									{
										this.dataMatrixXml = null;
									}
									else
									{
										dataMatrixChunks = chunks;
										this.dataMatrixPageCount = chunks <= 3 ? 1 : chunks <= 7 ? 2 : 3;
										this.dataMatrixPage = 1;
									}
								}
							}
							if (this.dataMatrixXml == null)
							{
								this.dataMatrixPageCount = 0;
								this.dataMatrixPage = 0;
								isDataMatrixPage = false;
								this.pageIndex++;
								pageFile = pageFiles[this.pageIndex];
							}
						}
						// Marked as prepared even on failure, so the XML is not rebuilt on later
						// calls in this run.
						this.dataMatrixPrepared = true;
					}

					if (this.dataMatrixPageCount > 0 && this.dataMatrixPage <= this.dataMatrixPageCount)
					{
						int maxAttempts = 2;
						int attemptsLeft = maxAttempts;
						bool retry = true;
						// Up to two attempts per matrix page. After an encoding failure the XML is
						// re-split into one more chunk and the matrix starts again from page 1, as
						// long as there are fewer than 11 chunks.
						while (attemptsLeft > 0 && retry && dataMatrixChunks <= 11)
						{
							if (attemptsLeft < maxAttempts && dataMatrixChunks < 11)
							{
								dataMatrixChunks++;
								this.dataMatrixPageCount = dataMatrixChunks <= 3 ? 1 : dataMatrixChunks <= 7 ? 2 : 3;
								this.dataMatrixPage = 1;
							}
							retry = false;
							try
							{
								// Page 1 draws chunks 1–3, page 2 chunks 4–7 and page 3 chunks
								// 8–11, each limited to the real chunk count.
								int firstChunk = 1;
								if (this.dataMatrixPage != 1)
								{
									firstChunk = this.dataMatrixPage == 2 ? 4 : 8;
								}
								int lastChunk = dataMatrixChunks;
								if (this.dataMatrixPage == 1 && lastChunk > 3)
								{
									lastChunk = 3;
								}
								else if (this.dataMatrixPage == 2 && lastChunk > 7)
								{
									lastChunk = 7;
								}
								if (this.dataMatrixXml != null)
								{
									// Chunks share an integer length, and the last chunk of the
									// last page takes the remainder; for example, 5003 characters
									// in 5 chunks give four chunks of 1000 and a final chunk of
									// 1003.
									int chunkLength = this.dataMatrixXml.Length / dataMatrixChunks;
									string skeletonName;
									NGJ matrixPage;
									for (int chunk = firstChunk; chunk <= lastChunk; chunk++)
									{
										// Each symbol starts with a fixed-width header: a prefix,
										// the chunk length padded to 4 digits, a fixed text, DI
										// padded with spaces to 16 characters, then the chunk
										// number and chunk count as 2 digits each (for example 02
										// and 05), followed by a separator and the data.
										int start = chunkLength * (chunk - 1);
										string symbolText = OZ.R(278585);
										symbolText += Convert.ToString(chunkLength).PadLeft(4, '0');
										symbolText += OZ.R(235773);
										symbolText += Convert.ToString(TaxReturn.DI).PadRight(16, ' ');
										symbolText += Convert.ToString(chunk).PadLeft(2, '0');
										symbolText += Convert.ToString(dataMatrixChunks).PadLeft(2, '0');
										symbolText += OZ.R(278353);
										if (this.dataMatrixPage == this.dataMatrixPageCount && chunk == lastChunk)
										{
											symbolText += this.dataMatrixXml.Substring(start);
										}
										else
										{
											symbolText += this.dataMatrixXml.Substring(start, chunkLength);
										}
										DmtxImageEncoder encoder = new DmtxImageEncoder();
										DmtxImageEncoderOptions options = new DmtxImageEncoderOptions();
										options.ModuleSize = 8;
										options.MarginSize = 30;
										options.BackColor = Color.White;
										options.ForeColor = Color.Black;
										// Every chunk is encoded as a 120x120 symbol in Base256
										// with UTF-8, module size 8 and margin 30; the bitmap goes
										// into slot chunk − 1.
										options.SizeIdx = DmtxSymbolSize.DmtxSymbol120x120;
										options.Scheme = DmtxScheme.DmtxSchemeBase256;
										options.Encoding = System.Text.Encoding.UTF8;
										Bitmap symbol = encoder.EncodeImage(symbolText, options);
										JGJ.VK[chunk - 1] = symbol;
									}
									skeletonName = string.Format(OZ.R(278610), this.dataMatrixPage);
									if (ppe == null)
									{
										// The PDF path uses a fixed 595 by 770 page; the printer
										// path uses the measured page size.
										matrixPage = new NGJ(TaxReturn, -1, 595, 770, 0f, this.skeleton + skeletonName, true);
									}
									else
									{
										matrixPage = new NGJ(TaxReturn, -1, pageSize.Q, pageSize.W, 0f, this.skeleton + skeletonName, true);
									}
									foreach (object item in matrixPage.E)
									{
										if (item is GGJ)
										{
											GGJ field = item as GGJ;
											// Field placeholders for slots past the chunk count
											// are removed, so with 5 chunks slots 6 to 11 are
											// stripped; then the page count, chunk count and
											// return identifier are filled in.
											for (int unused = dataMatrixChunks + 1; unused <= 11; unused++)
											{
												((GHJ)field).TG = ((GHJ)field).TG.Replace(OZ.R(278653) + Convert.ToString(unused) + OZ.R(278664), "");
												((GHJ)field).TG = ((GHJ)field).TG.Replace(OZ.R(278653) + Convert.ToString(unused) + OZ.R(278677), "");
											}
											((GHJ)field).TG = ((GHJ)field).TG.Replace(OZ.R(278690), Convert.ToString(this.dataMatrixPageCount));
											((GHJ)field).TG = ((GHJ)field).TG.Replace(OZ.R(278695), Convert.ToString(dataMatrixChunks));
											((GHJ)field).TG = ((GHJ)field).TG.Replace(OZ.R(278700), returnIdentifier);
										}
									}
									matrixPage.IS();
									if (ppe == null)
									{
										matrixPage.FS(pdfTarget.U, 0, 10, (string)null, (Bitmap)null);
									}
									else
									{
										matrixPage.BI(ppe.Graphics, 0, 0);
									}
								}
							}
							catch (Exception)
							{
								// An exception from encoding or drawing uses up one attempt and
								// asks the loop to retry.
								attemptsLeft--;
								retry = true;
							}
						}
						// Each matrix page always requests another output page; after the last
						// one, pageIndex moves past the placeholder so the next call goes on to
						// the following entry.
						this.dataMatrixPage++;
						if (ppe != null)
						{
							ppe.HasMorePages = true;
						}
						else
						{
							pdfTarget.S = true;
						}
						startOfPrint = false;
					}
					if (this.dataMatrixPage > this.dataMatrixPageCount)
					{
						this.pageIndex++;
					}
					// A drawn matrix page is its own output page, so nothing else is drawn in this
					// call.
					if (isDataMatrixPage)
					{
						return;
					}
				}

				// Runs on the call that draws pageIndex 1, after a first-page barcode and only
				// when no DataMatrix was prepared. It draws XUI barcodes, one or two, from
				// ZUI(true) and ZUI(false); if either text is over 860 characters, neither is
				// drawn.
				if (this.barcodePrinted && !this.dataMatrixPrepared && this.pageIndex == 1 && ((QZ)this.TaxForm).LUI() && this.barcodeAllowed)
				{
					int barcodeCount = ((QZ)this.TaxForm).XUI;
					if (barcodeCount != 0)
					{
						if (!TaxReturn.ZS)
						{
							TaxReturn.BR = true;
							((QZ)this.TaxForm).VP();
							string secondData = "";
							bool fits = true;
							string firstData = ((QZ)this.TaxForm).ZUI(true);
							if (firstData.Length > 860)
							{
								fits = false;
							}
							if (barcodeCount == 2)
							{
								secondData = ((QZ)this.TaxForm).ZUI(false);
								if (secondData.Length > 860)
								{
									fits = false;
								}
							}
							((QZ)this.TaxForm).UE();
							TaxReturn.BR = false;
							if (fits)
							{
								YR barcode = new YR();
								barcode.JS = 50;
								barcode.HS = 90;
								barcode.UU = firstData;
								barcode.JU = 4;
								barcode.RU = YR.XR.Default;
								barcode.SU = 10;
								barcode.KU = 2;
								barcode.AU = 1;
								// Texts longer than 700 characters start further right (740
								// instead of 670) and, on the printer path, are scaled less
								// vertically (1.1 instead of 1.22).
								if (firstData.Length > 700)
								{
									barcode.FU = (int)(740f * yRatio);
								}
								else
								{
									barcode.FU = (int)(670f * yRatio);
								}
								barcode.IU = 380 - pageSize.O;
								WR target = null;
								GraphicsState state = null;
								if (ppe != null)
								{
									state = ppe.Graphics.Save();
									if (firstData.Length > 700)
									{
										ppe.Graphics.ScaleTransform(1.22f, 1.1f);
									}
									else
									{
										ppe.Graphics.ScaleTransform(1.22f, 1.22f);
									}
									target = new WQ(ppe.Graphics);
								}
								else
								{
									pdfTarget.U.Save();
									pdfTarget.U.ScaleTransform(0.9f, 0.9f);
									barcode.FU = (int)(740f * yRatio * 1.2);
									barcode.IU = 360 - pageSize.O;
									target = new WQ(pdfTarget.U);
								}
								barcode.TU(target, true);
								if (ppe != null)
								{
									ppe.Graphics.Restore(state);
								}
								else
								{
									pdfTarget.U.Restore();
								}
							}
							if (barcodeCount == 2 && fits)
							{
								YR barcode = new YR();
								barcode.JS = 50;
								barcode.HS = 90;
								barcode.UU = secondData;
								barcode.JU = 4;
								barcode.RU = YR.XR.Default;
								barcode.SU = 10;
								barcode.KU = 2;
								barcode.AU = 1;
								if (secondData.Length > 700)
								{
									barcode.FU = (int)(740f * yRatio);
								}
								else
								{
									barcode.FU = (int)(670f * yRatio);
								}
								// The second barcode sits lower on the page (100 instead of 380 on
								// paper, 70 instead of 360 in PDF).
								barcode.IU = 100 - pageSize.O;
								WR target = null;
								GraphicsState state = null;
								if (ppe != null)
								{
									state = ppe.Graphics.Save();
									if (secondData.Length > 700)
									{
										ppe.Graphics.ScaleTransform(1.22f, 1.1f);
									}
									else
									{
										ppe.Graphics.ScaleTransform(1.22f, 1.22f);
									}
									target = new WQ(ppe.Graphics);
								}
								else
								{
									pdfTarget.U.Save();
									pdfTarget.U.ScaleTransform(0.9f, 0.9f);
									barcode.FU = (int)(740f * yRatio * 1.2);
									barcode.IU = 70 - pageSize.O;
									target = new WQ(pdfTarget.U);
								}
								barcode.TU(target, false);
								if (ppe != null)
								{
									ppe.Graphics.Restore(state);
								}
								else
								{
									pdfTarget.U.Restore();
								}
							}
						}
					}
				}

				headerTop = 11f;
				pageHeight = pageSize.C;
				// Pages matching either marker get a preparer/office header only on client copies;
				// with JL.XI the values come from another section, and an 8-character preparer is
				// blanked, which hides the header.
				if (pageFile.IndexOf(OZ.R(278721)) != -1 || pageFile.IndexOf(OZ.R(278740)) != -1)
				{
					if (this.clientCopyRadio.Checked)
					{
						string preparer = TaxReturn.JK(OZ.R(5918), OZ.R(11428));
						string office = TaxReturn.JK(OZ.R(5918), OZ.R(46263));
						if (JL.XI)
						{
							preparer = TaxReturn.JK(OZ.R(46280), OZ.R(11428));
							if (preparer.Length == 8)
							{
								preparer = "";
							}
							office = TaxReturn.JK(OZ.R(46280), OZ.R(11453));
						}
						if (preparer.Length > 4)
						{
							string header = "";
							if (JIR.O == VFR.French)
							{
								header += string.Format(OZ.R(278757), preparer, office);
							}
							else
							{
								header += string.Format(OZ.R(278862), preparer, office);
							}
							if (ppe != null)
							{
								this.DrawText(ppe, header, 9f, new PointF(35f, headerTop));
							}
							else
							{
								this.DrawText(pdfTarget, header, 9f, new PointF(28f, 15f));
							}
						}
					}
				}
				else
				{
					// All other pages get a name and SIN header; reading the initial may throw,
					// and the header is then built without it.
					PointF namePosition = new PointF(40f, 0f);
					string initial = "";
					try
					{
						if (((object)TaxReturn.MK(OZ.R(5918), OZ.R(137587))).ToString().Length != 0)
						{
							initial = OZ.R(5954) + ((object)TaxReturn.MK(OZ.R(5918), OZ.R(137587))).ToString();
						}
					}
					catch (Exception)
					{
					}
					string header = "";
					string sin = ((object)TaxReturn.MK(OZ.R(5918), OZ.R(27098))).ToString();
					// An 8-character SIN gets a fixed prefix, and masking replaces its first 5
					// characters with a fixed text, keeping the rest.
					if (sin.Length == 8)
					{
						sin = OZ.R(9200) + sin;
					}
					if (this.maskSinCheckBox.Checked)
					{
						sin = OZ.R(278965) + ((sin.Length >= 5) ? sin.Substring(5) : "");
					}
					// After a DataMatrix page the header is the SIN only, in groups of three,
					// drawn at the foot of the page (y 1080 on paper, 785 in PDF).
					if (this.dataMatrixPrepared)
					{
						header = (english ? OZ.R(27122) : OZ.R(27105)) + sin.Substring(0, 3) + OZ.R(5954) + sin.Substring(3, 3) + OZ.R(5954) + sin.Substring(6, 3);
						namePosition = new PointF(30f, 1080f);
					}
					else
					{
						header = english ? OZ.R(278987) : OZ.R(278976);
						header = header + ((object)TaxReturn.MK(OZ.R(5918), OZ.R(5935))).ToString().TrimEnd() + initial + OZ.R(5954) + ((object)TaxReturn.MK(OZ.R(5918), OZ.R(5957))).ToString().TrimEnd();
						if (sin.Length < 9)
						{
							// A short SIN is zero-padded to 9 characters so the three 3-character
							// substrings below cannot run past its end.
							sin = sin.PadLeft(9, '0');
						}
						header = header + (english ? OZ.R(27122) : OZ.R(27105)) + sin.Substring(0, 3) + OZ.R(5954) + sin.Substring(3, 3) + OZ.R(5954) + sin.Substring(6, 3);
					}
					if (ppe != null)
					{
						this.DrawText(ppe, header, 9f, namePosition);
					}
					else
					{
						if (this.dataMatrixPrepared)
						{
							namePosition = new PointF(20f, 785f);
						}
						else
						{
							namePosition = new PointF(30f, 10f);
						}
						this.DrawText(pdfTarget, header, 9f, namePosition);
					}
				}

				// Pages with this marker load a renamed skeleton file and get a notice near the
				// bottom edge, placed further left in French and on the PDF path.
				if (pageFile.IndexOf(OZ.R(279000)) != -1)
				{
					pageFile = pageFile.Replace(OZ.R(279000), OZ.R(279017));
					PointF position = new PointF(530f, (float)(pageHeight - 20));
					string notice = OZ.R(279036);
					if (JIR.O == VFR.French)
					{
						position = new PointF(470f, (float)(pageHeight - 20));
						notice = OZ.R(279099);
					}
					if (ppe != null)
					{
						this.DrawText(ppe, notice, 9f, position);
					}
					else
					{
						position = new PointF(430f, (float)(pageHeight - 40));
						if (JIR.O == VFR.French)
						{
							position = new PointF(370f, (float)(pageHeight - 40));
						}
						this.DrawText(pdfTarget, notice, 9f, position);
					}
					if (JIR.WI != ZFR.None)
					{
						string province = TaxReturn.HU;
						string setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(279188));
						if (setting != null)
						{
							if (setting.Equals(OZ.R(6189)))
							{
								// When the stored setting matches OZ.R(6189) and a second setting
								// holds text, a bold label and that text are drawn 125 units above
								// the bottom (30 or 55 for one province). For example, a page
								// height of 1100 puts the label at y 975 and the text at 990 on
								// paper.
								int offset = 125;
								if (province.Equals(OZ.R(37921)))
								{
									offset = ppe != null ? 30 : 55;
								}
								setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(279209));
								if (setting != null)
								{
									if (setting.Length > 0)
									{
										if (ppe != null)
										{
											position = new PointF(32f, (float)(pageHeight - offset));
											this.DrawText(ppe, OZ.R(279236), 10f, position, true);
											position = new PointF(40f, (float)(pageHeight - offset + 15));
											this.DrawText(ppe, setting, 10f, position);
										}
										else
										{
											position = new PointF(28f, (float)(pageHeight - offset + 40));
											this.DrawText(pdfTarget, OZ.R(279236), 10f, position, true);
											position = new PointF(38f, (float)(pageHeight - offset + 50));
											this.DrawText(pdfTarget, setting, 10f, position);
										}
									}
								}
							}
						}
					}
				}

				// The same label block for three other page markers, placed 210 units above the
				// bottom.
				if (JIR.WI != ZFR.None)
				{
					if (pageFile.IndexOf(OZ.R(279259)) != -1 || pageFile.IndexOf(OZ.R(279274)) != -1 || pageFile.IndexOf(OZ.R(279289)) != -1)
					{
						PointF position = new PointF(520f, (float)(pageHeight - 20));
						string setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(279304));
						if (setting != null)
						{
							if (setting.Equals(OZ.R(6189)))
							{
								int offset = 210;
								setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(279325));
								if (setting != null)
								{
									if (setting.Length > 0)
									{
										if (ppe != null)
										{
											position = new PointF(32f, (float)(pageHeight - offset));
											this.DrawText(ppe, OZ.R(279236), 10f, position, true);
											position = new PointF(40f, (float)(pageHeight - offset + 15));
											this.DrawText(ppe, setting, 10f, position);
										}
										else
										{
											position = new PointF(28f, (float)(pageHeight - offset + 15));
											this.DrawText(pdfTarget, OZ.R(279236), 10f, position, true);
											position = new PointF(38f, (float)(pageHeight - offset + 25));
											this.DrawText(pdfTarget, setting, 10f, position);
										}
									}
								}
							}
						}
					}
				}

				if (pageFile.IndexOf(OZ.R(279352)) == -1 && pageFile.IndexOf(OZ.R(279359)) == -1)
				{
					int pageNumber = 0;
					string numberedName, shortName;
					// Numbers are tried from 19 down to 1 so that a two-digit name such as one
					// ending in 12 is matched before the one-digit name ending in 1, which it
					// contains.
					for (int number = 19; number >= 1; number--)
					{
						numberedName = OZ.R(279368) + Convert.ToString(number);
						shortName = OZ.R(26275) + Convert.ToString(number);
						if (pageFile.IndexOf(numberedName) != -1 || pageFile.IndexOf(shortName) != -1)
						{
							pageNumber = number;
							break;
						}
					}
					// Page captions are left off DataMatrix runs and custom selections.
					if (pageNumber != 0 && !this.dataMatrixPrepared && !customSelectionRadio.Checked)
					{
						PointF position = new PointF(350f, (float)(pageHeight - 20));
						if (ppe != null)
						{
							this.DrawText(ppe, this.GetPageCaption(pageNumber, pageFile), 9f, position);
						}
						else
						{
							position = new PointF(280f, (float)(pageHeight - 10));
							this.DrawText(pdfTarget, this.GetPageCaption(pageNumber, pageFile), 9f, position);
						}
					}
				}
				else if (generatedForms != null)
				{
					// On generated-form runs, the marked page gets a bold line with JIR.M.B when
					// the value is non-zero and the text is exactly 8 characters long.
					if (pageFile.IndexOf(OZ.R(278721)) != -1)
					{
						if (JIR.WI != ZFR.None)
						{
							if (TaxReturn.UK(OZ.R(279371), OZ.R(279380)) != 0d)
							{
								if (JIR.M.B.Length == 8)
								{
									string text = (JIR.O == VFR.French ? OZ.R(279416) : OZ.R(279391)) + JIR.M.B;
									PointF position = new PointF(40f, 100f);
									if (ppe != null)
									{
										this.DrawText(ppe, text, 10f, position, true);
									}
									else
									{
										this.DrawText(pdfTarget, text, 10f, position, true);
									}
								}
							}
						}
					}
				}

				isGenerated = false;
				page = null;
				// Generated pages are named with the prefix plus an index, and the index is read
				// from character 5 on, matching the names BuildPageList creates.
				if (pageFile.StartsWith(OZ.R(279441)))
				{
					isGenerated = true;
					int formIndex = Convert.ToInt32(pageFile.Substring(5));
					if (ppe == null)
					{
						page = new NGJ(TaxReturn, this.pageIds[this.pageIndex], 595, 770, 0, generatedForms[formIndex] as VHJ, true);
					}
					else
					{
						page = new NGJ(TaxReturn, this.pageIds[this.pageIndex], pageSize.Q, pageSize.W, 0, generatedForms[formIndex] as VHJ, true);
					}
				}
				else if (ppe == null)
				{
					page = new NGJ(TaxReturn, this.pageIds[this.pageIndex], 595, 770, 0f, this.skeleton + pageFile, true);
				}
				else
				{
					page = new NGJ(TaxReturn, this.pageIds[this.pageIndex], pageSize.Q, pageSize.W, 0f, this.skeleton + pageFile, true);
				}

				// Generated pages are prepared under the BR bracket; a preparation error is
				// ignored and the page is still drawn.
				if (isGenerated)
				{
					TaxReturn.BR = true;
					((QZ)this.TaxForm).VP();
				}
				try
				{
					page.IS();
				}
				catch (Exception)
				{
				}
				finally
				{
					if (isGenerated)
					{
						((QZ)this.TaxForm).UE();
						TaxReturn.BR = false;
					}
				}

				// pageIndex advances before drawing, so a page that fails to draw is skipped
				// instead of being tried again.
				this.pageIndex++;

				try
				{
					if (isGenerated)
					{
						AGJ.XA = true;
					}
					if (ppe != null)
					{
						// The page is scaled from the 850 by 1100 design space to the real page; a
						// page flagged GI is translated by the page width and rotated 90 degrees,
						// printing it in landscape.
						float xScale = pageSize.L / 850f;
						float yScale = pageSize.C / 1100f;
						GraphicsState state = ppe.Graphics.Save();
						if (page.GI)
						{
							ppe.Graphics.TranslateTransform((float)pageSize.L, 0f);
							ppe.Graphics.RotateTransform(90f);
						}
						ppe.Graphics.ScaleTransform(xScale, yScale);
						// VHJ.U is set only while a federal print page draws and is cleared right
						// after.
						if (federalPrint)
						{
							VHJ.U = true;
						}
						page.BI(ppe.Graphics, 0, 0);
						VHJ.U = false;
						ppe.Graphics.Restore(state);
						((Component)page).Dispose();
					}
					else
					{
						if (page.GI)
						{
							pdfTarget.U.Save();
							pdfTarget.U.TranslateTransform((float)pageSize.L, 0d);
							pdfTarget.U.RotateTransform(90d);
						}
						if (federalPrint)
						{
							VHJ.U = true;
						}
						page.FS(pdfTarget.U, 0, 10, (string)null, (Bitmap)null);
						VHJ.U = false;
						if (page.GI)
						{
							pdfTarget.U.Restore();
						}
						((Component)page).Dispose();
					}
				}
				catch (Exception)
				{
				}
				finally
				{
					AGJ.XA = false;
				}

				// More entries left means another call; at the end the run state resets, so the
				// next print starts from the first page.
				if (this.pageIndex < pageFiles.Count)
				{
					if (ppe != null)
					{
						ppe.HasMorePages = true;
					}
					else
					{
						pdfTarget.S = true;
					}
					startOfPrint = false;
				}
				else
				{
					if (ppe != null)
					{
						ppe.HasMorePages = false;
					}
					else
					{
						pdfTarget.S = false;
					}
					startOfPrint = true;
					this.pageIndex = 0;
				}
			}
			catch (Exception ex)
			{
				if (ppe != null)
				{
					ppe.HasMorePages = false;
				}
				else
				{
					pdfTarget.S = false;
				}
				startOfPrint = true;
				this.pageIndex = 0;
				TaxReturn.KJ(QAU.Error, WAU.PrintWizard, ex.Message);
			}
			GC.Collect();
		}

		/// <summary>
		/// Writes the summary header into the rich text box. Each SelectionFont assignment followed
		/// by SelectedText appends styled text at the caret, so the order of these pairs is the
		/// order of the text.
		/// </summary>
		private void WriteSummaryHeader()
		{
			bool english = JIR.O == VFR.English;
			bool provincial = provincialReturnRadio.Checked;
			string initial = "";
			try
			{
				initial = ((object)TaxReturn.MK(OZ.R(5918), OZ.R(137587))).ToString();
			}
			catch (Exception)
			{
			}
			// An empty initial becomes a single separator; a non-empty one is wrapped in
			// separators, so first name, initial and last name stay apart.
			if (initial.Length == 0)
			{
				initial = OZ.R(5954);
			}
			else
			{
				initial = OZ.R(5954) + initial + OZ.R(5954);
			}
			string fullName = ((object)TaxReturn.MK(OZ.R(5918), OZ.R(5935))).ToString() + initial + ((object)TaxReturn.MK(OZ.R(5918), OZ.R(5957)))?.ToString();
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 12f, FontStyle.Bold);
			this.summaryTextBox.SelectedText = OZ.R(279467);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 12f);
			this.summaryTextBox.SelectedText = NM.VS.II + OZ.R(105539);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 12f, FontStyle.Bold);
			this.summaryTextBox.SelectedText = english ? OZ.R(278987) : OZ.R(278976);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 12f);
			this.summaryTextBox.SelectedText = fullName + OZ.R(105539);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 12f, FontStyle.Bold);
			this.summaryTextBox.SelectedText = OZ.R(279488);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 12f);
			this.summaryTextBox.SelectedText = DateTime.Today.ToShortDateString() + OZ.R(279501);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
			// The balance is read from the federal field, or from a provincial field when the
			// provincial radio is checked; only a positive value adds the extra note.
			double balance = TaxReturn.UK(OZ.R(45320), OZ.R(279508));
			if (provincial)
			{
				balance = TaxReturn.UK(OZ.R(5909), OZ.R(26210));
			}
			if (balance > 0d)
			{
				this.summaryTextBox.SelectedText = english ? OZ.R(279923) : OZ.R(279523);
			}
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Underline);
			string returnName = OZ.R(280321);
			if (provincial)
			{
				returnName = OZ.R(280326);
			}
			this.summaryTextBox.SelectedText = english ? OZ.R(280576) + returnName + OZ.R(280677) : OZ.R(280333) + returnName + OZ.R(280446);
			if (provincial)
			{
				if (english)
				{
					this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Bold);
					this.summaryTextBox.SelectedText = OZ.R(280784);
					this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
					this.summaryTextBox.SelectedText = OZ.R(280916);
				}
				else
				{
					this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Bold);
					this.summaryTextBox.SelectedText = OZ.R(281003);
					this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
					this.summaryTextBox.SelectedText = OZ.R(281100);
				}
			}
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
			if (!provincial)
			{
				this.summaryTextBox.SelectedText = english ? OZ.R(281604) : OZ.R(281248);
			}
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
			if (!provincial)
			{
				this.summaryTextBox.SelectedText = english ? OZ.R(282146) : OZ.R(281928);
			}
			else
			{
				this.summaryTextBox.SelectedText = english ? OZ.R(282576) : OZ.R(282326);
			}
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
			this.summaryTextBox.SelectionBullet = true;
			if (!provincial)
			{
				this.summaryTextBox.SelectedText = english ? OZ.R(282877) : OZ.R(282768);
			}
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
			this.summaryTextBox.SelectedText = english ? OZ.R(283112) : OZ.R(282962);
			if (TaxReturn.UK(OZ.R(45220), OZ.R(283260)) != 0d)
			{
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
				this.summaryTextBox.SelectedText = english ? OZ.R(283503) : OZ.R(283275);
			}
		}

		/// <summary>
		/// Writes a localized set of notes in the same appending style; one paragraph appears only
		/// when a provincial amount is non-zero.
		/// </summary>
		private void WriteAlternateSummaryNotes()
		{
			bool english = JIR.O == VFR.English;
			this.summaryTextBox.SelectionFont = new Font(OZ.R(8946), 14f);
			this.summaryTextBox.SelectedText = english ? OZ.R(283931) : OZ.R(283709);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Bold);
			this.summaryTextBox.SelectedText = english ? OZ.R(284377) : OZ.R(284137);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Bold);
			this.summaryTextBox.SelectedText = english ? OZ.R(284835) : OZ.R(284581);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
			if (TaxReturn.UK(OZ.R(5909), OZ.R(26210)) != 0d)
			{
				this.summaryTextBox.SelectedText = english ? OZ.R(285521) : OZ.R(285035);
			}
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Underline);
			this.summaryTextBox.SelectedText = english ? OZ.R(286241) : OZ.R(285993);
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
			this.summaryTextBox.SelectedText = english ? OZ.R(286805) : OZ.R(286455);
		}

		private void summaryPage_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Rebuilds the page list every time the summary page is entered, so it reflects the
		/// current choices; errors are logged with their stack trace instead of being shown.
		/// </summary>
		private void summaryPage_Enter(object sender, System.EventArgs e)
		{
			try
			{
				this.BuildPageList(sender, e);
			}
			catch (Exception ex)
			{
				TaxReturn.KJ(QAU.Error, WAU.PrintWizard, ex.Message + OZ.R(105539) + ex.StackTrace);
			}
		}

		/// <summary>
		/// Builds pageFiles and pageIds in print order and lists each form in the summary. Federal
		/// filing copies start with two fixed entries, then the generated forms, then the main
		/// form's file and the forms matching a prefix or the main form. Then come the provincial
		/// forms, forms for a return outside the OZ.R(55759) province, the remaining federal forms,
		/// the DataMatrix placeholder with the provincial data forms, and finally any generated
		/// client-copy forms.
		/// </summary>
		private void BuildPageList(object sender, System.EventArgs e)
		{
			bool english = JIR.O == VFR.English;
			bool provincial = provincialReturnRadio.Checked;
			pageFiles = new System.Collections.Specialized.StringCollection();
			generatedForms = null;
			this.summaryTextBox.Clear();
			this.summaryTextBox.BulletIndent = 30;
			this.WriteSummaryHeader();
			// pageIds has room for 300 pages; a longer list throws IndexOutOfRangeException.
			this.pageIds = new int[300];
			int count = 0;
			System.Collections.Specialized.StringCollection federalForms = new System.Collections.Specialized.StringCollection();
			E[] federalEntries = this.FederalSubset.TA;

			if (!provincialReturnRadio.Checked)
			{
				if (this.clientCopyRadio.Checked)
				{
					federalForms = this.FederalSubset.QA(this.TaxForm);
				}
				else
				{
					pageFiles.Add(UI.QK);
					pageFiles.Add(((KI)this.ProvincialSubset).XA);
					this.pageIds[1] = -1;
					this.pageIds[0] = -1;
					count = 2;
					L generator = new L(TaxReturn);
					TaxReturn.BR = true;
					((QZ)this.TaxForm).VP();
					try
					{
						// Errors from the generators are ignored; whatever forms were generated
						// before the error still get pages.
						this.FederalSubset.DA(this.TaxForm, generator);
						((KI)this.ProvincialSubset).DA(this.TaxForm, generator);
					}
					catch (Exception)
					{
					}
					finally
					{
						((QZ)this.TaxForm).UE();
						TaxReturn.BR = false;
					}
					generatedForms = generator.JS;
					int generatedIndex = 0;
					foreach (object generated in generatedForms)
					{
						this.pageIds[count] = -1;
						pageFiles.Add(OZ.R(279441) + generatedIndex.ToString());
						count++;
						generatedIndex++;
					}
					E mainEntry = this.FederalSubset.FJ(OZ.R(38214));
					// FI[7] of the main entry is its page file, added right after the generated
					// forms.
					pageFiles.Add(mainEntry.FI[7]);
					this.pageIds[count] = -1;
					count++;
					federalForms = this.FederalSubset.ZA(this.TaxForm);
				}

				foreach (string form in federalForms)
				{
					if (form.StartsWith(OZ.R(287091)) || form.Equals(OZ.R(38214)))
					{
						foreach (E entry in federalEntries)
						{
							if (entry.C.Equals(form))
							{
								this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
								this.summaryTextBox.SelectedText = entry.WI + OZ.R(23841) + entry.QI + OZ.R(42953);
								// entry.GI appends the entry's page files to pageFiles and returns
								// their ids, and the loop copies the ids for just the newly added
								// files into pageIds at the same positions.
								int firstNew = pageFiles.Count;
								int[] ids = entry.GI(pageFiles);
								for (int i = firstNew, j = 0; i < pageFiles.Count; i++, j++)
								{
									this.pageIds[count++] = ids[j];
								}
							}
						}
					}
				}
			}

			if (provincial)
			{
				System.Collections.Specialized.StringCollection provincialForms = ((KI)this.ProvincialSubset).NA;
				E[] provincialEntries = ((KI)this.ProvincialSubset).TA;
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
				this.summaryTextBox.SelectedText = english ? OZ.R(287189) : OZ.R(287096);
				foreach (string form in provincialForms)
				{
					foreach (E entry in provincialEntries)
					{
						if (entry.C.Equals(form))
						{
							this.summaryTextBox.SelectedText = entry.WI + OZ.R(23841) + entry.QI + OZ.R(42953);
							int firstNew = pageFiles.Count;
							int[] ids = entry.GI(pageFiles);
							for (int i = firstNew, j = 0; i < pageFiles.Count; i++, j++)
							{
								this.pageIds[count++] = ids[j];
							}
						}
					}
				}
			}

			if (!TaxReturn.HU.Equals(OZ.R(55759)))
			{
				System.Collections.Specialized.StringCollection provincialForms;
				if (this.clientCopyRadio.Checked)
				{
					provincialForms = ((KI)this.ProvincialSubset).NA;
				}
				else
				{
					provincialForms = ((KI)this.ProvincialSubset).QA(this.TaxForm);
				}
				E[] provincialEntries = ((KI)this.ProvincialSubset).TA;
				foreach (string form in provincialForms)
				{
					foreach (E entry in provincialEntries)
					{
						if (entry.C.Equals(form))
						{
							this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
							this.summaryTextBox.SelectedText = entry.WI + OZ.R(23841) + entry.QI + OZ.R(42953);
							int firstNew = pageFiles.Count;
							int[] ids = entry.GI(pageFiles);
							for (int i = firstNew, j = 0; i < pageFiles.Count; i++, j++)
							{
								this.pageIds[count++] = ids[j];
							}
						}
					}
				}
			}

			foreach (string form in federalForms)
			{
				if (!form.StartsWith(OZ.R(287091)) && !form.Equals(OZ.R(38214)))
				{
					foreach (E entry in federalEntries)
					{
						if (entry.C.Equals(form))
						{
							this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
							this.summaryTextBox.SelectedText = entry.WI + OZ.R(23841) + entry.QI + OZ.R(42953);
							int firstNew = pageFiles.Count;
							int[] ids = entry.GI(pageFiles);
							for (int i = firstNew, j = 0; i < pageFiles.Count; i++, j++)
							{
								this.pageIds[count++] = ids[j];
							}
						}
					}
				}
			}

			if (provincial && provincialReturnRadio.Checked)
			{
				System.Collections.Specialized.StringCollection dataForms = this.clientCopyRadio.Checked ? ((KI)this.ProvincialSubset).EA(this.TaxForm) : ((KI)this.ProvincialSubset).ZA(this.TaxForm);
				E[] provincialEntries = ((KI)this.ProvincialSubset).TA;
				// The placeholder gets id -1; PrintNextPage turns it into DataMatrix pages or
				// skips it.
				pageFiles.Add(OZ.R(278455));
				this.pageIds[count++] = -1;
				foreach (string form in dataForms)
				{
					foreach (E entry in provincialEntries)
					{
						if (entry.C.Equals(form))
						{
							this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
							this.summaryTextBox.SelectedText = entry.WI + OZ.R(23841) + entry.QI + OZ.R(42953);
							this.summaryTextBox.SelectionBullet = true;
							int firstNew = pageFiles.Count;
							int[] ids = entry.GI(pageFiles);
							for (int i = firstNew, j = 0; i < pageFiles.Count; i++, j++)
							{
								this.pageIds[count++] = ids[j];
							}
						}
					}
				}
				this.summaryTextBox.SelectedText = english ? OZ.R(287438) : OZ.R(287258);
				this.summaryTextBox.SelectedText = english ? OZ.R(287780) : OZ.R(287588);
				if (this.clientCopyRadio.Checked)
				{
					L generator = new L(TaxReturn);
					generator.SS(true);
					KJ.M(generator, TaxReturn);
					generatedForms = generator.JS;
					int generatedIndex = 0;
					foreach (object generated in generatedForms)
					{
						this.pageIds[count] = -1;
						pageFiles.Add(OZ.R(279441) + generatedIndex.ToString());
						count++;
						generatedIndex++;
					}
				}
			}
			else if (this.clientCopyRadio.Checked)
			{
				L generator = new L(TaxReturn);
				generator.SS(false);
				KJ.T(generator, TaxReturn);
				generatedForms = generator.JS;
				int generatedIndex = 0;
				foreach (object generated in generatedForms)
				{
					this.pageIds[count] = -1;
					pageFiles.Add(OZ.R(279441) + generatedIndex.ToString());
					count++;
					generatedIndex++;
				}
			}

			this.summaryTextBox.SelectionBullet = false;
			this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Bold);
			if (JIR.O == VFR.English)
			{
				this.summaryTextBox.SelectedText = OZ.R(287942);
				this.summaryTextBox.SelectionBullet = true;
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
				this.summaryTextBox.SelectedText = OZ.R(287995);
				if (!provincial)
				{
					this.summaryTextBox.SelectedText = OZ.R(288112);
					this.summaryTextBox.SelectedText = OZ.R(288268);
					this.summaryTextBox.SelectedText = OZ.R(288568);
					this.summaryTextBox.SelectedText = OZ.R(288778);
					this.summaryTextBox.SelectedText = OZ.R(288968);
				}
				else
				{
					this.summaryTextBox.SelectedText = OZ.R(289232);
					this.summaryTextBox.SelectedText = OZ.R(289366);
				}
				this.summaryTextBox.SelectedText = OZ.R(289572);
				this.summaryTextBox.SelectionBullet = false;
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Bold);
				this.summaryTextBox.SelectedText = OZ.R(289832);
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
				this.summaryTextBox.SelectedText = OZ.R(289921);
			}
			else
			{
				this.summaryTextBox.SelectedText = OZ.R(290040);
				this.summaryTextBox.SelectionBullet = true;
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
				this.summaryTextBox.SelectedText = OZ.R(290101);
				this.summaryTextBox.SelectedText = OZ.R(290220);
				this.summaryTextBox.SelectedText = OZ.R(290392);
				this.summaryTextBox.SelectedText = OZ.R(290576);
				this.summaryTextBox.SelectedText = OZ.R(290850);
				this.summaryTextBox.SelectionBullet = false;
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Bold);
				this.summaryTextBox.SelectedText = OZ.R(291196);
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
				this.summaryTextBox.SelectedText = OZ.R(291297);
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f, FontStyle.Bold);
				this.summaryTextBox.SelectedText = OZ.R(291445);
				this.summaryTextBox.SelectionColor = Color.Red;
				this.summaryTextBox.SelectedText = OZ.R(291464);
				this.summaryTextBox.SelectionColor = Color.Black;
				this.summaryTextBox.SelectedText = OZ.R(291477) + (!provincial ? OZ.R(291712) : OZ.R(291683));
				this.summaryTextBox.SelectionFont = new Font(OZ.R(279452), 10f);
				if (!provincial)
				{
					this.summaryTextBox.SelectedText = OZ.R(291727);
					this.summaryTextBox.SelectedText = OZ.R(291893);
				}
				else
				{
					this.summaryTextBox.SelectedText = OZ.R(292101);
					this.summaryTextBox.SelectedText = OZ.R(292399);
				}
			}
			// The printing position is reset so the next run starts at the first entry of the new
			// list.
			this.pageIndex = 0;
		}

		/// <summary>
		/// Hides all navigation and prints as soon as the page is shown; DoPrint enables Finish
		/// again when it is done.
		/// </summary>
		private void printPage_Enter(object sender, System.EventArgs e)
		{
			wizardControl.ShowBackButton = WizardControl.Status.No;
			wizardControl.ShowNextButton = WizardControl.Status.No;
			wizardControl.ShowCancelButton = WizardControl.Status.No;
			wizardControl.EnableFinishButton = WizardControl.Status.No;
			this.DoPrint();
		}

		/// <summary>
		/// Sets a waiting message for the printer and preview modes, then prints; the PDF mode
		/// shows no message until DoPrint finishes.
		/// </summary>
		private void printStatusPage_Enter(object sender, System.EventArgs e)
		{
			wizardControl.ShowBackButton = WizardControl.Status.No;
			wizardControl.ShowNextButton = WizardControl.Status.No;
			wizardControl.ShowCancelButton = WizardControl.Status.No;
			wizardControl.EnableFinishButton = WizardControl.Status.No;
			if (JIR.O == VFR.English)
			{
				if (this.printerRadio.Checked)
				{
					printStatusLabel.Text = OZ.R(292563);
				}
				else if (previewRadio.Checked)
				{
					printStatusLabel.Text = OZ.R(292634);
				}
			}
			else if (this.printerRadio.Checked)
			{
				printStatusLabel.Text = OZ.R(292709);
			}
			else if (previewRadio.Checked)
			{
				printStatusLabel.Text = OZ.R(292824);
			}
			this.DoPrint();
		}

		/// <summary>
		/// Carries out the chosen output mode and then resets the run state. Printer: a print
		/// dialog, then the chosen printer name is copied onto the document. Preview: a dialog no
		/// larger than 800 by 1000 or the working area. PDF: a save dialog and a loop that draws
		/// one Letter page per call until the page code reports no more pages.
		/// </summary>
		private void DoPrint()
		{
			startOfPrint = true;
			if (this.printerRadio.Checked)
			{
				this.printDialog1.UseEXDialog = true;
				this.printDialog1.Document = this.printDocument1;
				if (this.printDialog1.ShowDialog(this) == DialogResult.OK)
				{
					try
					{
						this.printDocument1.PrinterSettings.PrinterName = this.printDialog1.PrinterSettings.PrinterName;
						this.printDocument1.Print();
					}
					catch (Exception ex)
					{
						TaxReturn.KJ(QAU.Error, WAU.PrintWizard, ex.Message);
					}
				}
				if (JIR.O == VFR.English)
				{
					printStatusLabel.Text = OZ.R(292927);
				}
				else
				{
					printStatusLabel.Text = OZ.R(293059);
				}
			}
			else if (previewRadio.Checked)
			{
				try
				{
					Rectangle workingArea = Screen.GetWorkingArea(this);
					new PrintPreviewDialog
					{
						Document = this.printDocument1,
						UseAntiAlias = true,
						Height = workingArea.Height < 1000 ? workingArea.Height : 1000,
						Width = workingArea.Width < 800 ? workingArea.Width : 800,
						Top = 0
					}.ShowDialog(this);
				}
				catch (Exception ex)
				{
					TaxReturn.KJ(QAU.Error, WAU.PrintWizard, ex.Message);
				}
				if (JIR.O == VFR.English)
				{
					printStatusLabel.Text = OZ.R(293219);
				}
				else
				{
					printStatusLabel.Text = OZ.R(293353);
				}
			}
			else
			{
				try
				{
					string firstName = ((object)TaxReturn.MK(OZ.R(5918), OZ.R(5935))).ToString();
					string lastName = ((object)TaxReturn.MK(OZ.R(5918), OZ.R(5957))).ToString();
					// The file name takes at most 8 characters of each name; for example,
					// ABCDEFGHIJ and XYZ give ABCDEFGHXYZ before separators are replaced and the
					// text is uppercased.
					int firstLength = firstName.Length > 8 ? 8 : firstName.Length;
					int lastLength = lastName.Length > 8 ? 8 : lastName.Length;
					string strFileName = firstName.Substring(0, firstLength) + lastName.Substring(0, lastLength);
					strFileName = strFileName.Replace(OZ.R(5954), OZ.R(17199));
					strFileName = strFileName.Replace(OZ.R(17202), OZ.R(17199));
					strFileName = strFileName.ToUpper() + OZ.R(293541) + (provincialReturnRadio.Checked ? OZ.R(293552) : "") + OZ.R(38739);
					saveFileDialogPdf.Filter = OZ.R(15085);
					saveFileDialogPdf.FileName = strFileName;
					string saveDir = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(293559));
					// A remembered folder is used only when it still exists; otherwise the dialog
					// starts in the default save folder.
					if (saveDir == null || saveDir.Length == 0 || !Directory.Exists(saveDir))
					{
						saveFileDialogPdf.InitialDirectory = ZenleRex.TaxEngine.ApplicationStorage.NetFileSaveDir;
					}
					else
					{
						saveFileDialogPdf.InitialDirectory = saveDir;
					}
					DialogResult dlgResult;
					try
					{
						dlgResult = saveFileDialogPdf.ShowDialog(this);
					}
					catch (Exception)
					{
						// If the dialog throws on its first try, it is shown again with
						// AutoUpgradeEnabled turned off.
						saveFileDialogPdf.AutoUpgradeEnabled = false;
						dlgResult = saveFileDialogPdf.ShowDialog(this);
					}
					if (dlgResult == DialogResult.Cancel)
					{
						wizardControl.EnableFinishButton = WizardControl.Status.Yes;
						if (JIR.O == VFR.English)
						{
							printStatusLabel.Text = OZ.R(293572);
						}
						else
						{
							printStatusLabel.Text = OZ.R(293663);
						}
						return;
					}
					strFileName = saveFileDialogPdf.FileName;
					// The folder part of the chosen path, up to the last separator, is stored for
					// the next save.
					ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(293559), strFileName.Substring(0, strFileName.LastIndexOf(OZ.R(73056))));
					this.Cursor = Cursors.WaitCursor;	//Set the cursor to wait
					PdfSharp.Pdf.PdfDocument pdfDoc = new PdfSharp.Pdf.PdfDocument();
					QQ gfx = null;
					// Each pass adds a page and hands it to the print handler; the loop runs while
					// the handler sets QQ.S, so the last page added is the one where S became
					// false.
					do
					{
						PdfSharp.Pdf.PdfPage page = pdfDoc.AddPage();
						page.Size = PdfSharp.PageSize.Letter;
						gfx = new QQ(PdfSharp.Drawing.XGraphics.FromPdfPage(page), page);
						printDocument1_PrintPage(this, gfx);
					}
					while (gfx.S);
					pdfDoc.Save(strFileName);
				}
				catch (Exception ex)
				{
					TaxReturn.KJ(QAU.Error, WAU.PrintWizard, ex.Message);
				}
				finally
				{
					this.Cursor = Cursors.Default;	//Set Back to default
				}
				if (JIR.O == VFR.English)
				{
					printStatusLabel.Text = OZ.R(293782);
				}
				else
				{
					printStatusLabel.Text = OZ.R(293924);
				}
			}
			// The run state is reset even after a cancel or an error, so printing again starts
			// from the beginning.
			startOfPrint = true;
			this.pageIndex = 0;
			wizardControl.EnableFinishButton = WizardControl.Status.Yes;
		}

		/// <summary>
		/// Hides the wizard instead of closing it, after removing the static watermark handler; a
		/// delegate made from the same method and instance compares equal, so the removal matches
		/// the constructor's subscription.
		/// </summary>
		private void wizardControl_FinishClick(object sender, System.EventArgs e)
		{
			if (this.showWatermark)
			{
				VHJ.S -= new VHJ.CHJ(this.DrawWatermark);
			}
			GHJ.AS = false;
			this.Hide();
		}

		/// <summary>
		/// Moves forward past every page tagged with the skip marker, stopping at the last page or
		/// at a page with a null tag. If the result is not simply the next page, the default move
		/// is cancelled and the page is set directly. Example: from page 3, with pages 4 and 5
		/// tagged, the wizard lands on page 6.
		/// </summary>
		private void wizardControl_NextClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int newIndex = wizardControl.SelectedIndex;
			do
			{
				if (newIndex++ >= wizardControl.WizardPages.Count - 1)
				{
					break;
				}
				if (wizardControl.WizardPages[newIndex].Tag == null)
				{
					break;
				}
			}
			while (wizardControl.WizardPages[newIndex].Tag.Equals(OZ.R(26272)));
			if (newIndex != wizardControl.SelectedIndex + 1)
			{
				e.Cancel = true;
				wizardControl.SelectedIndex = newIndex;
			}
		}

		/// <summary>
		/// Mirror of the Next handler, walking backward past tagged pages.
		/// </summary>
		private void wizardControl_BackClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int newIndex = wizardControl.SelectedIndex;
			do
			{
				if (newIndex-- <= 0)
				{
					break;
				}
				if (wizardControl.WizardPages[newIndex].Tag == null)
				{
					break;
				}
			}
			while (wizardControl.WizardPages[newIndex].Tag.Equals(OZ.R(26272)));
			if (newIndex != wizardControl.SelectedIndex - 1)
			{
				e.Cancel = true;
				wizardControl.SelectedIndex = newIndex;
			}
		}

		private void wizardControl_CancelClick(object sender, System.EventArgs e)
		{
			if (this.showWatermark)
			{
				VHJ.S -= new VHJ.CHJ(this.DrawWatermark);
			}
			GHJ.AS = false;
			this.Hide();
		}

		/// <summary>
		/// On closing, also removes the watermark handler, clears GHJ.AS and calls TaxReturn.CK().
		/// </summary>
		private void OG_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.showWatermark)
			{
				VHJ.S -= new VHJ.CHJ(this.DrawWatermark);
			}
			GHJ.AS = false;
			TaxReturn.CK();
		}

		private void ShowPrintMethodHelp(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (JIR.O == VFR.French)
			{
				Help.ShowHelp(this, OZ.R(294094));
				return;
			}
			Help.ShowHelp(this, OZ.R(294165));
		}

		/// <summary>
		/// Rewrites the notes each time the page is entered; a line starting with one of two
		/// markers is written without a bullet and with its marker replaced, and every other line
		/// is bulleted.
		/// </summary>
		public void barcodePage_Enter(object sender, System.EventArgs e)
		{
			this.barcodeNotesTextBox.Clear();

			string[] notes;
			if (JIR.O == VFR.French)
			{
				notes = BarcodeNotesFrench;
			}
			else
			{
				notes = BarcodeNotesEnglish;
			}

			this.barcodeNotesTextBox.SelectionFont = new System.Drawing.Font(OZ.R(279452), 9f, System.Drawing.FontStyle.Regular);
			foreach (string note in notes)
			{
				string newText = note;

				if (newText.StartsWith(OZ.R(294236)))
				{
					this.barcodeNotesTextBox.SelectionBullet = false;
					newText = newText.Replace(OZ.R(294236), OZ.R(294239));
				}
				else if (newText.StartsWith(OZ.R(294246)))
				{
					this.barcodeNotesTextBox.SelectionBullet = false;
					newText = newText.Replace(OZ.R(294246), OZ.R(294249));
				}
				else
				{
					this.barcodeNotesTextBox.SelectionBullet = true;
				}

				this.barcodeNotesTextBox.SelectedText = newText + OZ.R(42953);
			}
		}

		private void barcodePage_Leave(object sender, System.EventArgs e)
		{
		}

		private void printPage_Leave(object sender, System.EventArgs e)
		{
		}

		private void wizardControl_Enter(object sender, System.EventArgs e)
		{
		}

		private void wizardControl_Leave(object sender, System.EventArgs e)
		{
		}

		private void additionalPagesPage_Enter(object sender, System.EventArgs e)
		{
			this.FillPageList(additionalPagesListBox, AdditionalPages);
		}

		private void additionalPagesPage_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Passed to each form-group control; it removes the watermark handler, hides the wizard
		/// and asks the return to open the named form.
		/// </summary>
		private void OpenFormFromDocument(object sender, string formName)
		{
			if (this.showWatermark)
			{
				VHJ.S -= new VHJ.CHJ(this.DrawWatermark);
			}
			GHJ.AS = false;
			this.Hide();
			TaxReturn.IJ(this, formName);
		}

		/// <summary>
		/// Rebuilds the panel on every entry, stacking controls from the top: an FSR.S group gets a
		/// KQ label, and any other group gets a JQ control wired to open its form. The JQ
		/// constructor used depends on whether group.T is null.
		/// </summary>
		private void formGroupsPage_Enter(object sender, System.EventArgs e)
		{
			if (FormGroups == null)
			{
				return;
			}
			formGroupsPanel.Controls.Clear();
			PIR openForm = new PIR(this.OpenFormFromDocument);
			int top = 0;
			int left = 8;
			foreach (object item in FormGroups)
			{
				FSR group = item as FSR;
				if ((object)group != null)
				{
					if (group.O == FSR.S)
					{
						KQ noteLabel = new KQ(TaxReturn);
						noteLabel.II = group.U;
						noteLabel.Location = new Point(left, top);
						formGroupsPanel.Controls.Add(noteLabel);
						top += noteLabel.Height;
					}
					else
					{
						JQ returnDoc = null;
						if (group.T == null)
						{
							returnDoc = new JQ(TaxReturn, group.R, group.A, group.N, group.K);
						}
						else
						{
							returnDoc = new JQ(TaxReturn, group.R, group.A, group.N, group.T, group.M);
						}
						returnDoc.II = group.U;
						returnDoc.Location = new Point(left, top);
						returnDoc.O += openForm;
						formGroupsPanel.Controls.Add(returnDoc);
						top += returnDoc.Height;
					}
				}
			}
		}

		private void formGroupsPage_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The barcode page gets OZ.R(6189), a tag other than the skip marker, while barcodeAllowed
		/// is true, and the skip marker otherwise.
		/// </summary>
		private void UpdateBarcodePageTag(object sender, System.EventArgs e)
		{
			if (this.barcodeAllowed)
			{
				this.barcodePage.Tag = OZ.R(6189);
				return;
			}
			this.barcodePage.Tag = OZ.R(26272);
		}

		/// <summary>
		/// Moves every selected available row into the selected grid at its order position, removes
		/// the originals only after the loop so SelectedRows is not changed while it is enumerated,
		/// and then rebuilds the page list.
		/// </summary>
		private void addButton_Click(object sender, System.EventArgs e)
		{
			ArrayList movedRows = new ArrayList();
			foreach (DataGridViewRow row in availableGrid.SelectedRows)
			{
				int index = this.FindInsertIndex(selectedGrid.Rows, Convert.ToInt32(row.Cells[OZ.R(274742)].Value.ToString()));
				selectedGrid.Rows.Insert(index, 1);
				DataGridViewRow newRow = selectedGrid.Rows[index];
				newRow.Cells[OZ.R(274720)].Value = availableGrid.Rows[row.Index].Cells[OZ.R(274711)].Value;
				newRow.Cells[OZ.R(274731)].Value = availableGrid.Rows[row.Index].Cells[OZ.R(95613)].Value;
				newRow.Cells[OZ.R(274747)].Value = availableGrid.Rows[row.Index].Cells[OZ.R(274742)].Value;
				movedRows.Add(row);
			}
			foreach (object row in movedRows)
			{
				availableGrid.Rows.Remove((DataGridViewRow)row);
			}
			this.RebuildPageListFromSelection();
		}

		/// <summary>
		/// Returns the index of the first row whose order is greater, or the row count when there
		/// is none; rows with a non-numeric order are skipped. Example: with orders 10 and 30,
		/// order 20 goes to index 1, and order 30 goes after the existing 30.
		/// </summary>
		private int FindInsertIndex(DataGridViewRowCollection rows, int order)
		{
			foreach (DataGridViewRow row in rows)
			{
				int rowOrder = 0;
				if (int.TryParse(row.Cells[2].Value.ToString(), out rowOrder))
				{
					if (order < rowOrder)
					{
						return rows.IndexOf(row);
					}
				}
			}
			return rows.Count;
		}

		private void removeButton_Click(object sender, System.EventArgs e)
		{
			ArrayList movedRows = new ArrayList();
			foreach (DataGridViewRow row in selectedGrid.SelectedRows)
			{
				int index = this.FindInsertIndex(availableGrid.Rows, Convert.ToInt32(row.Cells[OZ.R(274747)].Value.ToString()));
				availableGrid.Rows.Insert(index, 1);
				DataGridViewRow newRow = availableGrid.Rows[index];
				newRow.Cells[OZ.R(274711)].Value = selectedGrid.Rows[row.Index].Cells[OZ.R(274720)].Value;
				newRow.Cells[OZ.R(95613)].Value = selectedGrid.Rows[row.Index].Cells[OZ.R(274731)].Value;
				newRow.Cells[OZ.R(274742)].Value = selectedGrid.Rows[row.Index].Cells[OZ.R(274747)].Value;
				movedRows.Add(row);
			}
			foreach (object row in movedRows)
			{
				selectedGrid.Rows.Remove((DataGridViewRow)row);
			}
			this.RebuildPageListFromSelection();
		}

		/// <summary>
		/// Rebuilds the page list from the selected grid: the main form first, wherever it appears,
		/// then every other row in grid order, looked up first among federal entries by OI and then
		/// among provincial ones.
		/// </summary>
		private void RebuildPageListFromSelection()
		{
			this.pageIds = new int[300];
			int count = 0;
			pageFiles = new System.Collections.Specialized.StringCollection();
			E[] federalEntries = this.FederalSubset.TA;
			E[] provincialEntries = ((KI)this.ProvincialSubset).TA;

			foreach (DataGridViewRow row in selectedGrid.Rows)
			{
				int order = Convert.ToInt32(row.Cells[2].Value);
				foreach (E entry in federalEntries)
				{
					if (entry.OI == order && entry.C.Equals(OZ.R(38214)))
					{
						int firstNew = pageFiles.Count;
						int[] ids = entry.GI(pageFiles);
						for (int i = firstNew, j = 0; i < pageFiles.Count; i++, j++)
						{
							this.pageIds[count++] = ids[j];
						}
						break;
					}
				}
			}

			foreach (DataGridViewRow row in selectedGrid.Rows)
			{
				int order = Convert.ToInt32(row.Cells[2].Value);
				bool found = false;
				foreach (E entry in federalEntries)
				{
					if (entry.OI == order && !entry.C.Equals(OZ.R(38214)))
					{
						int firstNew = pageFiles.Count;
						int[] ids = entry.GI(pageFiles);
						for (int i = firstNew, j = 0; i < pageFiles.Count; i++, j++)
						{
							this.pageIds[count++] = ids[j];
						}
						found = true;
						break;
					}
				}
				if (!found)
				{
					foreach (E entry in provincialEntries)
					{
						if (entry.OI == order)
						{
							int firstNew = pageFiles.Count;
							int[] ids = entry.GI(pageFiles);
							for (int i = firstNew, j = 0; i < pageFiles.Count; i++, j++)
							{
								this.pageIds[count++] = ids[j];
							}
							found = true;
							break;
						}
					}
				}
			}
			this.pageIndex = 0;
		}

		private void availableGrid_DoubleClick(object sender, System.EventArgs e)
		{
			this.addButton_Click(null, null);
		}

		private void selectedGrid_DoubleClick(object sender, System.EventArgs e)
		{
			this.removeButton_Click(null, null);
		}

		/// <summary>
		/// Colours the row according to its hidden order value: orders 11 to 79 get a pink scheme,
		/// and all others a blue one, each alternating by row parity. For example, order 50 on row
		/// 2 gets the light pink. The header row (index -1) and non-numeric orders are left alone.
		/// </summary>
		private void ColorRow(DataGridView grid, int rowIndex)
		{
			if (rowIndex == -1)
			{
				return;
			}
			DataGridViewRow row = grid.Rows[rowIndex];
			int order = 0;
			if (!int.TryParse(row.Cells[2].Value.ToString(), out order))
			{
				return;
			}
			bool highlighted = false;
			if (order > 10 && order < 80)
			{
				highlighted = true;
			}
			if (highlighted)
			{
				if (rowIndex % 2 == 0)
				{
					row.DefaultCellStyle.BackColor = Color.FromArgb(254, 210, 222);
					return;
				}
				row.DefaultCellStyle.BackColor = PHJ.B;
				return;
			}
			if (rowIndex % 2 == 0)
			{
				row.DefaultCellStyle.BackColor = PHJ.D;
				return;
			}
			row.DefaultCellStyle.BackColor = Color.FromArgb(222, 243, 255);
		}

		/// <summary>
		/// CellPainting fires for every cell, so the row colour is reapplied as rows are added,
		/// moved or sorted.
		/// </summary>
		private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			ColorRow(sender as DataGridView, e.RowIndex);
		}

		/// <summary>
		/// Turning custom selection on inserts the selection page at index 6, removes the summary
		/// page, disables the barcode and summary printing, and tags every information page and the
		/// barcode page to be skipped. Turning it off undoes all of this and retags each
		/// information page according to whether its list is empty.
		/// </summary>
		private void customSelectionRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!customSelectionRadio.Checked)
			{
				this.barcodeAllowed = true;
				printSummaryCheckBox.Checked = true;
				wizardControl.WizardPages.Remove(selectionPage);
				if (!wizardControl.WizardPages.Contains(summaryPage))
				{
					wizardControl.WizardPages.Insert(6, summaryPage);
				}
				warningsPage.Tag = WarningMessages.Count == 0 ? OZ.R(26272) : "";
				this.additionalPagesPage.Tag = AdditionalPages.Count == 0 ? OZ.R(26272) : "";
				this.formGroupsPage.Tag = FormGroups.Count == 0 ? OZ.R(26272) : "";
				additionalFormsPage.Tag = AdditionalForms.Count == 0 ? OZ.R(26272) : "";
				this.barcodePage.Tag = "";
				return;
			}
			this.barcodeAllowed = false;
			printSummaryCheckBox.Checked = false;
			wizardControl.WizardPages.Insert(6, selectionPage);
			wizardControl.WizardPages.Remove(summaryPage);
			warningsPage.Tag = OZ.R(26272);
			this.additionalPagesPage.Tag = OZ.R(26272);
			this.formGroupsPage.Tag = OZ.R(26272);
			additionalFormsPage.Tag = OZ.R(26272);
			this.barcodePage.Tag = OZ.R(26272);
		}

		/// <summary>
		/// Fills the calibration boxes from the stored settings each time the page is entered.
		/// </summary>
		private void calibrationPage_Enter(object sender, System.EventArgs e)
		{
			this.horizontalScaleTextBox.Text = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(294256));
			this.verticalScaleTextBox.Text = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(294279));
			this.horizontalOffsetTextBox.Text = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(294302));
			this.verticalOffsetTextBox.Text = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(294327));
		}

		/// <summary>
		/// Stores each box's text, including non-numeric text, and converts numbers from percent:
		/// scale 102 gives 1.02, and offset 1.5 gives 0.015. An empty or unparsable entry leaves
		/// the neutral value (1 for scale, 0 for offset). Parsing follows the current culture.
		/// </summary>
		private void calibrationPage_Leave(object sender, System.EventArgs e)
		{
			float value;
			horizontalScale = 1f;
			if (this.horizontalScaleTextBox.Text.Length != 0)
			{
				ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(294256), this.horizontalScaleTextBox.Text);
				if (float.TryParse(this.horizontalScaleTextBox.Text, out value))
				{
					horizontalScale = value / 100f;
				}
			}
			else
			{
				ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(294256), "");
			}
			verticalScale = 1f;
			if (this.verticalScaleTextBox.Text.Length != 0)
			{
				ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(294279), this.verticalScaleTextBox.Text);
				if (float.TryParse(this.verticalScaleTextBox.Text, out value))
				{
					verticalScale = value / 100f;
				}
			}
			else
			{
				ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(294279), "");
			}
			this.horizontalOffset = 0f;
			if (this.horizontalOffsetTextBox.Text.Length != 0)
			{
				ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(294302), this.horizontalOffsetTextBox.Text);
				if (float.TryParse(this.horizontalOffsetTextBox.Text, out this.horizontalOffset))
				{
					this.horizontalOffset /= 100f;
				}
			}
			else
			{
				ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(294302), "");
			}
			verticalOffset = 0f;
			if (this.verticalOffsetTextBox.Text.Length != 0)
			{
				ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(294327), this.verticalOffsetTextBox.Text);
				if (float.TryParse(this.verticalOffsetTextBox.Text, out verticalOffset))
				{
					verticalOffset /= 100f;
				}
			}
			else
			{
				ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(294327), "");
			}
		}

		private void helpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (JIR.O == VFR.French)
			{
				Help.ShowHelp(this, OZ.R(291893));
				return;
			}
			Help.ShowHelp(this, OZ.R(294352));
		}

		/// <summary>
		/// GHJ.AS is set on every change; the return choice group is enabled only when the return
		/// is for the OZ.R(55759) province and the filing copy is chosen.
		/// </summary>
		private void filingCopyRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			GHJ.AS = true;
			if (!TaxReturn.HU.Equals(OZ.R(55759)))
			{
				return;
			}
			if (filingCopyRadio.Checked)
			{
				returnChoiceGroup.Enabled = true;
				return;
			}
			returnChoiceGroup.Enabled = false;
		}

		private void provincialReturnRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// When provincial printing is not allowed, checking the radio is undone and a
			// localized message is shown; unchecking it falls through to the page handling below.
			if (!this.provincialReturnAllowed)
			{
				if (provincialReturnRadio.Checked)
				{
					provincialReturnRadio.Checked = false;
					if (JIR.O == VFR.English)
					{
						MessageBox.Show(this, OZ.R(294566), OZ.R(295458), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					MessageBox.Show(this, OZ.R(295561), OZ.R(296321), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			signaturePage.IsActive = !provincialReturnRadio.Checked;
			// The provincial return removes the signature and barcode pages. Going back to federal
			// puts the signature page back at index 2, if EI.WP() allows it, and the barcode page
			// at the summary page's index minus one.
			if (provincialReturnRadio.Checked)
			{
				if (wizardControl.WizardPages.Contains(signaturePage))
				{
					wizardControl.WizardPages.Remove(signaturePage);
				}
				if (wizardControl.WizardPages.Contains(this.barcodePage))
				{
					wizardControl.WizardPages.Remove(this.barcodePage);
				}
			}
			else
			{
				if (!wizardControl.WizardPages.Contains(signaturePage))
				{
					if (TaxReturn.EI.WP())
					{
						wizardControl.WizardPages.Insert(2, signaturePage);
					}
				}
				if (!wizardControl.WizardPages.Contains(this.barcodePage))
				{
					wizardControl.WizardPages.Insert(wizardControl.WizardPages.IndexOf(summaryPage) - 1, this.barcodePage);
				}
			}
			// A value above 2 in the JIR.QS section opens the IK dialog.
			if (JIR.QS.UK(OZ.R(5909), OZ.R(26210)) > 2d)
			{
				IK dialog = new IK();
				dialog.ShowDialog(this);
			}
			TaxReturn.BR = true;
			((QZ)this.TaxForm).VP();
			// Warnings are recomputed for the chosen return with the excluded warning taken out,
			// and the warnings page is shown only when some remain.
			WarningMessages = ((QZ)this.TaxForm).TP(provincialReturnRadio.Checked);
			((QZ)this.TaxForm).UE();
			TaxReturn.BR = false;
			if (WarningMessages.Count != 0)
			{
				string excluded = XAU.O(WAU.PrintExcludedWarning);
				if (WarningMessages.Contains(excluded))
				{
					WarningMessages.Remove(excluded);
				}
			}
			warningsPage.Tag = WarningMessages.Count == 0 ? OZ.R(26272) : OZ.R(6189);
		}

		/// <summary>
		/// PDF output hides the summary print option and disables calibration, which
		/// printDocument1_PrintPage applies only when printing to paper.
		/// </summary>
		private void pdfRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			this.printSummaryLabel.Visible = printSummaryCheckBox.Visible = !pdfRadio.Checked;
			calibrationGroup.Enabled = !pdfRadio.Checked;
		}

		/// <summary>
		/// Returns the live warning collection held by the form, not a copy.
		/// </summary>
		public System.Collections.Specialized.StringCollection GG
		{
			get
			{
				return WarningMessages;
			}
		}

		public System.Collections.Specialized.StringCollection TG
		{
			get
			{
				return AdditionalPages;
			}
		}

		private void horizontalScaleLabel_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Stores the masking choice in the static DHJ.KA.
		/// </summary>
		private void maskSinCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			DHJ.KA = this.maskSinCheckBox.Checked;
		}

		/// <summary>
		/// The masking option is shown only for client copies; PrintNextPage reads it when it
		/// builds the SIN header.
		/// </summary>
		private void clientCopyRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			this.maskSinCheckBox.Visible = this.clientCopyRadio.Checked;
		}

		/// <summary>
		/// Passed to EI.YP when the DataMatrix XML is built; its members do nothing.
		/// </summary>
		public class i : DIR
		{
			public i()
			{
			}

			public void EG()
			{
			}
		}

		/// <summary>
		/// These structs are passed to EM_FORMATRANGE through Marshal.StructureToPtr, so their
		/// field order and int sizes must stay as declared to match the rich edit CHARRANGE, RECT
		/// and FORMATRANGE layouts.
		/// </summary>
		private struct CharRange
		{
			public int Min;
			public int Max;
		}

		private struct Rect
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		private struct FormatRange
		{
			public IntPtr Hdc;
			public IntPtr HdcTarget;
			public Rect Bounds;
			public Rect PageBounds;
			public CharRange Range;
		}
	}
}
