using System;
using System.Net;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using ZenleRex;

namespace A
{
	public class UO : System.Windows.Forms.Form
	{

		private const string HtmlHeader = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=ISO-8859-1\" /><title>Untitled Document</title><style type=\"text/css\"><!--.style1 {font-size: 14px;font-weight: bold;color: #0000CC;font-family: Verdana, Arial, Helvetica, sans-serif;}.style2 {font-size: 14px;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}.style3 {font-size: 16px;font-weight: bold;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}.style4 {font-size: 16px;font-weight: bold;color: #FF0000;font-family: Verdana, Arial, Helvetica, sans-serif;}.style5 {font-size: 12px;font-weight: bold;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}--></style></head><body><p class=\"style2\">";
		private const string HtmlFooter = "</p></body></html>";

		#region Form Controls

		private System.ComponentModel.IContainer components = null; //required for component designer support

		private GroupBox accountGroupBox;
		private TextBox netIncomeTextBox;
		private TextBox filingDateTextBox;
		private Label netIncomeLabel;
		private Label filingDateLabel;
		private GroupBox bankGroupBox;
		private PictureBox chequePictureBox;
		private Label bankAccountLabel;
		private TextBox bankAccountTextBox;
		private TextBox branchTextBox;
		private TextBox bankNumberTextBox;
		private Label branchLabel;
		private Label bankNumberLabel;
		private GroupBox approvalGroupBox;
		private AHJ submitButton;
		private CheckBox approveCheckBox;
		private OkCancel okCancel;
		private GroupBox resultGroupBox;
		private WebBrowser resultBrowser;

		#endregion

		private static string RequestTemplate = OZ.R(443915);

		public UO()
		{
			InitializeComponent();
		}

		public static bool AI
		{
			get
			{
				return (false);
			}
		}

		private void FormLoad(object sender, EventArgs e)
		{
			okCancel.SingleButton = true;

			submitButton.Enabled = false;

			QW.A(submitButton);

			Assembly assem = Assembly.GetExecutingAssembly();
			string rn = assem.GetName().Name;
			Stream resourceStream;

			if (JIR.O == VFR.TaxForm)
			{
				resourceStream = assem.GetManifestResourceStream(rn + OZ.R(352453));
			}
			else
			{
				resultGroupBox.Text = OZ.R(347606);
				accountGroupBox.Text = OZ.R(437775);
				netIncomeLabel.Text = OZ.R(437896);
				filingDateLabel.Text = OZ.R(437937);
				bankGroupBox.Text = OZ.R(437972);
				bankAccountLabel.Text = OZ.R(349775);
				branchLabel.Text = OZ.R(349810);
				bankNumberLabel.Text = OZ.R(349859);
				approvalGroupBox.Text = OZ.R(438083);

				submitButton.Text = OZ.R(349415);
				approveCheckBox.Text = OZ.R(438148);
				this.Text = OZ.R(64484);

				resourceStream = assem.GetManifestResourceStream(rn + OZ.R(352398));
			}
			// Load the form background picture...
			try
			{
				if (resourceStream != null)
					chequePictureBox.BackgroundImage = (Bitmap)Image.FromStream(resourceStream);
			}
			catch (System.Exception)
			{
			}
			chequePictureBox.BackgroundImageLayout = ImageLayout.Stretch;

			string filingDate = JIR.QS.JK(OZ.R(36816), OZ.R(438316));

			double netIncome = JIR.QS.UK(OZ.R(36816), OZ.R(438329));

			if (filingDate.Length == 8)
			{
				filingDate = filingDate.Insert(6, OZ.R(17202));
				filingDateTextBox.Text = filingDate.Insert(4, OZ.R(17202));
			}

			if (netIncome != 0D)
				netIncomeTextBox.Text = QW.T(netIncome);
		}

		/// <summary>
		/// Test to see if data previously entered...
		/// </summary>
		private bool PreviousDataDeclined()
		{
			string accountId = JIR.QS.JK(OZ.R(36816), OZ.R(438342));
			if (accountId.Length < 4)
				return false;

			string savedOn = JIR.QS.JK(OZ.R(36816), OZ.R(438373));

			string bankNumber = JIR.QS.JK(OZ.R(36816), OZ.R(438396));
			string branchNumber = JIR.QS.JK(OZ.R(36816), OZ.R(438413));
			string bankAccount = JIR.QS.JK(OZ.R(36816), OZ.R(438430));

			// Bank details...
			string bankDetails = bankNumber + OZ.R(438449) + branchNumber + OZ.R(438449) + bankAccount;

			string message = "";
			string caption;
			if (JIR.O == VFR.PersonalUse)
			{
				caption = OZ.R(13469);
				message = message + OZ.R(438460) + savedOn + OZ.R(13595) + accountId + OZ.R(438598) + bankDetails + OZ.R(396820);
			}
			else
			{
				caption = OZ.R(13674);
				message = message + OZ.R(438699) + savedOn + OZ.R(13804) + accountId + OZ.R(438869) + bankDetails + OZ.R(438944);
			}

			return (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes);
		}

		/// <summary>
		/// Test for all digits in string...
		/// </summary>
		private bool IsAllDigits(string value)
		{
			return value.All(char.IsDigit);
		}

		/// <summary>
		/// Count the business days between two dates (long spans return the plain day count)...
		/// </summary>
		private static int BusinessDaysBetween(DateTime start, DateTime end)
		{
			int year = System.DateTime.Now.Year;
			DateTime[] holidays = new DateTime[]
			{
				new DateTime(year + 1, 1, 1),
				new DateTime(2020, 4, 10),
				new DateTime(2020, 4, 13),
				new DateTime(2020, 5, 18),
				new DateTime(year, 7, 1),
				new DateTime(2020, 9, 7),
				new DateTime(2020, 10, 12),
				new DateTime(year, 11, 11),
				new DateTime(year, 12, 25),
				new DateTime(year, 12, 26)
			};

			int count = 0;
			int totalDays = (int)(end - start).TotalDays;
			if (totalDays > 10)
				return totalDays;

			bool countDay = true;
			for (; start <= end; start = start.AddDays(1D))
			{
				bool isHoliday = false;
				foreach (DateTime holiday in holidays)
				{
					if (holiday.Equals(start.Date))
					{
						isHoliday = true;
						break;
					}
				}

				bool isWeekend = start.DayOfWeek == DayOfWeek.Saturday || start.DayOfWeek == DayOfWeek.Sunday;
				if (!isWeekend && !isHoliday)
				{
					if (countDay)
						count++;
					countDay = true;
				}
				if (isWeekend & isHoliday)
					countDay = false;
			}
			return count;
		}

		private bool ValidateInput()
		{
			if (PreviousDataDeclined()) return (false);

			bool isTaxForm = JIR.O == VFR.TaxForm;
			string errors = "";

			if (NM.VS.A.Length < 3 || NM.VS.T.Length < 3)
				errors += isTaxForm ? OZ.R(439108) : OZ.R(438987);
			else if (filingDateTextBox.Text.Length != 10)
				errors += isTaxForm ? OZ.R(439620) : OZ.R(439412);
			else
			{
				int day = Convert.ToInt32(filingDateTextBox.Text.Substring(8, 2));
				int month = Convert.ToInt32(filingDateTextBox.Text.Substring(5, 2));
				int year = Convert.ToInt32(filingDateTextBox.Text.Substring(0, 4));
				DateTime filingDate = new DateTime(year, month, day);

				int minDays = 5; // 5 business days turnaround...
				if (System.DateTime.Now.Hour > 18)
					minDays = 6;

				if (BusinessDaysBetween(System.DateTime.Now, filingDate) < minDays)
					errors += string.Format(isTaxForm ? OZ.R(439956) : OZ.R(439790), minDays);
			}

			double netIncome = JIR.QS.UK(OZ.R(36816), OZ.R(438329));

			if (netIncome < 2.0D || netIncome > 24999999.99D)
				errors += isTaxForm ? OZ.R(440454) : OZ.R(440086);
			if (bankNumberTextBox.Text.Length != 3 || !IsAllDigits(bankNumberTextBox.Text))
				errors += isTaxForm ? OZ.R(441122) : OZ.R(440780);

			if (branchTextBox.Text.Length != 5 || !IsAllDigits(branchTextBox.Text))
				errors += isTaxForm ? OZ.R(441778) : OZ.R(441396);

			if (bankAccountTextBox.Text.Length == 0 || bankAccountTextBox.Text.Length > 12 || !IsAllDigits(bankAccountTextBox.Text))
				errors += isTaxForm ? OZ.R(442350) : OZ.R(442074);

			if (errors.Length > 5)
			{
				resultBrowser.DocumentText = OZ.R(17226) + (isTaxForm ? OZ.R(442753) : OZ.R(442626)) + errors + OZ.R(18982);

				return (false);
			}

			return (true);

		}

		private void SubmitClick(object sender, EventArgs e)
		{
			if (!ValidateInput())
				return;

			VIR incumbent = JIR.QS;

			string request = string.Format(RequestTemplate, JIR.HI, JIR.NI, OZ.R(442874), OZ.R(442883), incumbent.DI, filingDateTextBox.Text, netIncomeTextBox.Text, bankNumberTextBox.Text, branchTextBox.Text, bankAccountTextBox.Text);

			string url = ZenleRex.Properties.Settings.Default.BankService;
			ProcessResponse(PostRequest(url, request));
		}

		/// <summary>
		/// Show the result of the service response...
		/// </summary>
		private void ProcessResponse(string response)
		{
			bool isTaxForm = JIR.O == VFR.TaxForm;

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(response);

			// Prep the fields...
			string accountId = "";
			string html = "";

			XmlNodeList nodes = doc.GetElementsByTagName(OZ.R(443048));
			if (nodes != null)
				if (nodes.Count > 0) accountId = nodes[0].InnerText;

			nodes = isTaxForm ? doc.GetElementsByTagName(OZ.R(443140)) : doc.GetElementsByTagName(OZ.R(443099));
			if (nodes != null)
				if (nodes.Count > 0) html = nodes[0].FirstChild.InnerText;

			if (accountId.Length > 4)
			{
				// Save for future use...
				try
				{
					JIR.QS.GA(OZ.R(36816), OZ.R(438342), accountId);
					JIR.QS.GA(OZ.R(36816), OZ.R(438396), bankNumberTextBox.Text);
					JIR.QS.GA(OZ.R(36816), OZ.R(438413), branchTextBox.Text);
					JIR.QS.GA(OZ.R(36816), OZ.R(438430), bankAccountTextBox.Text);

					DateTime st = System.DateTime.Now;
					string savedOn = st.ToShortDateString() + OZ.R(5954) + st.ToString(OZ.R(443183));

					JIR.QS.GA(OZ.R(36816), OZ.R(438373), savedOn);
					JIR.QS.EU();
				}
				catch (System.Exception)
				{
				}

				html = html.Replace(accountId, string.Format(OZ.R(443194), accountId));
				resultBrowser.DocumentText = OZ.R(17226) + html + OZ.R(18982);

				submitButton.Enabled = approveCheckBox.Enabled = false;
			}
			else
			{
				// Diagnostics only...
				html = OZ.R(17226);
				nodes = doc.GetElementsByTagName(OZ.R(443265));
				if (nodes != null)
				{
					if (nodes.Count > 0)
					{
						foreach (XmlNode node in nodes)
						{
							XmlNodeList children = node.ChildNodes;
							if (children != null)
							{
								if (children.Count > 2)
								{
									html += OZ.R(358075) + children[0].InnerText + OZ.R(358122);
									XmlNodeList items = children[isTaxForm ? 1 : 2].ChildNodes;
									html += OZ.R(362718);
									foreach (XmlNode item in items)
									{
										html += OZ.R(362743) + item.InnerText + OZ.R(362750);
									}
									html += OZ.R(362759);
								}
							}
						}
					}
				}
				html += OZ.R(18982);
				resultBrowser.DocumentText = html;
			}
		}

		/// <summary>
		/// Post the request to the URL and read a response...
		/// </summary>
		private string PostRequest(string url, string body)
		{
			lock (this)
			{
				if (JIR.VI())
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
				}
				else
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				}

				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				ServicePointManager.FindServicePoint(new Uri(url));
				byte[] bytes = new UTF8Encoding().GetBytes(body);

				request.Method = OZ.R(364877);
				request.ContentType = OZ.R(364886);
				request.Headers.Add(OZ.R(364933), OZ.R(443326));
				request.AllowAutoRedirect = true;
				request.ContentLength = bytes.Length;
				request.Credentials = new NetworkCredential(NM.VS.A, NM.VS.T);

				Stream requestStream = request.GetRequestStream();
				requestStream.Write(bytes, 0, bytes.Length);
				requestStream.Close();

				HttpWebResponse response = (HttpWebResponse)request.GetResponse();

				Stream responseStream = response.GetResponseStream();
				int length = (int)response.ContentLength;
				const int DefaultBufferSize = (8 * 1024);

				int bufferSize = DefaultBufferSize; // Default size 8K
				if (length > bufferSize) bufferSize = (length > (64 * 1024)) ? (64 * 1024) : length; // 64K max
				byte[] buffer = new byte[bufferSize];

				StringBuilder builder = new StringBuilder(bufferSize);

				while ((length = responseStream.Read(buffer, 0, buffer.Length)) != 0)
					builder.Append(Encoding.UTF8.GetString(buffer, 0, length));

				response.Close();

				return builder.ToString();
			}
		}

		private void ApproveCheckedChanged(object sender, EventArgs e) // Perm approve change (Checkbox)
		{
			submitButton.Enabled = approveCheckBox.Checked;
		}

		private void DigitsOnlyKeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			accountGroupBox = new GroupBox();
			netIncomeTextBox = new TextBox();
			filingDateTextBox = new TextBox();
			netIncomeLabel = new Label();
			filingDateLabel = new Label();
			bankGroupBox = new GroupBox();
			chequePictureBox = new PictureBox();
			bankAccountLabel = new Label();
			bankAccountTextBox = new TextBox();
			branchTextBox = new TextBox();
			bankNumberTextBox = new TextBox();
			branchLabel = new Label();
			bankNumberLabel = new Label();
			approvalGroupBox = new GroupBox();
			submitButton = new AHJ();
			approveCheckBox = new CheckBox();
			resultGroupBox = new GroupBox();
			resultBrowser = new WebBrowser();
			okCancel = new OkCancel();
			accountGroupBox.SuspendLayout();
			bankGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(chequePictureBox)).BeginInit();
			approvalGroupBox.SuspendLayout();
			resultGroupBox.SuspendLayout();
			this.SuspendLayout();

			//
			// accountGroupBox
			//
			accountGroupBox.Controls.Add(netIncomeTextBox);
			accountGroupBox.Controls.Add(filingDateTextBox);
			accountGroupBox.Controls.Add(netIncomeLabel);
			accountGroupBox.Controls.Add(filingDateLabel);
			accountGroupBox.Location = new System.Drawing.Point(12, 12);
			accountGroupBox.Name = OZ.R(293);
			accountGroupBox.Size = new System.Drawing.Size(671, 76);
			accountGroupBox.TabIndex = 0;
			accountGroupBox.TabStop = false;
			accountGroupBox.Text = OZ.R(443343);
			//
			// netIncomeTextBox
			//
			netIncomeTextBox.Location = new System.Drawing.Point(255, 45);
			netIncomeTextBox.Name = OZ.R(443434);
			netIncomeTextBox.ReadOnly = true;
			netIncomeTextBox.Size = new System.Drawing.Size(74, 20);
			netIncomeTextBox.TabIndex = 3;
			netIncomeTextBox.TextAlign = HorizontalAlignment.Right;
			//
			// filingDateTextBox
			//
			filingDateTextBox.Location = new System.Drawing.Point(255, 19);
			filingDateTextBox.Name = OZ.R(443455);
			filingDateTextBox.ReadOnly = true;
			filingDateTextBox.Size = new System.Drawing.Size(131, 20);
			filingDateTextBox.TabIndex = 2;
			filingDateTextBox.TextAlign = HorizontalAlignment.Center;
			//
			// netIncomeLabel
			//
			netIncomeLabel.Location = new System.Drawing.Point(79, 46);
			netIncomeLabel.Name = OZ.R(7233);
			netIncomeLabel.Size = new System.Drawing.Size(170, 19);
			netIncomeLabel.TabIndex = 1;
			netIncomeLabel.Text = OZ.R(443478);
			netIncomeLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// filingDateLabel
			//
			filingDateLabel.Location = new System.Drawing.Point(76, 19);
			filingDateLabel.Name = OZ.R(7292);
			filingDateLabel.Size = new System.Drawing.Size(173, 20);
			filingDateLabel.TabIndex = 0;
			filingDateLabel.Text = OZ.R(443509);
			filingDateLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// bankGroupBox
			//
			bankGroupBox.Controls.Add(chequePictureBox);
			bankGroupBox.Controls.Add(bankAccountLabel);
			bankGroupBox.Controls.Add(bankAccountTextBox);
			bankGroupBox.Controls.Add(branchTextBox);
			bankGroupBox.Controls.Add(bankNumberTextBox);
			bankGroupBox.Controls.Add(branchLabel);
			bankGroupBox.Controls.Add(bankNumberLabel);
			bankGroupBox.Location = new System.Drawing.Point(12, 94);
			bankGroupBox.Name = OZ.R(15274);
			bankGroupBox.Size = new System.Drawing.Size(671, 183);
			bankGroupBox.TabIndex = 4;
			bankGroupBox.TabStop = false;
			bankGroupBox.Text = OZ.R(443536);
			//
			// chequePictureBox
			//
			chequePictureBox.Location = new System.Drawing.Point(273, 19);
			chequePictureBox.Name = OZ.R(372099);
			chequePictureBox.Size = new System.Drawing.Size(393, 154);
			chequePictureBox.TabIndex = 6;
			chequePictureBox.TabStop = false;
			//
			// bankAccountLabel
			//
			bankAccountLabel.Location = new System.Drawing.Point(42, 126);
			bankAccountLabel.Name = OZ.R(7152);
			bankAccountLabel.Size = new System.Drawing.Size(121, 19);
			bankAccountLabel.TabIndex = 5;
			bankAccountLabel.Text = OZ.R(372124);
			bankAccountLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// bankAccountTextBox
			//
			bankAccountTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			bankAccountTextBox.Location = new System.Drawing.Point(169, 127);
			bankAccountTextBox.MaxLength = 12;
			bankAccountTextBox.Name = OZ.R(372155);
			bankAccountTextBox.Size = new System.Drawing.Size(99, 20);
			bankAccountTextBox.TabIndex = 4;
			//
			// branchTextBox
			//
			branchTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			branchTextBox.Location = new System.Drawing.Point(169, 85);
			branchTextBox.MaxLength = 5;
			branchTextBox.Name = OZ.R(372186);
			branchTextBox.Size = new System.Drawing.Size(74, 20);
			branchTextBox.TabIndex = 3;
			//
			// bankNumberTextBox
			//
			bankNumberTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			bankNumberTextBox.Location = new System.Drawing.Point(169, 44);
			bankNumberTextBox.MaxLength = 3;
			bankNumberTextBox.Name = OZ.R(372215);
			bankNumberTextBox.Size = new System.Drawing.Size(51, 20);
			bankNumberTextBox.TabIndex = 2;
			bankNumberTextBox.KeyPress += new KeyPressEventHandler(DigitsOnlyKeyPress);
			//
			// branchLabel
			//
			branchLabel.Location = new System.Drawing.Point(23, 84);
			branchLabel.Name = OZ.R(7220);
			branchLabel.Size = new System.Drawing.Size(140, 19);
			branchLabel.TabIndex = 1;
			branchLabel.Text = OZ.R(372240);
			branchLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// bankNumberLabel
			//
			bankNumberLabel.Location = new System.Drawing.Point(5, 37);
			bankNumberLabel.Name = OZ.R(7207);
			bankNumberLabel.Size = new System.Drawing.Size(157, 30);
			bankNumberLabel.TabIndex = 0;
			bankNumberLabel.Text = OZ.R(372269);
			bankNumberLabel.TextAlign = ContentAlignment.MiddleRight;
			//
			// approvalGroupBox
			//
			approvalGroupBox.Controls.Add(submitButton);
			approvalGroupBox.Controls.Add(approveCheckBox);
			approvalGroupBox.Location = new System.Drawing.Point(13, 283);
			approvalGroupBox.Name = OZ.R(9797);
			approvalGroupBox.Size = new System.Drawing.Size(671, 62);
			approvalGroupBox.TabIndex = 5;
			approvalGroupBox.TabStop = false;
			approvalGroupBox.Text = OZ.R(443625);
			//
			// submitButton
			//
			submitButton.Location = new System.Drawing.Point(497, 11);
			submitButton.Name = OZ.R(409729);
			submitButton.Size = new System.Drawing.Size(168, 43);
			submitButton.TabIndex = 1;
			submitButton.Text = OZ.R(15985);
			submitButton.Click += new EventHandler(SubmitClick);
			//
			// approveCheckBox
			//
			approveCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			approveCheckBox.Location = new System.Drawing.Point(7, 18);
			approveCheckBox.Name = OZ.R(443684);
			approveCheckBox.Size = new System.Drawing.Size(485, 31);
			approveCheckBox.TabIndex = 0;
			approveCheckBox.Text = OZ.R(443715);
			approveCheckBox.UseVisualStyleBackColor = false;
			approveCheckBox.CheckedChanged += new EventHandler(ApproveCheckedChanged);

			//
			// resultGroupBox
			//
			resultGroupBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			resultGroupBox.Controls.Add(resultBrowser);
			resultGroupBox.Location = new System.Drawing.Point(12, 351);
			resultGroupBox.Margin = new Padding(2, 2, 2, 2);
			resultGroupBox.Name = OZ.R(109734);
			resultGroupBox.Padding = new Padding(2, 2, 2, 2);
			resultGroupBox.Size = new System.Drawing.Size(671, 116);
			resultGroupBox.TabIndex = 7;
			resultGroupBox.TabStop = false;
			resultGroupBox.Text = OZ.R(443855);
			//
			// resultBrowser
			//
			resultBrowser.Dock = DockStyle.Fill;
			resultBrowser.Location = new System.Drawing.Point(2, 15);
			resultBrowser.Margin = new Padding(2, 2, 2, 2);
			resultBrowser.MinimumSize = new System.Drawing.Size(13, 13);
			resultBrowser.Name = OZ.R(270);
			resultBrowser.Size = new System.Drawing.Size(667, 99);
			resultBrowser.TabIndex = 0;
			//
			// okCancel
			//
			okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			okCancel.BorderStyle = BorderStyle.FixedSingle;
			okCancel.Dock = DockStyle.Bottom;
			okCancel.Location = new System.Drawing.Point(0, 474);
			okCancel.Margin = new Padding(4, 5, 4, 5);
			okCancel.Name = OZ.R(410);
			okCancel.Size = new System.Drawing.Size(692, 46);
			okCancel.TabIndex = 6;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 520);
			this.Controls.Add(resultGroupBox);
			this.Controls.Add(okCancel);
			this.Controls.Add(approvalGroupBox);
			this.Controls.Add(bankGroupBox);
			this.Controls.Add(accountGroupBox);
			this.Name = OZ.R(443894);
			this.Text = OZ.R(64443);
			this.Load += new EventHandler(FormLoad);
			accountGroupBox.ResumeLayout(false);
			accountGroupBox.PerformLayout();
			bankGroupBox.ResumeLayout(false);
			bankGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(chequePictureBox)).EndInit();
			approvalGroupBox.ResumeLayout(false);
			resultGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
