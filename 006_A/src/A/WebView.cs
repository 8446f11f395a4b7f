/*
 * Builds and shows HTML summary pages for a tax return inside a form that hosts a WebBrowser
 * control. WebView_Load dispatches on the page code passed to the constructor. That code selects
 * either a summary built from a template file or caller-supplied HTML. Every path ends in
 * ShowHtmlPage, which fills the shared placeholders (images, settings, date, name and address) and
 * assigns the result to the browser. The second return's summary can be switched between two
 * versions through a checkbox. A print handler clears two registry values around the browser's
 * print dialog and then writes them back.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace A
{
	#region Class WebViewBasic
    public class WebView : System.Windows.Forms.Form {
		private System.Windows.Forms.WebBrowser webBrowser1;
		private AHJ printButton;
		private AHJ doneButton;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Return data read by the summary builders and by ShowHtmlPage; only the two-argument
		/// constructor assigns it, so those methods need a form built that way.
		/// </summary>
		private VIR _ir1040;
        private string _strHtml;
        /// <summary>
        /// Compared in WebView_Load against four resource codes; any other value leaves the browser
        /// empty.
        /// </summary>
        private string _strPageCode;
        private System.Windows.Forms.CheckBox printAllPagesCheckBox;

		public WebView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both values must be stored before InitializeComponent, because the Load event that reads
		/// them fires after construction.
		/// </summary>
		public WebView(string strHtml, string strPageCode) 
		{
			_ir1040 = JIR.QS;
			this._strHtml = strHtml;
			this._strPageCode = strPageCode;
			InitializeComponent();
		}

		/// <summary>
		/// Blanks two printer values under a registry key, with HKEY_LOCAL_MACHINE as the fallback
		/// when HKEY_CURRENT_USER lacks the key. It then opens the browser's print dialog and
		/// afterwards writes back whichever values were non-empty.
		/// </summary>
		private void print_Click(object sender, System.EventArgs e)
		{
			// Get the current values.
			bool noPrinter = false;
			string defaultPrinterKey = "";
			string defaultPrinter = "";
			string validDefaultPrinter = "";
			string validDefaultPrinterKey = "";
			try 
			{
				// read from the registry
				string KeyName = 
                    OZ.R(52926);
				Microsoft.Win32.RegistryKey Key;
				// Open the sub key "Page Setup" within HKEY_CURRENT_USER
				Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName, true);
				if(Key == null) 
				{
					Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(KeyName, true);
				}
				if(null != Key) {
                    defaultPrinterKey = OZ.R(53025);
                    validDefaultPrinterKey = OZ.R(53038);

					// Both reads happen before any write, so if either value is absent the
					// ToString call throws and the catch leaves noPrinter false; nothing has been
					// changed and nothing is restored.
					defaultPrinter = Key.GetValue(defaultPrinterKey).ToString();
					validDefaultPrinter = Key.GetValue(validDefaultPrinterKey).ToString();
					if (defaultPrinter.Length != 0) 
					{
						Key.SetValue(defaultPrinterKey, "");
					}
					if (validDefaultPrinter.Length != 0) 
					{
						Key.SetValue(validDefaultPrinterKey, "");
					}
					Key.Close();
				}
				// Also reached when neither hive has the key, in which case both saved strings
				// stay empty and the restore step below is skipped.
				noPrinter = true;
			}
			catch(Exception ex) 
			{
			}
			webBrowser1.ShowPrintDialog();
			if(noPrinter){
				// Writes back only values that were non-empty. The key is reopened because the
				// first handle was closed.
				if(defaultPrinter.Length != 0 || validDefaultPrinter.Length != 0){
					try 
					{
						// read from the registry
						string KeyName = 
                            OZ.R(52926);
						Microsoft.Win32.RegistryKey Key;
						// Open the sub key "Page Setup" within HKEY_CURRENT_USER
						Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName, true);
						if(Key == null) 
						{
							Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(KeyName, true);
						}
						if(defaultPrinter.Length != 0) 
						{
							Key.SetValue(defaultPrinterKey, defaultPrinter);
						}
						if(validDefaultPrinter.Length != 0) 
						{
							Key.SetValue(validDefaultPrinterKey, validDefaultPrinter);
						}
						Key.Close();
					}
					catch(Exception ex) 
					{
					}
				}
			}
		}
		private void done_Click(object sender, System.EventArgs e) {
			this.Hide();
		}

		/// <summary>
		/// Joins resource fragments into one amount sentence. The pieces are an opening, a part
		/// naming which return (used only when a second return exists), a refund or balance phrase,
		/// the amount formatted by QW.T, and a closing. The English and non-English branches use
		/// separate resource sets.
		/// </summary>
		private string amountLine(bool isEnglish, bool hasSecondReturn, bool forSecond, bool isBalance, double amount) {
			if (isEnglish) {
				string whoEnglish = hasSecondReturn ? OZ.R(forSecond ? 334235 : 334043) : "";
				return OZ.R(334032) + whoEnglish + OZ.R(isBalance ? 336388 : 334058) + QW.T(amount) + OZ.R(334183);
			}
			string who = hasSecondReturn ? OZ.R(forSecond ? 334212 : 333907) : "";
			return OZ.R(333870) + who + OZ.R(isBalance ? 336301 : 333924) + QW.T(amount) + OZ.R(333999);
		}

		/// <summary>
		/// Fills the summary template's message placeholder with refund, balance and deposit text
		/// for the main return and, when present, the second one. It stops with a message box if
		/// the template file is missing.
		/// </summary>
		private void printSummary() {
			bool isEnglish = JIR.O == VFR.English;
			// A banking value longer than four characters counts as banking details on file; an
			// empty or short value triggers the deposit question below.
			bool hasBankingInfo = JIR.QS.JK(OZ.R(5918), OZ.R(11428)).Length > 4;
			bool hasSecondReturn = JIR.QS.HU.Equals(OZ.R(55759));
			string templatePath = NM.VS.BI;
			if (string.IsNullOrEmpty(templatePath)) {
				templatePath = ApplicationStorage.InstallDir + (isEnglish ? OZ.R(332281) : OZ.R(332226));
			}
			if (!File.Exists(templatePath)) {
				MessageBox.Show(isEnglish ? OZ.R(332417) : OZ.R(332332), OZ.R(23977), MessageBoxButtons.OK);
				return;
			}
			string htmlStr = GetHtmlString(templatePath);
			bool depositAccepted = false;
			// Asked on every call, so toggling the checkbox back to unchecked can ask again.
			if (!hasBankingInfo) {
				depositAccepted = MessageBox.Show(isEnglish ? OZ.R(332684) : OZ.R(332500), OZ.R(23977), MessageBoxButtons.YesNo) == DialogResult.Yes;
			}
			double refund = _ir1040.UK(OZ.R(45320), OZ.R(279508));
			double balanceOwing = _ir1040.UK(OZ.R(45320), OZ.R(332822));
			double secondRefund = 0d;
			double secondBalanceOwing = 0d;
			if (hasSecondReturn) {
				secondRefund = JIR.QS.UK(OZ.R(5909), OZ.R(26210));
				secondBalanceOwing = JIR.QS.UK(OZ.R(5909), OZ.R(332837));
			}
			// True only when there are no banking details and the user answered No.
			bool noDeposit = !hasBankingInfo && !depositAccepted;

			string message = "";
			if (noDeposit) {
				if (hasSecondReturn) {
					message += isEnglish ? OZ.R(333186) : OZ.R(332852);
				}
				else {
					message += isEnglish ? OZ.R(333690) : OZ.R(333472);
				}
			}
			// Amounts count only above 2: a refund of 1.50 adds nothing, while 2.01 adds a line.
			if (refund > 2d || secondRefund > 2d) {
				if (refund > 2d) {
					message += amountLine(isEnglish, hasSecondReturn, false, false, refund);
				}
				if (secondRefund > 2d) {
					message += amountLine(isEnglish, hasSecondReturn, true, false, secondRefund);
				}
				if (noDeposit) {
					message += isEnglish ? OZ.R(334676) : OZ.R(334256);
				}
				else {
					string depositFirst = isEnglish ? OZ.R(335061) : OZ.R(335050);
					string depositSecond = isEnglish ? OZ.R(335304) : OZ.R(335076);
					// Example: refunds of 150 and 40 use the combined deposit text; a main refund
					// of 0 with a second refund of 40 uses the second-only text; a main refund
					// alone keeps both defaults.
					if (refund > 2d && secondRefund > 2d) {
						depositFirst = isEnglish ? OZ.R(335489) : OZ.R(335440);
						depositSecond = "";
					}
					else if (secondRefund > 2d) {
						depositFirst = isEnglish ? OZ.R(335542) : OZ.R(26486);
						depositSecond = "";
					}
					string depositFormat = isEnglish ? OZ.R(335995) : OZ.R(335571);
					// The chosen format receives the two deposit parts as its arguments {0} and
					// {1}; an emptied second part simply drops out.
					message += string.Format(depositFormat, depositFirst, depositSecond);
				}
			}
			if (balanceOwing > 2d) {
				message += amountLine(isEnglish, hasSecondReturn, false, true, balanceOwing);
			}
			if (secondBalanceOwing > 2d) {
				message += amountLine(isEnglish, hasSecondReturn, true, true, secondBalanceOwing);
			}

			// The year shown is the literal 2021, not a value read from the return.
			double yearAmount = _ir1040.UK(OZ.R(336499), OZ.R(336518));
			if (yearAmount > 2d) {
				message += isEnglish
					? OZ.R(336688) + Convert.ToString(2021) + OZ.R(336767) + QW.T(yearAmount) + OZ.R(334183)
					: OZ.R(336531) + Convert.ToString(2021) + OZ.R(336671) + QW.T(yearAmount) + OZ.R(333999);
			}
			double firstOtherAmount = _ir1040.UK(OZ.R(36849), OZ.R(336778));
			if (firstOtherAmount > 2d) {
				message += isEnglish
					? OZ.R(336898) + QW.T(firstOtherAmount) + OZ.R(334183)
					: OZ.R(336787) + QW.T(firstOtherAmount) + OZ.R(333999);
			}
			double secondOtherAmount = _ir1040.UK(OZ.R(36864), OZ.R(55692));
			if (secondOtherAmount > 2d) {
				message += isEnglish
					? OZ.R(337141) + QW.T(secondOtherAmount) + OZ.R(334183)
					: OZ.R(336993) + QW.T(secondOtherAmount) + OZ.R(333999);
			}
			// Only with a second return, this sentence lists both the 2021 and 2022 parts once
			// either exceeds 2, even if the other is zero.
			if (hasSecondReturn) {
				double currentYearPart = _ir1040.UK(OZ.R(337260), OZ.R(337269));
				double nextYearPart = _ir1040.UK(OZ.R(337260), OZ.R(337286));
				if (currentYearPart > 2d || nextYearPart > 2d) {
					message += isEnglish
						? OZ.R(337443) + Convert.ToString(2021) + OZ.R(336767) + QW.T(currentYearPart) + OZ.R(337540) + Convert.ToString(2022) + OZ.R(336767) + QW.T(nextYearPart) + OZ.R(334183)
						: OZ.R(337303) + Convert.ToString(2021) + OZ.R(336671) + QW.T(currentYearPart) + OZ.R(337420) + Convert.ToString(2022) + OZ.R(336671) + QW.T(nextYearPart) + OZ.R(333999);
				}
			}
			// No deposit adds one closing note; an accepted deposit without banking details adds a
			// different one; with banking details nothing is added.
			if (noDeposit) {
				message += isEnglish ? OZ.R(337777) : OZ.R(337559);
			}
			else if (!hasBankingInfo) {
				message += isEnglish ? OZ.R(338247) : OZ.R(337949);
			}
			// Replaces every occurrence of the placeholder; if the template lacks it, the message
			// is silently dropped.
			htmlStr = htmlStr.Replace(OZ.R(338461), message);
			ShowHtmlPage(htmlStr);
        }

		/// <summary>
		/// Variant for the second return only, used when the checkbox is checked. It reuses the
		/// same template, rewrites two more placeholders, and reads only the second return's
		/// values.
		/// </summary>
		private void printAllSummary() {
			bool isEnglish = JIR.O == VFR.English;
			string templatePath = NM.VS.BI;
			if (string.IsNullOrEmpty(templatePath)) {
				templatePath = ApplicationStorage.InstallDir + (isEnglish ? OZ.R(332281) : OZ.R(332226));
			}
			if (!File.Exists(templatePath)) {
				MessageBox.Show(isEnglish ? OZ.R(332417) : OZ.R(332332), OZ.R(23977), MessageBoxButtons.OK);
				return;
			}
			string htmlStr = GetHtmlString(templatePath);
			htmlStr = htmlStr.Replace(OZ.R(338480), OZ.R(338519));
			htmlStr = htmlStr.Replace(OZ.R(338582), OZ.R(338605));
			double secondRefund = JIR.QS.UK(OZ.R(5909), OZ.R(26210));
			double secondBalanceOwing = JIR.QS.UK(OZ.R(5909), OZ.R(332837));
			bool hasBankingInfo = JIR.QS.JK(OZ.R(5918), OZ.R(11428)).Length > 4;

			string message = "";
			if (!hasBankingInfo) {
				message += isEnglish ? OZ.R(338938) : OZ.R(338634);
			}
			// A refund above 2 takes precedence: the balance owing is mentioned only when the
			// refund is 2 or less.
			if (secondRefund > 2d) {
				message += isEnglish
					? OZ.R(339305) + QW.T(secondRefund) + OZ.R(339461)
					: OZ.R(339162) + QW.T(secondRefund) + OZ.R(339296);
				if (!hasBankingInfo) {
					message += isEnglish ? OZ.R(339976) : OZ.R(339466);
				}
				else {
					message += isEnglish ? OZ.R(340860) : OZ.R(340426);
				}
			}
			else if (secondBalanceOwing > 2d) {
				message += isEnglish
					? OZ.R(341334) + QW.T(secondBalanceOwing) + OZ.R(334183)
					: OZ.R(341188) + QW.T(secondBalanceOwing) + OZ.R(333999);
			}
			// The closing text is appended in every case, so the message is never empty.
			message += isEnglish ? OZ.R(341754) : OZ.R(341476);
			htmlStr = htmlStr.Replace(OZ.R(338461), message);
			ShowHtmlPage(htmlStr);
		}

        /// <summary>
        /// Shows a separate template unchanged apart from the shared placeholders in ShowHtmlPage,
        /// with no message built here.
        /// </summary>
        private void printSummaryEst() {
			bool isEnglish = JIR.O == VFR.English;
			string templatePath = NM.VS.PI;
			if (string.IsNullOrEmpty(templatePath)) {
				templatePath = ApplicationStorage.InstallDir + (isEnglish ? OZ.R(342063) : OZ.R(341996));
			}
			if (!File.Exists(templatePath)) {
				MessageBox.Show(isEnglish ? OZ.R(342213) : OZ.R(342122), OZ.R(23977), MessageBoxButtons.OK);
				return;
			}
            string htmlStr = GetHtmlString(templatePath);
            ShowHtmlPage(htmlStr);
        }

		/// <summary>
		/// Turns a local directory path into a URL by two character replacements and a fixed
		/// prefix, so the browser can load images from disk.
		/// </summary>
		private string toFileUrl(string path) {
			string url = path.Replace(OZ.R(73056), OZ.R(129163));
			url = url.Replace(OZ.R(110622), OZ.R(58955));
			return OZ.R(342304) + url;
		}

		public void ShowHtmlPage(string pageStr) {
			ShowHtmlPage(pageStr, false);
		}

        /// <summary>
        /// Each Replace swaps every occurrence of a placeholder. A placeholder absent from the page
        /// is ignored, so one method serves all templates and caller-supplied HTML.
        /// </summary>
        public void ShowHtmlPage(string pageStr, bool includePartner) {
			string page = pageStr;
			string imageDir = NM.VS.DI;
			if (string.IsNullOrEmpty(imageDir)) {
				imageDir = ApplicationStorage.InstallDir + OZ.R(342311);
			}
			// The image directory comes from settings and falls back to a folder under the install
			// directory.
			page = page.Replace(OZ.R(342344), toFileUrl(imageDir));
			page = page.Replace(OZ.R(342361), NM.VS.YI);
			page = page.Replace(OZ.R(342392), NM.VS.CI + OZ.R(342423) + NM.VS.VI + OZ.R(342428) + NM.VS.ZI);
			page = page.Replace(OZ.R(342441), OZ.R(129146) + NM.VS.QI + OZ.R(342466) + NM.VS.WI + OZ.R(5954) + NM.VS.XI);
			page = page.Replace(OZ.R(342471), NM.VS.II);
			page = page.Replace(OZ.R(342492), NM.VS.UI);
			// Uses today's local date with a fixed format string from resources.
			page = page.Replace(OZ.R(342515), DateTime.Today.ToString(OZ.R(342528)));

			string preferredName = _ir1040.JK(OZ.R(5918), OZ.R(229488));
			string firstName = _ir1040.JK(OZ.R(5918), OZ.R(5935));
			string lastName = _ir1040.JK(OZ.R(5918), OZ.R(5957));
			// The greeting uses the preferred name when set, but the address block below always
			// uses the legal first name.
			if (string.IsNullOrEmpty(preferredName)) {
				page = page.Replace(OZ.R(342553), firstName + OZ.R(5954) + lastName);
			}
			else {
				page = page.Replace(OZ.R(342553), preferredName + OZ.R(5954) + lastName);
			}

			string names;
			// With a partner, the names line becomes the filer's first and last name, a
			// language-dependent joiner, then the partner's names.
			if (includePartner) {
				bool isEnglish = JIR.O == VFR.English;
				string partnerFirstName = _ir1040.JK(OZ.R(5918), OZ.R(75341));
				string partnerLastName = _ir1040.JK(OZ.R(5918), OZ.R(89164));
				names = firstName + OZ.R(5954) + lastName + (isEnglish ? OZ.R(58961) : OZ.R(58972)) + partnerFirstName + OZ.R(5954) + partnerLastName;
			}
			else {
				names = firstName + OZ.R(5954) + lastName;
			}

			string street = _ir1040.JK(OZ.R(5918), OZ.R(26809));
			string addressExtra = formatAddressLine();
			// The extra address line follows the street after a separator; with no street it
			// stands alone, and with neither the line is empty.
			if (street.Length != 0) {
				street += addressExtra.Length != 0 ? OZ.R(342423) + addressExtra : "";
			}
			else {
				street = addressExtra;
			}
			// Names, street, then two further fields joined by one separator, then a last field,
			// each group separated by the same line separator used in the contact placeholder
			// above.
			string address = names + OZ.R(342428) + street + OZ.R(342428)
				+ _ir1040.JK(OZ.R(5918), OZ.R(26833)) + OZ.R(342423) + _ir1040.JK(OZ.R(5918), OZ.R(26847))
				+ OZ.R(342428) + _ir1040.JK(OZ.R(5918), OZ.R(26513));
			page = page.Replace(OZ.R(342580), address);

			// Assigning DocumentText loads the finished string into the browser; nothing is
			// written to disk.
			webBrowser1.DocumentText = page;
        }

		/// <summary>
		/// Builds a secondary address line from two return fields. A prefix (Russian or otherwise)
		/// is added to the first field only when its upper-cased text contains none of three
		/// markers.
		/// </summary>
		private string formatAddressLine() {
			string line = _ir1040.JK(OZ.R(5918), OZ.R(229722));
			if (line.Length > 0) {
				string upper = line.ToUpper();
				if (!upper.Contains(OZ.R(342613)) && !upper.Contains(OZ.R(178490)) && !upper.Contains(OZ.R(342620))) {
					line = (JIR.O == VFR.Russian ? OZ.R(342625) : OZ.R(342632)) + line;
				}
			}
			string extra = _ir1040.JK(OZ.R(5918), OZ.R(229733));
			if (extra.Length != 0) {
				// No leading separator when the first part is empty. A further marker is added
				// unless the second field already contains the same resource string used as its
				// field key.
				string separator = line.Length == 0 ? "" : OZ.R(342423);
				if (!extra.ToUpper().Contains(OZ.R(229733))) {
					separator += OZ.R(342647);
				}
				line = line + separator + extra;
			}
			return line;
		}

        /// <summary>
        /// Reads the whole file as bytes and decodes them as UTF-8. Callers check File.Exists
        /// first, but a file removed in between would still throw here.
        /// </summary>
        public static string GetHtmlString(string filename) {
            Stream stream = File.Open(filename, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(stream);
			byte[] bytes = reader.ReadBytes((int)stream.Length);
            reader.Close();
            stream.Close();
			return Encoding.UTF8.GetString(bytes);
        }

		/// <summary>
		/// Russian mode replaces the button and window texts before the page is chosen and built.
		/// </summary>
		private void WebView_Load(object sender, System.EventArgs e) {
			if (JIR.O == VFR.Russian) {
				printButton.Text = OZ.R(52689);
				doneButton.Text = OZ.R(16718);
				this.Text = OZ.R(342654);
			}
			QW.A(printButton);
			QW.A(doneButton);

			string pageCode = _strPageCode;
			// The checkbox appears only for the main summary and only when the return has the same
			// second-return flag that printSummary tests.
			if (pageCode == OZ.R(11870)) {
				printAllPagesCheckBox.Visible = JIR.QS.HU.Equals(OZ.R(55759));
				printSummary();
			}
			else if (pageCode == OZ.R(130734)) {
				ShowHtmlPage(_strHtml);
			}
			else if (pageCode == OZ.R(26263)) {
				ShowHtmlPage(_strHtml, true);
			}
			else if (pageCode == OZ.R(26251)) {
				printSummaryEst();
			}
		}

        /// <summary>
        /// Each change rebuilds the page from scratch rather than toggling a cached copy.
        /// </summary>
        private void printAllPagesCheckBox_CheckedChanged(object sender, EventArgs e) {
			if (printAllPagesCheckBox.Checked) {
				printAllSummary();
				return;
			}
			printSummary();
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The checkbox starts hidden; only WebView_Load can make it visible.
		/// </summary>
		private void InitializeComponent()
		{
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.printAllPagesCheckBox = new System.Windows.Forms.CheckBox();
			this.printButton = new AHJ();
			this.doneButton = new AHJ();
            this.SuspendLayout();
            // webBrowser1
			// 
			this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.webBrowser1.Location = new System.Drawing.Point(6, 5);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(30, 31);
            this.webBrowser1.Name = OZ.R(270);
            this.webBrowser1.Size = new System.Drawing.Size(1036, 748);
            this.webBrowser1.TabIndex = 0;
            // printAllPagesCheckBox
			// 
			this.printAllPagesCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.printAllPagesCheckBox.AutoSize = true;
            this.printAllPagesCheckBox.Location = new System.Drawing.Point(242, 780);
            this.printAllPagesCheckBox.Name = OZ.R(342713);
            this.printAllPagesCheckBox.Size = new System.Drawing.Size(255, 24);
            this.printAllPagesCheckBox.TabIndex = 3;
            this.printAllPagesCheckBox.Text = OZ.R(342740);
            this.printAllPagesCheckBox.UseVisualStyleBackColor = true;
            this.printAllPagesCheckBox.Visible = false;
            this.printAllPagesCheckBox.CheckedChanged += new System.EventHandler(this.printAllPagesCheckBox_CheckedChanged);
            // printButton
			// 
			this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.printButton.Location = new System.Drawing.Point(816, 769);
            this.printButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.printButton.Name = OZ.R(15960);
            this.printButton.Size = new System.Drawing.Size(112, 35);
            this.printButton.TabIndex = 2;
            this.printButton.Text = OZ.R(52608);
            this.printButton.Click += new System.EventHandler(this.done_Click);
            // doneButton
			// 
			this.doneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.doneButton.Location = new System.Drawing.Point(105, 769);
            this.doneButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.doneButton.Name = OZ.R(16153);
            this.doneButton.Size = new System.Drawing.Size(112, 35);
            this.doneButton.TabIndex = 1;
            this.doneButton.Text = OZ.R(36349);
            this.doneButton.Click += new System.EventHandler(this.print_Click);
            // WebView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 814);
            this.Controls.Add(this.printAllPagesCheckBox);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = OZ.R(342809);
            this.Text = OZ.R(342846);
            this.Load += new System.EventHandler(this.WebView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
	#endregion Class WebViewBasic
}
