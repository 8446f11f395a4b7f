/*
 * Collects a six-digit PIN in a Windows Forms dialog, builds a separator-delimited request from
 * the current tax data (JIR.QS), sends it to a web service and, on success, shows a copyable link
 * that ends in a locally generated serial. The FX mode picks both the product suffix and which
 * Build...Data method fills the mode-specific part of the request. The static XI later asks the
 * same service for a result keyed by product, e-file number and return code. It writes the
 * returned date, time and confirmation into tax rows, then downloads an image, passes it to MHJ.IO
 * and stores its bytes through the JIR.QS.PI connection. CI reads those stored bytes back.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Xml;
using System.Net;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using ZenleRex.TaxEngine;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using PrintEngine;
using TaxFormGraphics;
using TaxFormGraphics.Fonts;
using TaxFormGraphics.Canvas;

using NativeDatabase;
using DataMatrix;

namespace A
{
    /// <summary>
    /// Dialog form plus a set of static helpers. Use the IX(FX) constructor for the dialog path,
    /// because the serial generation in CalculateButton_Click needs serialsManager, and only that
    /// constructor creates it.
    /// </summary>
    public class IX : Form
    {
		/// <summary>
		/// Created only in IX(FX) with a private key. It signs the PIN sent in the request and
		/// generates the password shown after a successful request.
		/// </summary>
		SeriousBit.Licensing.SerialsManager serialsManager;

		/// <summary>
		/// Four modes valued 0 to 3, each with an alias. Default equals S, so an unset mode field
		/// behaves as S. XI stores (int)mode as the image type parameter, so these numeric values
		/// are persisted.
		/// </summary>
		public enum FX { S = 0, U, R ,A, Default = S, GN = U, FN = R, Selected = A }

		/// <summary>
		/// Chosen once at construction. It drives the product suffix and the mode-specific request
		/// payload.
		/// </summary>
		IX.FX mode;

		System.ComponentModel.IContainer components;

		AHJ calculateButton;
        System.Windows.Forms.CheckBox eligibleCheckBox;
        System.Windows.Forms.TextBox digit1TextBox;
        System.Windows.Forms.Label pinLabel;
        System.Windows.Forms.TextBox passwordTextBox;
        AHJ closeButton;
        System.Windows.Forms.GroupBox passwordGroupBox;
        System.Windows.Forms.Label passwordNoteLabel;
        AHJ copyButton;
        System.Windows.Forms.Label instructionsLabel;
        System.Windows.Forms.GroupBox createGroupBox;
        System.Windows.Forms.TextBox digit6TextBox;
        System.Windows.Forms.TextBox digit5TextBox;
        System.Windows.Forms.TextBox digit4TextBox;
        System.Windows.Forms.TextBox digit3TextBox;
        System.Windows.Forms.TextBox digit2TextBox;
        System.Windows.Forms.LinkLabel helpLinkLabel;

        /// <summary>
        /// Leaves mode at S (0) and serialsManager null, so the PIN and password steps in
        /// CalculateButton_Click cannot run on an instance built this way.
        /// </summary>
        public IX()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent runs first so the controls exist before any later use. The serial
		/// manager is then set up with its private key.
		/// </summary>
		public IX(IX.FX mode)
		{
			InitializeComponent();

            this.mode = mode;

            this.serialsManager = new SeriousBit.Licensing.SerialsManager(OZ.R(93180), OZ.R(529332));

			this.serialsManager.PrivateKey = OZ.R(529399);
		}

		/// <summary>
		/// Prefix for every request URL in SendRequest, for image downloads in XI, and for the link
		/// text shown in passwordTextBox.
		/// </summary>
		private static string serviceUrl = OZ.R(529446);
		/// <summary>
		/// Confirmation text shown before a request is sent; IsPrimaryLanguage picks this one or
		/// the secondary text.
		/// </summary>
		private static string primaryConfirmMessage = OZ.R(529487);
		private static string secondaryConfirmMessage = OZ.R(531179);

		/// <summary>
		/// Builds and sends the request for the current mode. On a success status it fills
		/// passwordTextBox and enables the password group. Any exception in these steps ends the
		/// handler without a message.
		/// </summary>
		private void CalculateButton_Click(object sender, EventArgs e)
		{
			try
			{
                // Cancel returns before any tax data is read or any network call is made.
                if (System.Windows.Forms.MessageBox.Show(this, IsPrimaryLanguage ? primaryConfirmMessage : secondaryConfirmMessage, IsPrimaryLanguage ? OZ.R(523713) : OZ.R(523565), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel) return;

				// Takes the first row of UserInfo and T183. If either table is empty, the indexer
				// throws and the outer catch ends the click silently.
				VIR taxData = JIR.QS;

				ADS userInfo = (taxData.OR.UserInfo.Rows[0]) as ADS;
				KVS efileRow = (taxData.OR.T183.Rows[0]) as KVS;

				// Base product name, the resource string without its first two characters. XI
				// computes it the same way so both requests name the same product.
				string product = OZ.R(26242).Substring(2);

				// S adds its suffix only when the eligibility box is checked. U, R and A always
				// add their own suffix.
				switch (this.mode)
				{
					case IX.FX.S:

						if (this.eligibleCheckBox.Checked) product += OZ.R(26281);

						break;

					case IX.FX.U:

						product += OZ.R(364566);

						break;

					case IX.FX.R:

						product += OZ.R(501596);

						break;

                    case IX.FX.A:

						product += OZ.R(523778);

						break;
				}

				// The e-file number is required. When it is empty, the user sees an error and
				// nothing is sent.
				string efileNumber = taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.EfileNumberColumn);

                if (efileNumber.Length == 0)
                {
                    DialogResult missingResult = System.Windows.Forms.MessageBox.Show(this,IsPrimaryLanguage? OZ.R(524085) : OZ.R(523781), IsPrimaryLanguage ? OZ.R(524364) : OZ.R(524329), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

				// Serial derived from the six PIN digits, so the service receives a signed value
				// instead of the raw PIN.
				string pinSerial = this.serialsManager.CreateSerial(0, this.Pin);

                string returnCode = efileRow.C;

				// Drops the first five characters of U. A value shorter than five characters makes
				// Substring throw, which ends the click through the outer catch.
				string userId = Convert.ToString(userInfo.U).Substring(5);

				string request = product;

				// Fixed field order: product, userId, efileNumber, returnCode, pinSerial, then
				// userId again, each followed by the separator. The service reads these fields by
				// position.
				request += OZ.R(110622) + userId + OZ.R(110622) + efileNumber + OZ.R(110622) + returnCode + OZ.R(110622) + pinSerial + OZ.R(110622) + userId + OZ.R(110622);

				// When the paired check (JU, XU, GU) returns true, an empty field is sent instead.
				// The separator still follows, so later positions do not shift.
				request += !userInfo.JU() ? userInfo.R : "";
                request += OZ.R(110622);

				request += !userInfo.XU() ? userInfo.M : "";
                request += OZ.R(110622);

				request += !userInfo.GU() ? userInfo.A : "";
                request += OZ.R(110622);

				// Appends the mode payload after the common fields. Each Build method ends without
				// a trailing separator.
				switch (this.mode)
				{
					case IX.FX.S: request += BuildUserData(userInfo); break;
					case IX.FX.U: request += BuildAuthorizationData(); break;
					case IX.FX.R: request += BuildRepresentativeData(); break;
                    case IX.FX.A: request += BuildPreparerData(); break;
                }

				string status = "";

                // Strips every occurrence of this resource text from the whole request,
                // user-entered values included, before it is appended to the URL.
                request = request.Replace(OZ.R(524389), "");

				// SendRequest returns an error text and sets status to the inner text of the first
				// matching element. Both are empty if no element was found.
				string message = SendRequest(OZ.R(524392) + request, OZ.R(524427), out status);

				// Success is an exact match on status. The password is not taken from the
				// response; it is generated here from product, e-file number, return code and a
				// language marker.
				if (status.Equals(OZ.R(128568)))
				{
					string password = this.serialsManager.CreateSerial(0, product + OZ.R(110622) + efileNumber + OZ.R(110622) + returnCode + OZ.R(110622) + (IsPrimaryLanguage ? OZ.R(12637) : OZ.R(9200)));

					this.passwordTextBox.Text = IX.serviceUrl + OZ.R(524438) + password;

					// Enabling the group also enables copyButton, which sits inside it, so copying
					// is only possible after a successful request.
					passwordGroupBox.Enabled = true;
				}
				else
				{
					// On any non-success status, the service or error message is shown as is.
					DialogResult errorResult = System.Windows.Forms.MessageBox.Show(this, message, OZ.R(524489), MessageBoxButtons.OK);
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Eleven T1013 values joined by the separator for mode R. The last two fields (P6Chk,
		/// P6Name) are the same pair BuildAuthorizationData sends.
		/// </summary>
		private string BuildRepresentativeData()
		{
			VIR taxData = JIR.QS;

			return taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5AColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5BColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5RepColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5FnameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5LnameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5BNColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5BnameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5GrColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P5GnameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P6ChkColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P6NameColumn);
		}
		/// <summary>
		/// Eleven T1013 values for mode U, including the level and P4 date. They are joined in this
		/// order with no trailing separator.
		/// </summary>
		private string BuildAuthorizationData()
		{
			VIR taxData = JIR.QS;

			return taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P2RepColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P2FnameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P2LnameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P2BNColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P2BNnameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P2GrColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P2GRnameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P2levelColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P4dateColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P6ChkColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T1013, taxData.OR.T1013.P6NameColumn);
		}
        /// <summary>
        /// Nineteen fields for mode A. These are eight EfileInfo values and one TP1000 value read
        /// through JK, then ten values looked up through UK by table and field name and passed
        /// through QW.T.
        /// </summary>
        private string BuildPreparerData()
        {
            VIR taxData = JIR.QS;

            return taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.OrgNameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.EfileNumberQCColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.ProfAddr1Column) + OZ.R(110622) +
                taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.ProfAddr2Column) + OZ.R(110622) +
                taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.ProfAddr3Column) + OZ.R(110622) +
                taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.ProfPh1Column) + OZ.R(110622) +
                taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.ProfPh2Column) + OZ.R(110622) +
                taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.ProfPh3Column) + OZ.R(110622) +
                taxData.JK(taxData.OR.TP1000, taxData.OR.TP1000.FileTmColumn) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(524534))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(524549))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(524564))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(524579))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(524594))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(524609))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(86028))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(332837))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(86235))) + OZ.R(110622) +
                QW.T(taxData.UK(OZ.R(5909), OZ.R(26210)));
        }
        /// <summary>
        /// Sixteen fields for mode S. Seven user fields are sent blank when their paired check
        /// returns true. Five income or tax values go through QW.T. The last four are the
        /// organization name and three T183 values.
        /// </summary>
        private string BuildUserData(ADS user)
		{
			VIR taxData = JIR.QS;

			return (!user.AR() ? user.C : "") + OZ.R(110622) +
                (!user.QR() ? user.B : "") + OZ.R(110622) +
                (!user.XR() ? user.P : "") + OZ.R(110622) +
                (!user.CR() ? user.E : "") + OZ.R(110622) +
                (!user.ZR() ? user.FI : "") + OZ.R(110622) +
                (!user.BR() ? user.II : "") + OZ.R(110622) +
                (!user.RG() ? user.RU : "") + OZ.R(110622) +
                QW.T(taxData.UK(taxData.OR.UserIncome, taxData.OR.UserIncome.Line150Column)) + OZ.R(110622) +
                QW.T(taxData.UK(taxData.OR.UserTaxableIncome, taxData.OR.UserTaxableIncome.Line260Column)) + OZ.R(110622) +
                QW.T(taxData.UK(taxData.OR.UserFederalTax, taxData.OR.UserFederalTax.Line350Column)) + OZ.R(110622) +
                QW.T(taxData.UK(taxData.OR.UserTaxResult, taxData.OR.UserTaxResult.Line484Column)) + OZ.R(110622) +
                QW.T(taxData.UK(taxData.OR.UserTaxResult, taxData.OR.UserTaxResult.Line485Column)) + OZ.R(110622) +
                taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.OrgNameColumn) + OZ.R(110622) +
                taxData.JK(taxData.OR.T183, taxData.OR.T183.NOA1Column) + OZ.R(110622) +
                taxData.JK(taxData.OR.T183, taxData.OR.T183.NOA3Column) + OZ.R(110622) +
                taxData.JK(taxData.OR.T183, taxData.OR.T183.NOA4Column);
		}

        /// <summary>
        /// True when the global JIR.O equals VFR.S. It selects the primary or secondary text for
        /// every message and label.
        /// </summary>
        private static bool IsPrimaryLanguage
        {
            get
            {
                return JIR.O == VFR.S;
            }
        }

        /// <summary>
        /// Returns an empty string on success with result set to the first tagName element's text.
        /// Otherwise it returns an error text and leaves result empty. The request carries no body.
        /// </summary>
        private static string SendRequest(string query, string tagName, out string result)
        {
            result = "";

            string error = "";

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(IX.serviceUrl + query);

                request.Method = OZ.R(364877);
                request.ContentLength = 0;

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();

                // ContentLength is -1 when the server sends no length, which keeps the buffer at
                // 8192. For example, 20000 gives a 20000-byte buffer and 100000 is capped at
                // 65536.
                Int32 length = (int)response.ContentLength;
                Int32 bufferSize = 8192;

                if (length > bufferSize)
                {
                    bufferSize = length > 65536 ? 65536 : length;
                }

                Byte[] buffer = new Byte[bufferSize];

                System.Text.StringBuilder text = new System.Text.StringBuilder(bufferSize);

                // Reads until Read returns 0, decoding each chunk as UTF-8 and appending it to
                // text.
                while ((length = stream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    text.Append(System.Text.Encoding.UTF8.GetString(buffer, 0, length));
                }

                XmlDocument document = new XmlDocument();
                // A null XmlResolver means external resources referenced by the response are not
                // fetched while parsing.
                document.XmlResolver = null;
                document.LoadXml(text.ToString());

                XmlNodeList nodes = document.GetElementsByTagName(tagName);

                // With no matching element, the error starts with a fixed text. The first error
                // element's text is appended when present.
                if (nodes == null || nodes.Count == 0)
                {
                    error = OZ.R(524624);

                    XmlNodeList errorNodes = document.GetElementsByTagName(OZ.R(22191));

                    if (errorNodes != null && errorNodes.Count > 0)
                    {
                        error += OZ.R(524729) + errorNodes[0].InnerText;
                    }
                }
                else
                {
                    result = nodes[0].InnerText;
                }
            }
            catch (Exception)
            {
                // Network failures, HTTP error statuses (GetResponse throws for them) and
                // malformed XML all end up as this single generic error.
                error = OZ.R(524768);
            }

            return error;
        }

		/// <summary>
		/// Hides instead of closing, so the instance keeps its entered PIN and password and can be
		/// shown again.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Hide();
		}

        private void Form_Load(object sender, EventArgs e)
        {
            // The eligibility box starts checked and visible only when the looked-up value is
            // longer than four characters.
            eligibleCheckBox.Visible = eligibleCheckBox.Checked = JIR.QS.JK(OZ.R(46280), OZ.R(11428)).Length > 4;

            // Only mode S uses the eligibility box, so it is hidden in the other modes.
            if (this.mode != IX.FX.S) eligibleCheckBox.Visible = false;

            QW.A(calculateButton);
            QW.A(copyButton);
            QW.A(closeButton);

            // Secondary-language texts replace the designer texts set in InitializeComponent.
            if (!IsPrimaryLanguage)
            {
                instructionsLabel.Text = OZ.R(524841);
                createGroupBox.Text = OZ.R(525243);
                pinLabel.Text = OZ.R(525330);
                eligibleCheckBox.Text = OZ.R(525397);
                calculateButton.Text = OZ.R(525466);
                passwordGroupBox.Text = OZ.R(525501);
                copyButton.Text = OZ.R(59113);
                passwordNoteLabel.Text = OZ.R(525592);
                closeButton.Text = OZ.R(52689);
                helpLinkLabel.Text = OZ.R(525988);
            }
        }

		/// <summary>
		/// Opens the connection through PI.UI on first use and returns the cached PI.Z afterwards.
		/// It returns null if opening throws.
		/// </summary>
		private static IDbConnection Connection
        {
            get
            {
                try
                {
                    if (JIR.QS.PI.Z == null) JIR.QS.PI.UI();

                    return JIR.QS.PI.Z;
                }
                catch (Exception)
                {
                }

                return null;
            }
        }

		/// <summary>
		/// Runs one fixed statement and ignores any failure, so XI still continues to the request.
		/// </summary>
		private static void PrepareDatabase(IDbConnection connection)
        {
			string commandText = OZ.R(526128);

			try
			{
                IDbCommand command = connection.CreateCommand();

                command.CommandText = commandText;

                int affected = command.ExecuteNonQuery();
            }
			catch(Exception)
			{
			}
		}

        /// <summary>
        /// Fetches the service result for a mode and writes it into the tax rows. On success it
        /// downloads the image named in the response, hands it to MHJ.IO and stores its bytes. The
        /// first rows of T183 and TP1000 must exist.
        /// </summary>
        public static void XI(IX.FX mode)
        {
            IDbConnection connection = IX.Connection;

            if (connection != null)
            {
                IX.PrepareDatabase(connection);
            }

            VIR taxData = JIR.QS;

            KVS efileRow = (taxData.OR.T183.Rows[0]) as KVS;
            PZS returnRow = (taxData.OR.TP1000.Rows[0]) as PZS;

            string

            product = OZ.R(26242).Substring(2);

            string

            efileNumber = taxData.JK(taxData.OR.EfileInfo, taxData.OR.EfileInfo.EfileNumberColumn);

            string

            returnCode = efileRow.C;

            // There is no S case, so S always asks with the base product name, unlike the click
            // handler, which adds the eligibility suffix when checked.
            switch (mode)
            {
                case IX.FX.U: product += OZ.R(364566); break;
                case IX.FX.R: product += OZ.R(501596); break;
                case IX.FX.A: product += OZ.R(523778); break;
            }

            string response = "";

            string error = SendRequest(
                OZ.R(526286) + product + OZ.R(110622) + efileNumber + OZ.R(110622) + returnCode,
                OZ.R(524427), out response);

            string imagePath = "";

            // On success, response is pipe-separated: marker, date, time, confirmation, flag,
            // image path. At least six parts are required, or the part indexing throws.
            if (response.StartsWith(OZ.R(128568)))
            {
                string[] parts = response.Split(new Char[] { '|' });

                string date = parts[1];
                string time = parts[2];
                string confirmation = parts[3];
                string flag = parts[4];

                imagePath = parts[5];

                if (mode == IX.FX.S)
                {
                    // Reformats only exact-length values. The second insert position counts the
                    // text added by the first, so with a one-character separator s, 12345678
                    // becomes 1234s56s78.
                    if (date.Length == 8 && time.Length == 6)
                    {
                        date = date.Insert(4, OZ.R(17202));
                        date = date.Insert(7, OZ.R(17202));

                        time = time.Insert(2, OZ.R(17202));
                        time = time.Insert(5, OZ.R(17202));
                    }

                    efileRow.II = date;
                    efileRow.RI = time;
                    efileRow.KI = confirmation;
                }
                else
                {
                    if (mode == IX.FX.U)
                    {
                        GCS formRow = (taxData.OR.T1013.Rows[0]) as GCS;

                        formRow.BS = date;
                        formRow.KS = time;
                        formRow.CS = confirmation;

                        // Only mode U sets the P6 check, and only when the returned flag matches.
                        // Otherwise it writes an empty value.
                        taxData.GA(taxData.OR.T1013, taxData.OR.T1013.P6ChkColumn, flag.Equals(OZ.R(6189)) ? OZ.R(10859) : "");
                    }
                    else
                    {
                        if (mode == IX.FX.R)
                        {
                            GCS formRow = (taxData.OR.T1013.Rows[0]) as GCS;

                            formRow.BS = date;
                            formRow.KS = time;
                            formRow.CS = confirmation;
                        }
                        else
                        {
                            // Mode A keeps just the date, in returnRow.V.
                            if (mode == IX.FX.A)
                            {
                                returnRow.V = date;
                            }
                        }
                    }
                }
            }
            else
            {
                // Shows the error and returns before any download. If the request succeeded but
                // the marker is absent, error is empty and only the prefix text appears.
                System.Windows.Forms.MessageBox.Show(IsPrimaryLanguage ? OZ.R(526424) + error : OZ.R(526313) + error, OZ.R(367492), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            // An empty image path skips both the download and the database write.
            if (imagePath.Length != 0)
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        Byte[] imageData = client.DownloadData(IX.serviceUrl + imagePath);

                        string imageType = OZ.R(9200);

                        using (System.IO.MemoryStream stream = new System.IO.MemoryStream(imageData))
                        {
                            // Decoding checks that the bytes form an image. A non-image makes
                            // FromStream throw, which the catch below handles.
                            using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream))
                            {
                                string imageName = OZ.R(526539);

                                // U and R share one image name and type, A has its own, and S
                                // keeps the defaults set above.
                                if (mode == IX.FX.U || mode == IX.FX.R)
                                {
                                    imageName = OZ.R(526560);
                                    imageType = OZ.R(12637);

                                }
                                else if (mode == IX.FX.A)
                                {
                                    imageName = OZ.R(526579);
                                    imageType = OZ.R(12643);
                                }

                                MHJ.IO(imageName, new System.Drawing.Bitmap(image));
                            }
                        }

                        // Stores only when a connection exists and the data is longer than ten
                        // bytes, the same threshold CI uses when reading back.
                        if (connection != null && imageData.Length > 10)
                        {
                            IDbCommand command = connection.CreateCommand();

                            // The first statement is formatted with the record id DI and the
                            // mode's image type and runs before the insert on the same command
                            // object.
                            command.CommandText = string.Format(OZ.R(526604), Convert.ToString(taxData.DI), imageType);

                            command.ExecuteNonQuery();
                            // The command text is replaced and three parameters are added: record
                            // id, the numeric mode and the raw bytes sized to the full array.
                            command.CommandText = OZ.R(526709);

                            IDbDataParameter idParameter = command.CreateParameter();
                            idParameter.DbType = DbType.Int32;
                            idParameter.ParameterName = OZ.R(526861);
                            int idIndex = command.Parameters.Add(idParameter);

                            IDbDataParameter typeParameter = command.CreateParameter();
                            typeParameter.DbType = DbType.Int32;
                            typeParameter.ParameterName = OZ.R(526870);
                            int typeIndex = command.Parameters.Add(typeParameter);

                            IDbDataParameter dataParameter = command.CreateParameter();
                            dataParameter.DbType = DbType.Binary;
                            dataParameter.ParameterName = OZ.R(526887);
                            dataParameter.Size = imageData.Length;
                            command.Parameters.Add(dataParameter);

                            idParameter.Value = taxData.DI;
                            typeParameter.Value = (int)mode;
                            dataParameter.Value = imageData;

                            int affected = command.ExecuteNonQuery();
                            // Called after the insert succeeds on this tax data object.
                            taxData.EU();
                        }
                        else
                        {
                            System.Windows.Forms.DialogResult saveResult = System.Windows.Forms.MessageBox.Show(JIR.O == VFR.S ? OZ.R(527166) : OZ.R(526904), OZ.R(424543), System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception)
                {
                    // The failure message is suppressed while JIR.QS.FS is true.
                    if (!JIR.QS.FS)
                    {
                        System.Windows.Forms.DialogResult errorResult = System.Windows.Forms.MessageBox.Show(JIR.O == VFR.S ? OZ.R(527582) : OZ.R(527366), OZ.R(212496), System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// Copies column 0 of the current row in 10240-byte chunks, advancing offset until GetBytes
        /// returns 0. DBNull or any read error gives an empty array.
        /// </summary>
        private static byte[] ReadBlob(System.Data.IDataReader reader)
        {
            byte[] buffer = new byte[10240];

            long read;
            long offset = 0;

            try
            {
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                {
                    if (!reader.IsDBNull(0))
                    {
                        while ((read = reader.GetBytes(0, offset, buffer, 0, buffer.Length)) > 0)
                        {
                            stream.Write(buffer, 0, (int)read);
                            offset += read;
                        }
                        return stream.ToArray();
                    }
                }
            }
            catch (Exception)
            {
            }

            return new byte[0];
        }

        /// <summary>
        /// Reads every stored blob for the current DI and hands each one longer than ten bytes to
        /// MHJ.IO under a single fixed name. Connection must be non-null, or CreateCommand throws
        /// here.
        /// </summary>
        public static void CI()
        {
            System.Data.IDbCommand command = IX.Connection.CreateCommand();
            command.CommandText = OZ.R(527756) + Convert.ToString(JIR.QS.DI);

            using (System.Data.IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    byte[] data = IX.ReadBlob(reader);

                    if (data.Length > 10)
                    {
                        using (MemoryStream stream = new MemoryStream(data))
                        {
                            using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream))
                            {
                                MHJ.IO(OZ.R(526539), new System.Drawing.Bitmap(image));
                            }
                        }
                    }
                }
            }
        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            // Copies the whole link text, service prefix included, not just the generated serial.
            System.Windows.Forms.Clipboard.SetText(passwordTextBox.Text);
        }

        /// <summary>
        /// Warns only when the box is unchecked while the eligibility value is longer than four
        /// characters. The box is not rechecked.
        /// </summary>
        private void EligibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!eligibleCheckBox.Checked)
            {
                if (JIR.QS.JK(OZ.R(46280), OZ.R(11428)).Length > 4)
                {
                    System.Windows.Forms.MessageBox.Show(JIR.O == VFR.S ? OZ.R(527971) : OZ.R(527839), OZ.R(424543), System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }
        private void DigitTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marks every non-digit character as handled so it is not entered. Backspace is also a
            // non-digit character here.
            if (!Char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        private void DigitTextBox_TextChanged(object sender, EventArgs e)
        {
            // The button turns on only when all six one-character boxes are filled. This runs on
            // every change, including when a digit is deleted.
            calculateButton.Enabled = this.Pin.Length == 6;

            // Tag is parsed as an integer. Tags 1 to 5 move focus to the next box, and any other
            // value leaves focus where it is.
            switch (Convert.ToInt32((sender as System.Windows.Forms.TextBox).Tag))
            {
                case 1: this.digit2TextBox.Focus(); break;
                case 2: this.digit3TextBox.Focus(); break;
                case 3: digit4TextBox.Focus(); break;
                case 4: digit5TextBox.Focus(); break;
                case 5: digit6TextBox.Focus(); break;
            }
        }

        /// <summary>
        /// Six characters only when every box holds one digit, because each box has MaxLength 1.
        /// </summary>
        private string Pin
        {
            get
            {
                return digit1TextBox.Text + digit2TextBox.Text + digit3TextBox.Text + digit4TextBox.Text + digit5TextBox.Text + digit6TextBox.Text;
            }
        }

        /// <summary>
        /// Opens one of two help targets, chosen by the same language check as IsPrimaryLanguage.
        /// </summary>
        private void HelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (JIR.O == VFR.S)
            {
                System.Windows.Forms.Help.ShowHelp(this, OZ.R(246745));
                return;
            }

            System.Windows.Forms.Help.ShowHelp(this, OZ.R(246832));
        }

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the two group boxes. Calculate starts disabled until the PIN is complete, and
        /// the password group starts disabled until a successful request. All six digit boxes share
        /// the KeyPress and TextChanged handlers. The read-only password box's MaxLength limits
        /// typing only, so the longer link set from code still fits.
        /// </summary>
        private void InitializeComponent()
        {
            this.calculateButton = new AHJ();
            this.eligibleCheckBox = new System.Windows.Forms.CheckBox();
            this.digit1TextBox = new System.Windows.Forms.TextBox();
            this.pinLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new AHJ();
            this.passwordGroupBox = new System.Windows.Forms.GroupBox();
            this.passwordNoteLabel = new System.Windows.Forms.Label();
            this.copyButton = new AHJ();
            this.instructionsLabel = new System.Windows.Forms.Label();
            this.createGroupBox = new System.Windows.Forms.GroupBox();
            this.digit6TextBox = new System.Windows.Forms.TextBox();
            this.digit5TextBox = new System.Windows.Forms.TextBox();
            this.digit4TextBox = new System.Windows.Forms.TextBox();
            this.digit3TextBox = new System.Windows.Forms.TextBox();
            this.digit2TextBox = new System.Windows.Forms.TextBox();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.passwordGroupBox.SuspendLayout();
            this.createGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.calculateButton.Enabled = false;
            this.calculateButton.Location = new System.Drawing.Point(507, 19);
            this.calculateButton.Name = OZ.R(15960);
            this.calculateButton.Size = new System.Drawing.Size(162, 69);
            this.calculateButton.TabIndex = 0;
            this.calculateButton.Text = OZ.R(528086);
            this.calculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
            this.eligibleCheckBox.AutoSize = true;
            this.eligibleCheckBox.Location = new System.Drawing.Point(290, 59);
            this.eligibleCheckBox.Name = OZ.R(528119);
            this.eligibleCheckBox.Size = new System.Drawing.Size(214, 17);
            this.eligibleCheckBox.TabIndex = 1;
            this.eligibleCheckBox.Text = OZ.R(528152);
            this.eligibleCheckBox.UseVisualStyleBackColor = true;
            this.eligibleCheckBox.CheckedChanged += new System.EventHandler(this.EligibleCheckBox_CheckedChanged);
            this.digit1TextBox.Location = new System.Drawing.Point(290, 33);
            this.digit1TextBox.MaxLength = 1;
            this.digit1TextBox.Name = OZ.R(528233);
            this.digit1TextBox.Size = new System.Drawing.Size(24, 20);
            this.digit1TextBox.TabIndex = 2;
            this.digit1TextBox.Tag = OZ.R(12637);
            this.digit1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.digit1TextBox.TextChanged += new System.EventHandler(this.DigitTextBox_TextChanged);
            this.digit1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitTextBox_KeyPress);
            this.pinLabel.AutoSize = true;
            this.pinLabel.Location = new System.Drawing.Point(287, 16);
            this.pinLabel.Name = OZ.R(7292);
            this.pinLabel.Size = new System.Drawing.Size(104, 13);
            this.pinLabel.TabIndex = 3;
            this.pinLabel.Text = OZ.R(528256);
            this.passwordTextBox.Location = new System.Drawing.Point(68, 84);
            this.passwordTextBox.MaxLength = 8;
            this.passwordTextBox.Name = OZ.R(528301);
            this.passwordTextBox.ReadOnly = true;
            this.passwordTextBox.Size = new System.Drawing.Size(602, 20);
            this.passwordTextBox.TabIndex = 4;
            this.closeButton.Location = new System.Drawing.Point(266, 264);
            this.closeButton.Name = OZ.R(110478);
            this.closeButton.Size = new System.Drawing.Size(85, 34);
            this.closeButton.TabIndex = 5;
            this.closeButton.Text = OZ.R(52608);
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.passwordGroupBox.Controls.Add(this.passwordNoteLabel);
            this.passwordGroupBox.Controls.Add(this.copyButton);
            this.passwordGroupBox.Controls.Add(this.passwordTextBox);
            this.passwordGroupBox.Enabled = false;
            this.passwordGroupBox.Location = new System.Drawing.Point(12, 132);
            this.passwordGroupBox.Name = OZ.R(528322);
            this.passwordGroupBox.Size = new System.Drawing.Size(676, 126);
            this.passwordGroupBox.TabIndex = 6;
            this.passwordGroupBox.TabStop = false;
            this.passwordGroupBox.Text = OZ.R(528347);
            this.passwordNoteLabel.Location = new System.Drawing.Point(6, 29);
            this.passwordNoteLabel.Name = OZ.R(7220);
            this.passwordNoteLabel.Size = new System.Drawing.Size(664, 35);
            this.passwordNoteLabel.TabIndex = 8;
            this.passwordNoteLabel.Text = OZ.R(528412);
            this.copyButton.Location = new System.Drawing.Point(6, 81);
            this.copyButton.Name = OZ.R(528738);
            this.copyButton.Size = new System.Drawing.Size(56, 25);
            this.copyButton.TabIndex = 6;
            this.copyButton.Text = OZ.R(58999);
            this.copyButton.Click += new System.EventHandler(this.CopyButton_Click);
            this.instructionsLabel.Location = new System.Drawing.Point(8, 19);
            this.instructionsLabel.Name = OZ.R(7233);
            this.instructionsLabel.Size = new System.Drawing.Size(267, 69);
            this.instructionsLabel.TabIndex = 7;
            this.instructionsLabel.Text = OZ.R(528763);
            this.createGroupBox.Controls.Add(this.helpLinkLabel);
            this.createGroupBox.Controls.Add(this.digit6TextBox);
            this.createGroupBox.Controls.Add(this.digit5TextBox);
            this.createGroupBox.Controls.Add(this.digit4TextBox);
            this.createGroupBox.Controls.Add(this.digit3TextBox);
            this.createGroupBox.Controls.Add(this.digit2TextBox);
            this.createGroupBox.Controls.Add(this.instructionsLabel);
            this.createGroupBox.Controls.Add(this.calculateButton);
            this.createGroupBox.Controls.Add(this.eligibleCheckBox);
            this.createGroupBox.Controls.Add(this.pinLabel);
            this.createGroupBox.Controls.Add(this.digit1TextBox);
            this.createGroupBox.Location = new System.Drawing.Point(7, 23);
            this.createGroupBox.Name = OZ.R(15274);
            this.createGroupBox.Size = new System.Drawing.Size(675, 103);
            this.createGroupBox.TabIndex = 7;
            this.createGroupBox.TabStop = false;
            this.createGroupBox.Text = OZ.R(529107);
            this.digit6TextBox.Location = new System.Drawing.Point(440, 33);
            this.digit6TextBox.MaxLength = 1;
            this.digit6TextBox.Name = OZ.R(529184);
            this.digit6TextBox.Size = new System.Drawing.Size(24, 20);
            this.digit6TextBox.TabIndex = 7;
            this.digit6TextBox.Tag = OZ.R(12652);
            this.digit6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.digit6TextBox.TextChanged += new System.EventHandler(this.DigitTextBox_TextChanged);
            this.digit6TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitTextBox_KeyPress);
            this.digit5TextBox.Location = new System.Drawing.Point(410, 33);
            this.digit5TextBox.MaxLength = 1;
            this.digit5TextBox.Name = OZ.R(529207);
            this.digit5TextBox.Size = new System.Drawing.Size(24, 20);
            this.digit5TextBox.TabIndex = 6;
            this.digit5TextBox.Tag = OZ.R(12649);
            this.digit5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.digit5TextBox.TextChanged += new System.EventHandler(this.DigitTextBox_TextChanged);
            this.digit5TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitTextBox_KeyPress);
            this.digit4TextBox.Location = new System.Drawing.Point(380, 33);
            this.digit4TextBox.MaxLength = 1;
            this.digit4TextBox.Name = OZ.R(529230);
            this.digit4TextBox.Size = new System.Drawing.Size(24, 20);
            this.digit4TextBox.TabIndex = 5;
            this.digit4TextBox.Tag = OZ.R(12646);
            this.digit4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.digit4TextBox.TextChanged += new System.EventHandler(this.DigitTextBox_TextChanged);
            this.digit4TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitTextBox_KeyPress);
            this.digit3TextBox.Location = new System.Drawing.Point(350, 33);
            this.digit3TextBox.MaxLength = 1;
            this.digit3TextBox.Name = OZ.R(529253);
            this.digit3TextBox.Size = new System.Drawing.Size(24, 20);
            this.digit3TextBox.TabIndex = 4;
            this.digit3TextBox.Tag = OZ.R(12643);
            this.digit3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.digit3TextBox.TextChanged += new System.EventHandler(this.DigitTextBox_TextChanged);
            this.digit3TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitTextBox_KeyPress);
            this.digit2TextBox.Location = new System.Drawing.Point(320, 33);
            this.digit2TextBox.MaxLength = 1;
            this.digit2TextBox.Name = OZ.R(529276);
            this.digit2TextBox.Size = new System.Drawing.Size(24, 20);
            this.digit2TextBox.TabIndex = 3;
            this.digit2TextBox.Tag = OZ.R(12640);
            this.digit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.digit2TextBox.TextChanged += new System.EventHandler(this.DigitTextBox_TextChanged);
            this.digit2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitTextBox_KeyPress);
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.Location = new System.Drawing.Point(11, 80);
            this.helpLinkLabel.Name = OZ.R(410094);
            this.helpLinkLabel.Size = new System.Drawing.Size(278, 13);
            this.helpLinkLabel.TabIndex = 12;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = OZ.R(410125);
            this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HelpLinkLabel_LinkClicked);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 301);
            this.Controls.Add(this.createGroupBox);
            this.Controls.Add(this.passwordGroupBox);
            this.Controls.Add(this.closeButton);
            this.Name = OZ.R(529299);
            this.Text = OZ.R(212496);
            this.Load += new System.EventHandler(this.Form_Load);
            this.passwordGroupBox.ResumeLayout(false);
            this.passwordGroupBox.PerformLayout();
            this.createGroupBox.ResumeLayout(false);
            this.createGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
