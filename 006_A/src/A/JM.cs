using System;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Authorization or cancellation of a representative: print, PDF, form and electronic filing.
    /// </summary>
    public class JM : System.Windows.Forms.Form
    {
        // Used to read the help messages
        private static System.Data.DataTable helpMessages;
        // Used to inform the print output method.
        private static bool printCancelMode;
        /// <summary>
        /// Copy of the cancel-all radio state, set together with printCancelMode and read by
        /// OnPrintPage to choose between the cancellation images.
        /// </summary>
        private static bool printCancelAll;
        /// <summary>
        /// HTML built by ShowResult and extended by AppendMessage; ShowResult resets it to empty on
        /// every reply before filling it again.
        /// </summary>
        private string resultHtml;

        /// <summary>
        /// Stays null unless something adds to it; Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to single-button mode in the constructor right after InitializeComponent creates it.
        /// </summary>
        private ZenleRex.OkCancel okCancel;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private System.Windows.Forms.TextBox fileNameTextBox;
        private System.Windows.Forms.Label fileNameLabel;
        private System.Windows.Forms.RadioButton printerRadioButton;
        private System.Windows.Forms.RadioButton fileRadioButton;
        private AHJ browseButton;
        private System.Windows.Forms.GroupBox efileGroupBox;
        private AHJ generateFormButton;
        private AHJ printButton;
        private AHJ printResultButton;
        /// <summary>
        /// Displays the HTML that ShowResult builds; OnPrintResultClick prints whatever it
        /// currently holds.
        /// </summary>
        private System.Windows.Forms.WebBrowser resultBrowser;
        /// <summary>
        /// Filled by ShowResult with either the returned confirmation or a fixed text when the
        /// reply status does not match.
        /// </summary>
        private System.Windows.Forms.TextBox confirmationTextBox;
        private System.Windows.Forms.Label confirmationLabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.GroupBox requestGroupBox;
        private System.Windows.Forms.GroupBox signatureGroupBox;
        private System.Windows.Forms.Label signerNameLabel;
        private System.Windows.Forms.TextBox signerNameTextBox;
        private System.Windows.Forms.RadioButton legalRepresentativeRadioButton;
        private System.Windows.Forms.RadioButton taxpayerRadioButton;
        private System.Windows.Forms.GroupBox cancelGroupBox;
        private System.Windows.Forms.RadioButton cancelSpecificRadioButton;
        private System.Windows.Forms.RadioButton cancelAllRadioButton;
        private System.Windows.Forms.GroupBox authorizeGroupBox;
        private System.Windows.Forms.RadioButton levelTwoRadioButton;
        private System.Windows.Forms.RadioButton levelOneRadioButton;
        private System.Windows.Forms.Label levelLabel;
        private System.Windows.Forms.RadioButton cancelRadioButton;
        private System.Windows.Forms.RadioButton authorizeRadioButton;
        /// <summary>
        /// Read by SaveFormData only while expiryCheckBox is checked; its minimum is set to today
        /// in OnFormLoad.
        /// </summary>
        private System.Windows.Forms.DateTimePicker expiryDatePicker;
        private System.Windows.Forms.Label signedNameCaptionLabel;
        private System.Windows.Forms.Label signatureDateLabel;
        /// <summary>
        /// SaveFormData stores its value as a year-month-day string that OnEfileClick and the text
        /// builders later read back.
        /// </summary>
        private System.Windows.Forms.DateTimePicker signatureDatePicker;
        private System.Windows.Forms.CheckBox expiryCheckBox;
        private AHJ cancelDetailsButton;
        private System.Windows.Forms.TabControl outputTabControl;
        private System.Windows.Forms.TabPage printTabPage;
        private System.Windows.Forms.TabPage formTabPage;
        private System.Windows.Forms.GroupBox signedGroupBox;
        private System.Windows.Forms.Label signedDateCaptionLabel;
        private AHJ signFormButton;
        private System.Windows.Forms.Label signatureNoteLabel;
        private System.Windows.Forms.Label signedDateLabel;
        private System.Windows.Forms.Label signedNameLabel;
        private AHJ efileButton;
        private System.Windows.Forms.LinkLabel helpLinkLabel;

        /// <summary>
        /// Format string filled in OnEfileClick with three arguments: NM.VS.A, NM.VS.T and the
        /// serialized XML, giving the body that SendRequest posts.
        /// </summary>
        string requestTemplate = OZ.R( 410880 );

        public JM()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Switches the shared OK/Cancel strip to its single-button mode; both handlers stay
            // attached.
            okCancel.SingleButton = true;
            // The default output file name is built from two values returned by JIR.QS.MK, each
            // cut to at most eight characters.
            string firstPart = JIR.QS.MK( OZ.R( 5918 ), OZ.R( 5935 ) ).ToString();
            string lastName = JIR.QS.MK( OZ.R( 5918 ), OZ.R( 5957 ) ).ToString();
            // Clamping the length keeps Substring from throwing on values shorter than eight; for
            // example "ABCDEFGHIJ" and "XY" give "ABCDEFGH" + "XY".
            int firstLength = firstPart.Length > 8 ? 8 : firstPart.Length;
            int lastLength = lastName.Length > 8 ? 8 : lastName.Length;
            string fileName = firstPart.Substring( 0, firstLength ) + lastName.Substring( 0, lastLength );
            // Two character replacements map both looked-up characters to the same replacement
            // before the name is upper-cased.
            fileName = fileName.Replace( OZ.R( 5954 ), OZ.R( 17199 ) );
            fileName = fileName.Replace( OZ.R( 17202 ), OZ.R( 17199 ) );
            // The full path is NetFileSaveDir, then the upper-cased name, then a fixed suffix;
            // OnBrowseClick starts its dialog from this text.
            this.fileNameTextBox.Text = ZenleRex.TaxEngine.ApplicationStorage.NetFileSaveDir + fileName.ToUpper() + OZ.R( 412090 );
            // Captions are replaced only when JIR.O equals VFR.EN; for any other value the texts
            // set in InitializeComponent stay.
            if( JIR.O == VFR.EN )
            {
                TranslateTexts();
            }
        }

        /// <summary>
        /// Overwrites control captions with alternate texts. Some controls are assigned twice
        /// (efileGroupBox, outputGroupBox, printButton, printResultButton), and the later
        /// assignment is the one that remains.
        /// </summary>
        private void TranslateTexts()
        {
            efileGroupBox.Text = OZ.R( 395034 );
            this.outputGroupBox.Text = OZ.R( 395079 );
            this.printerRadioButton.Text = OZ.R( 16617 );
            this.fileRadioButton.Text = OZ.R( 16662 );
            this.fileNameLabel.Text = OZ.R( 395291 );
            // Chained assignment gives both buttons the same caption in one statement.
            this.printResultButton.Text = this.printButton.Text = OZ.R( 16718 );
            this.browseButton.Text = OZ.R( 16735 );
            this.Text = OZ.R( 395362 );
            this.requestGroupBox.Text = OZ.R( 395463 );
            this.signatureGroupBox.Text = OZ.R( 395554 );
            this.signatureDateLabel.Text = OZ.R( 395597 );
            this.signerNameLabel.Text = OZ.R( 179040 );
            this.legalRepresentativeRadioButton.Text = OZ.R( 395640 );
            this.taxpayerRadioButton.Text = OZ.R( 395683 );
            this.signedNameCaptionLabel.Text = OZ.R( 395708 );
            this.levelTwoRadioButton.Text = OZ.R( 395745 );
            this.levelOneRadioButton.Text = OZ.R( 395762 );
            this.levelLabel.Text = OZ.R( 395779 );
            this.cancelRadioButton.Text = OZ.R( 395824 );
            this.authorizeRadioButton.Text = OZ.R( 395883 );
            this.cancelSpecificRadioButton.Text = OZ.R( 395934 );
            this.cancelAllRadioButton.Text = OZ.R( 395981 );
            efileGroupBox.Text = OZ.R( 395034 );
            this.printResultButton.Text = OZ.R( 16718 );
            this.confirmationLabel.Text = OZ.R( 349671 );
            this.efileButton.Text = OZ.R( 349415 );
            // This second assignment replaces the caption set at the top of this method, so this
            // text is the one shown.
            this.outputGroupBox.Text = OZ.R( 396042 );
            this.printButton.Text = OZ.R( 16718 );
            this.expiryCheckBox.Text = OZ.R( 396250 );
        }

        /// <summary>
        /// Loads the help table on first use and keeps it in helpMessages. The resource name is the
        /// executing assembly's name plus a fixed suffix, read as XML into a DataSet from which one
        /// table is taken by name. If that table name is absent the indexer yields null, so
        /// helpMessages stays null and the next access loads again.
        /// </summary>
        private static System.Data.DataTable HelpMessages
        {
            get
            {
                // A table already loaded is reused, so the resource is parsed at most once while a
                // table was found.
                if( helpMessages != null )
                {
                    return helpMessages;
                }
                string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream( assemblyName + OZ.R( 396309 ) );
                System.Data.DataSet dataSet = new System.Data.DataSet();
                dataSet.ReadXml( stream );
                helpMessages = dataSet.Tables[ OZ.R( 396364 ) ];
                return helpMessages;
            }
        }

        /// <summary>
        /// when OK button is pressed.
        /// </summary>
        void OnOkClick( object sender , System.EventArgs e )
        {
            // Hiding instead of disposing leaves the instance usable, so the caller can still read
            // DialogResult afterwards.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// When Cancel button is pressed.
        /// </summary>
        void OnCancelClick( object sender , System.EventArgs e )
        {
            // Mirrors OnOkClick with a Cancel result.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// When we need to print to file, we enable / disable accordingly the file name and browse button.
        /// </summary>
        void OnFileRadioCheckedChanged( object sender , System.EventArgs e )
        {
            // CheckedChanged fires both when the button becomes checked and when
            // printerRadioButton takes the check away, so the else branch disables the path
            // controls again.
            if( fileRadioButton.Checked )
            {
                this.fileNameTextBox.Enabled = true;
                this.browseButton.Enabled = true;
            }
            else
            {
                this.fileNameTextBox.Enabled = false;
                this.browseButton.Enabled = false;
            }
        }

        /// <summary>
        /// Form image used for a cancellation.
        /// </summary>
        private static string GetCancellationImage( bool cancelAll )
        {
            VIR data = JIR.QS;
            if( cancelAll )
            {
                return OZ.R( 396373 );
            }

            // These three keys are the same cancel-specific identifiers OnEfileClick puts into
            // CancelRepresentative and ValidateData length-checks in cancel mode.
            string representativeId = data.JK( OZ.R( 136748 ) , OZ.R( 331584 ) );
            string groupId = data.JK( OZ.R( 136748 ) , OZ.R( 331625 ) );
            string businessNumber = data.JK( OZ.R( 136748 ) , OZ.R( 331649 ) );
            if( representativeId.Length > 0 )
            {
                return OZ.R( 396400 );
            }
            else if( groupId.Length > 0 )
            {
                return OZ.R( 396427 );
            }
            else if( businessNumber.Length > 0 )
            {
                return OZ.R( 396458 );
            }
            return OZ.R( 396400 );
        }

        // Form image used for an authorization, based on the Rep Id.
        private static string GetAuthorizationImage()
        {
            VIR data = JIR.QS;
            string representativeId = data.JK( OZ.R( 136748 ) , OZ.R( 137507 ) );
            string groupId = data.JK( OZ.R( 136748 ) , OZ.R( 396489 ) );
            string businessNumber = data.JK( OZ.R( 136748 ) , OZ.R( 396498 ) );

            if( representativeId.Length > 0 )
            {
                return OZ.R( 396507 );
            }
            else if( groupId.Length > 0 )
            {
                return OZ.R( 396530 );
            }
            else if( businessNumber.Length > 0 )
            {
                return OZ.R( 396557 );
            }
            return OZ.R( 396507 );
        }

        /// <summary>
        /// Save data to target PDF file.
        /// </summary>
        private static void SaveToPdf( string fileName , bool cancelMode , bool cancelAll )
        {
            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
            PdfSharp.Pdf.PdfPage page = document.AddPage();
            bool booCP = JIR.O == VFR.CP;
            // The image is chosen by mode: cancellation images for cancelMode, otherwise the
            // authorization image.
            string imageFile = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + OZ.R( 396584 ) + ( cancelMode ? GetCancellationImage( cancelAll ) : GetAuthorizationImage() );
            NGJ picture = new NGJ( JIR.QS , -1 ,

                // Convert from point to pixel
                ( int )( double )page.Width ,
                ( int )( ( float )( double )page.Height * 0.9144f ) ,
                0f , imageFile , true );

            picture.IS();

            // Draw.
            PdfSharp.Drawing.XGraphics graphics = PdfSharp.Drawing.XGraphics.FromPdfPage( page );
            picture.FS( graphics , 0 , 10 , ( string )null , ( System.Drawing.Bitmap )null );

            // OnPrintClick has already deleted an existing file after the user agreed, so this
            // writes a fresh file.
            document.Save( fileName );

            // The success message is shown only after Save returns, so a save failure skips it and
            // goes to the caller's catch.
            MessageBox.Show( booCP ? OZ.R( 11800 ) : OZ.R( 11749 ) , OZ.R( 396629 ) , MessageBoxButtons.OK );
        }

        /// <summary>
        /// Prints or saves the paper form. SaveFormData runs first so ValidateData sees the current
        /// control values. Validation is called with forEfile false, so CheckNonFileableData is
        /// skipped and fields that cannot be e-filed are still allowed on paper.
        /// </summary>
        void OnPrintClick( object sender , System.EventArgs e )
        {
            SaveFormData();
            bool booCP = JIR.O == VFR.CP;
            // When ApplicationStorage.UI() is true the action is refused with a message, the same
            // guard used by the e-file, sign and generate handlers.
            if( ZenleRex.TaxEngine.ApplicationStorage.UI() )
            {
                MessageBox.Show( this , booCP ? OZ.R( 64221 ) : OZ.R( 64102 ) , OZ.R( 396636 ) , MessageBoxButtons.OK );
                return;
            }

            if( ValidateData( false , cancelRadioButton.Checked ) == false )
            {
                return;
            }

            if( this.fileRadioButton.Checked )
            {
                try
                {
                    // An existing file is kept unless the user answers Yes; only then is it
                    // deleted and rewritten.
                    if( System.IO.File.Exists( this.fileNameTextBox.Text ) )
                    {
                        if( MessageBox.Show( booCP ? ( OZ.R( 12760 ) + this.fileNameTextBox.Text + OZ.R( 12771 ) ) :
                            ( OZ.R( 12658 ) + this.fileNameTextBox.Text + OZ.R( 12681 ) ) , OZ.R( 396636 ) , MessageBoxButtons.YesNo ) != DialogResult.Yes )
                        {
                            return;
                        }
                        System.IO.File.Delete( this.fileNameTextBox.Text );
                    }

                    SaveToPdf( this.fileNameTextBox.Text , cancelRadioButton.Checked , this.cancelAllRadioButton.Checked );
                }
                catch( Exception ex )
                {
                    // Any failure while deleting or writing the PDF is passed as its message to KJ
                    // instead of escaping the click handler.
                    JIR.QS.KJ( QAU.W , WAU.UI , ex.Message );
                }
            }
            else
            {
                // A new PrintDocument per click, with OnPrintPage supplying the single page.
                System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
                printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler( OnPrintPage );

                System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
                printDialog.Document = printDocument;
                printDialog.UseEXDialog = true;

                // To inform output method.
                printCancelMode = cancelRadioButton.Checked;
                printCancelAll = this.cancelAllRadioButton.Checked;

                // Nothing prints unless the dialog returns OK; a print exception is reported
                // through KJ like the file branch.
                if( printDialog.ShowDialog() == DialogResult.OK )
                {
                    try
                    {
                        printDocument.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                        printDocument.Print();
                    }
                    catch( Exception ex )
                    {
                        JIR.QS.KJ( QAU.W , WAU.UI , ex.Message );
                    }
                }
                // The dialog is disposed whether or not the user printed.
                printDialog.Dispose();
            }
        }

        /// <summary>
        /// Print action
        /// </summary>
        private static void OnPrintPage( object sender , System.Drawing.Printing.PrintPageEventArgs e )
        {
            NQ pageInfo;
            pageInfo = new NQ( e );

            int width = 850;
            int height = 1100;

            // Always a single page, so the PrintDocument stops after this call.
            e.HasMorePages = false;

            string installDir = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
            string imageFolder = OZ.R( 396584 );

            // Reads the static mode fields set by OnPrintClick, because this static handler cannot
            // reach the radio buttons.
            string imageFile = installDir + imageFolder + ( printCancelMode ? GetCancellationImage( printCancelAll ) : GetAuthorizationImage() );

            NGJ picture = new NGJ( JIR.QS , -1 , width , height , 0f , imageFile , true );

            // Now scale it based on print page size
            float scaleX = ( float )pageInfo.L / 850F;
            float scaleY = ( float )pageInfo.C / 1100F;

            // The transform must be applied before BI draws, or the picture would be drawn at its
            // 850 × 1100 layout size unscaled.
            e.Graphics.ScaleTransform( scaleX , scaleY );

            picture.IS();
            picture.BI( e.Graphics , 0 , 0 );

            // Clears the scaling so it does not carry over to anything drawn later with the same
            // Graphics.
            e.Graphics.ResetTransform();
        }

        /// <summary>
        /// Asks before sending again a request that was already sent.
        /// </summary>
        /// <returns>True when the user does not want to send again.</returns>
        private bool ConfirmResend()
        {
            string confirmation = JIR.QS.JK( OZ.R( 136748 ) , OZ.R( 11428 ) );
            string sentDate = JIR.QS.JK( OZ.R( 136748 ) , OZ.R( 11453 ) );
            if( confirmation.Length < 4 )
            {
                return false;
            }
            string message = "";
            string title = "";
            // The English and other variants build the message from different fixed parts; the
            // non-English one appends its closing text in a separate step.
            if( JIR.O == VFR.EN )
            {
                title = OZ.R( 13469 );
                message = message + OZ.R( 396715 ) + sentDate + OZ.R( 13595 ) + confirmation + OZ.R( 396820 );
            }
            else
            {
                title = OZ.R( 13674 );
                message = message + OZ.R( 396849 ) + sentDate + OZ.R( 13804 ) + confirmation;
                message += OZ.R( 396944 );
            }
            if( MessageBox.Show( message , title, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Files the request electronically.
        /// </summary>
        void OnEfileClick( object sender , System.EventArgs e )
        {
            bool booCP = JIR.O == VFR.CP;
            // The resend check runs before SaveFormData, so it depends only on what earlier
            // filings stored.
            if( this.ConfirmResend() )
            {
                return;
            }

            if( ZenleRex.TaxEngine.ApplicationStorage.UI() )
            {
                MessageBox.Show( this , booCP ? OZ.R( 64221 ) : OZ.R( 64102 ) , OZ.R( 396636 ), MessageBoxButtons.OK );
                return;
            }
            SaveFormData();

            if( ValidateData( true , this.cancelRadioButton.Checked ) == false )
            {
                return;
            }

            RA confirmDialog = new RA();
            confirmDialog.ShowDialog( this );

            // The RA dialog must leave N true for filing to continue; closing it any other way
            // ends here.
            if( confirmDialog.N == false )
            {
                return;
            }

            if( MessageBox.Show( this , booCP ? OZ.R( 397902 ) : OZ.R( 397126 ) , booCP ? OZ.R( 398587 ) : OZ.R( 398540 ) , MessageBoxButtons.OKCancel ) == DialogResult.Cancel )
            {
                return;
            }

            // Generate T1013
            VIR data = JIR.QS;
            // An eight-character taxpayer ID beginning with either of two values gets one more
            // character in front, making nine. ValidateData applies the same rule and then
            // requires length nine, so only a nine-character ID reaches this point.
            string taxpayerId = data.JK( OZ.R( 136748 ) , OZ.R( 27098 ) );
            if( taxpayerId.Length == 8 )
            {
                if( taxpayerId.StartsWith( OZ.R( 12637 ) ) || taxpayerId.StartsWith( OZ.R( 12643 ) ) )
                {
                    taxpayerId = OZ.R( 9200 ) + taxpayerId;
                }
            }

            ZenleRex.TaxEngine.TaxDataRep.T1013DataTable table = data.OR.T1013;

            // First build the data to send
            ZenleRex.T1013.BatchRequestType request = new ZenleRex.T1013.BatchRequestType();

            request.BatchDetail = new ZenleRex.T1013.BatchDetailType();
            request.BatchDetail.FormNumber = OZ.R( 136748 );
            request.BatchDetail.FormVersion = OZ.R( 26242 );
            request.BatchDetail.SoftwareVendorCodeReleaseDate = new ZenleRex.T1013.SoftwareVendorCodeReleaseDateType();
            request.BatchDetail.SoftwareVendorCodeReleaseDate.ReleaseDate = new ZenleRex.T1013.FormDateType();
            request.BatchDetail.SoftwareVendorCodeReleaseDate.ReleaseDate.FormDateDay = OZ.R( 398616 );
            request.BatchDetail.SoftwareVendorCodeReleaseDate.ReleaseDate.FormDateMonth = OZ.R( 398621 );
            request.BatchDetail.SoftwareVendorCodeReleaseDate.ReleaseDate.FormDateYear = OZ.R( 398626 );
            request.BatchDetail.SoftwareVendorCodeReleaseDate.SoftwareVendorCode = OZ.R( 398635 );
            ZenleRex.T1013.T1013FormType form = new ZenleRex.T1013.T1013FormType();
            request.BatchDetail.BatchFormCount = OZ.R( 12637 );
            request.BatchForms = new ZenleRex.T1013.T1013FormType[ 1 ];
            request.BatchForms[ 0 ] = form;

            // Both taxpayer names are trimmed before use, unlike the text builders, which trim
            // only through Truncate.
            string givenName = data.JK( OZ.R( 5918 ) , OZ.R( 398644 ) ).Trim();
            string surname = data.JK( OZ.R( 5918 ) , OZ.R( 5957 ) ).Trim();
            form.TaxpayerSection = new ZenleRex.T1013.ClientType();
            form.TaxpayerSection.ClientID = taxpayerId;
            form.TaxpayerSection.ClientName = new ZenleRex.T1013.IndividualNameType();
            form.TaxpayerSection.ClientName.GivenName = new ZenleRex.T1013.PersonNameType();
            form.TaxpayerSection.ClientName.GivenName.Value = givenName;
            form.TaxpayerSection.ClientName.Surname = new ZenleRex.T1013.PersonNameType();
            form.TaxpayerSection.ClientName.Surname.Value = surname;

            form.PreparerSection = new ZenleRex.T1013.PreparerType();
            // The preparer ID is NM.VS.A, the same value SendRequest sends as the credential user
            // name and that ValidateData requires to be at least four characters.
            form.PreparerSection.PreparerID = NM.VS.A;

            DateTime now = DateTime.Now;
            string dayOfYear;
            int day = now.DayOfYear;
            dayOfYear = day.ToString();
            // Pads the day of year on the left to three characters. Day 5 gets two prefix
            // characters, day 45 gets one, and day 200 none.
            while( dayOfYear.Length != 3 )
            {
                dayOfYear = OZ.R( 9200 ) + dayOfYear;
            }
            // The document number joins the taxpayer ID, a formatted part of the current time, the
            // padded day of year and another formatted part of the current time, so two filings at
            // different moments get different numbers.
            form.PreparerSection.UniqueDocumentNumber = taxpayerId + now.ToString( OZ.R( 398661 ) ) + dayOfYear + now.ToString( OZ.R( 398670 ) );
            form.PreparerSection.SoftwareVendorCode = OZ.R( 398635 );
            form.AuthorizationSection = new ZenleRex.T1013.AuthorizationRequestType();
            form.AuthorizationSection.RegisteredRepresentativeAuthorization = new ZenleRex.T1013.RegisteredAuthorizationType();
            form.AuthorizationSection.RegisteredRepresentativeAuthorization.RegisteredRepresentative = new ZenleRex.T1013.RegisteredRepresentativeType();

            // Each identifier is copied only at its exact length: 7 for representative ID, 6 for
            // group, 9 for business number. Others are skipped rather than rejected, since
            // ValidateData has already reported wrong lengths.
            bool hasRepresentative = false;
            string value = data.JK( OZ.R( 136748 ) , OZ.R( 137507 ) );
            if( value.Length == 7 )
            {
                hasRepresentative = true;
                form.AuthorizationSection.RegisteredRepresentativeAuthorization.RegisteredRepresentative.RepresentativeID = value;
            }
            value = data.JK( OZ.R( 136748 ) , OZ.R( 396489 ) );
            if( value.Length == 6 )
            {
                hasRepresentative = true;
                form.AuthorizationSection.RegisteredRepresentativeAuthorization.RegisteredRepresentative.GroupID = value;
            }
            value = data.JK( OZ.R( 136748 ) , OZ.R( 396498 ) );
            if( value.Length == 9 )
            {
                hasRepresentative = true;
                form.AuthorizationSection.RegisteredRepresentativeAuthorization.RegisteredRepresentative.BusinessNumber = value;
            }
            if( hasRepresentative == false )
            {
                // With no valid identifier the representative object is set to null rather than
                // sent empty.
                form.AuthorizationSection.RegisteredRepresentativeAuthorization.RegisteredRepresentative = null;
            }
            // The level is kept only when it is one character long and equal to one of the two
            // values SaveFormData writes. A missing or other level drops the whole representative
            // authorization only when there is also no representative. Level 1 with an ID keeps
            // both; a blank level with no ID drops the block.
            value = data.JK( OZ.R( 136748 ) , OZ.R( 398689 ) );
            if( value.Length == 1 )
            {
                if( value.Equals( OZ.R( 12637 ) ) || value.Equals( OZ.R( 12640 ) ) )
                {
                    form.AuthorizationSection.RegisteredRepresentativeAuthorization.AuthorizationLevelOfPermission = value;
                }
                else
                {
                    if( hasRepresentative == false )
                    {
                        form.AuthorizationSection.RegisteredRepresentativeAuthorization = null;
                    }
                }
            }
            else
            {
                if( hasRepresentative == false )
                {
                    form.AuthorizationSection.RegisteredRepresentativeAuthorization = null;
                }
            }
            value = data.JK( OZ.R( 136748 ) , OZ.R( 398704 ) );
            // The expiry date is sent only when the checkbox is checked and the stored value has 8
            // characters in the year, month, day layout SaveFormData writes. Substring(0,4) is the
            // year, (4,2) the month and (6,2) the day.
            if( this.expiryCheckBox.Checked )
            {
                if( value.Length == 8 )
                {
                    form.AuthorizationSection.AuthorizationExpiryDate = new ZenleRex.T1013.FormDateType();
                    form.AuthorizationSection.AuthorizationExpiryDate.FormDateDay = value.Substring( 6 , 2 );
                    form.AuthorizationSection.AuthorizationExpiryDate.FormDateMonth = value.Substring( 4 , 2 );
                    form.AuthorizationSection.AuthorizationExpiryDate.FormDateYear = value.Substring( 0 , 4 );
                }
                else
                {
                    // When neither an expiry nor a representative authorization remains, the whole
                    // authorization section is nulled. This covers cancellation requests, where
                    // SaveFormData clears level and expiry.
                    if( form.AuthorizationSection.RegisteredRepresentativeAuthorization == null )
                    {
                        form.AuthorizationSection = null;
                    }
                }
            }
            else
            {
                if( form.AuthorizationSection.RegisteredRepresentativeAuthorization == null )
                {
                    form.AuthorizationSection = null;
                }
            }

            // A cancel section is created when either cancel flag is set. Both flags are checked
            // on their own, so both parts can appear in one request.
            if( data.FU( OZ.R( 136748 ) , OZ.R( 398717 ) ) || data.FU( OZ.R( 136748 ) , OZ.R( 398724 ) ) )
            {
                form.CancelSection = new ZenleRex.T1013.CancelRequestType();
                if( data.FU( OZ.R( 136748 ) , OZ.R( 398717 ) ) )
                {
                    form.CancelSection.CancelAll = OZ.R( 12637 );
                }

                if( data.FU( OZ.R( 136748 ) , OZ.R( 398724 ) ) )
                {
                    form.CancelSection.CancelSpecific = new ZenleRex.T1013.CancelSpecificDetailsType();
                    form.CancelSection.CancelSpecific.CancelSpecificCheck = OZ.R( 12637 );

                    form.CancelSection.CancelSpecific.CancelRepresentativeName = new ZenleRex.T1013.CancelRepresentativeNameType();
                    string cancelGivenName = data.JK( OZ.R( 136748 ) , OZ.R( 331595 ) ); // Name
                    string cancelSurname = data.JK( OZ.R( 136748 ) , OZ.R( 331610 ) ); // Surname

                    // A representative name is sent only when both given name and surname are
                    // non-empty; a lone part is dropped here, and ValidateData reports it in
                    // cancel mode.
                    if( cancelGivenName.Length > 0 )
                    {
                        if( cancelSurname.Length > 0 )
                        {
                            form.CancelSection.CancelSpecific.CancelRepresentativeName.ClientName = new ZenleRex.T1013.IndividualNameType();
                            form.CancelSection.CancelSpecific.CancelRepresentativeName.ClientName.GivenName = new ZenleRex.T1013.PersonNameType();
                            form.CancelSection.CancelSpecific.CancelRepresentativeName.ClientName.Surname = new ZenleRex.T1013.PersonNameType();

                            form.CancelSection.CancelSpecific.CancelRepresentativeName.ClientName.GivenName.Value = cancelGivenName;
                            form.CancelSection.CancelSpecific.CancelRepresentativeName.ClientName.Surname.Value = cancelSurname;
                        }
                    }
                    string businessName = data.JK( OZ.R( 136748 ) , OZ.R( 331658 ) );
                    if( businessName.Length > 0 )
                    {
                        form.CancelSection.CancelSpecific.CancelRepresentativeName.BusinessName = new ZenleRex.T1013.FirmNameType();
                        form.CancelSection.CancelSpecific.CancelRepresentativeName.BusinessName.Value = businessName;
                    }

                    string representativeId = data.JK( OZ.R( 136748 ) , OZ.R( 331584 ) ); // Represent ID.
                    string groupId = data.JK( OZ.R( 136748 ) , OZ.R( 331625 ) ); // Group ID
                    string businessNumber = data.JK( OZ.R( 136748 ) , OZ.R( 331649 ) ); // Business Number
                    // Unlike the authorization identifiers, these are copied whenever non-empty,
                    // without a length test; ValidateData enforces lengths 7, 6 and 9 in cancel
                    // mode.
                    if( representativeId.Length > 0 || groupId.Length > 0 || businessNumber.Length > 0 )
                    {
                        form.CancelSection.CancelSpecific.CancelRepresentative = new ZenleRex.T1013.RegisteredRepresentativeType();
                        if( businessNumber.Length > 0 )
                        {
                            form.CancelSection.CancelSpecific.CancelRepresentative.BusinessNumber = businessNumber;
                        }
                        if( groupId.Length > 0 )
                        {
                            form.CancelSection.CancelSpecific.CancelRepresentative.GroupID = groupId;
                        }
                        if( representativeId.Length > 0 )
                        {
                            form.CancelSection.CancelSpecific.CancelRepresentative.RepresentativeID = representativeId;
                        }
                    }
                }
            }
            // The signature section is always present; only its date part depends on the stored
            // value having eight characters.
            form.SignatureSection = new ZenleRex.T1013.SignatureDetailsType();
            // The legal-representative flag picks one of two fixed values, so the field is never
            // left unset.
            if( data.FU( OZ.R( 136748 ) , OZ.R( 398731 ) ) )
            {
                form.SignatureSection.LegalRepresentativeSignature = OZ.R( 12637 );
            }
            else
            {
                form.SignatureSection.LegalRepresentativeSignature = OZ.R( 9200 );
            }

            value = data.JK( OZ.R( 136748 ) , OZ.R( 398742 ) );
            if( value.Length == 8 )
            {
                form.SignatureSection.SignatureDate = new ZenleRex.T1013.FormDateType();
                form.SignatureSection.SignatureDate.FormDateDay = value.Substring( 6 , 2 );
                form.SignatureSection.SignatureDate.FormDateMonth = value.Substring( 4 , 2 );
                form.SignatureSection.SignatureDate.FormDateYear = value.Substring( 0 , 4 );
            }
            form.SignatureSection.PrintedName = new ZenleRex.T1013.FirmNameType();
            // The printed name is the signer name SaveFormData copied from signerNameTextBox,
            // trimmed.
            value = data.JK( OZ.R( 136748 ) , OZ.R( 137563 ) ).Trim();
            form.SignatureSection.PrintedName.Value = value;

            string encodingName = OZ.R( 398755 );

            // Serializes the whole batch with the encoding named above; FU also applies its fixed
            // text replacements to the result.
            string xml = FU( request , System.Text.Encoding.GetEncoding( encodingName ) );

            // Parsing the XML once rejects malformed output before anything is sent. The document
            // itself is discarded. The rethrown exception is outside the send try block, so it
            // leaves this handler instead of showing the filing error box.
            try
            {
                ToXmlDocument( xml );
            }
            catch( Exception ex )
            {
                throw new Exception( OZ.R( 278464 ) + ex.Message );
            }
            // Send
            try
            {
                // The wait cursor is reset both after ShowResult and in the catch, so a failure in
                // sending or in parsing the reply does not leave it stuck.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                string postData = string.Format( this.requestTemplate , NM.VS.A , NM.VS.T , xml );

                string url = OZ.R( 398766 );
                // Exceptions from SendRequest and ShowResult both land in the catch below and are
                // shown in one message box.
                ShowResult( SendRequest( url , postData ) );
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch( Exception ex )
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                string message = OZ.R( 398898 ) + ex.Message;
                // The English prefix replaces the default one built just above it.
                if( JIR.O == VFR.EN )
                {
                    message = OZ.R( 398993 ) + ex.Message;
                }
                MessageBox.Show( message , OZ.R( 367765 ) , MessageBoxButtons.OK , MessageBoxIcon.Hand );
            }
        }

        /// <summary>
        /// Convert an object to XML string.
        /// </summary>
        /// <param name="S">Source object.</param>
        /// <param name="U">Encoding of the output.</param>
        /// <returns>Returns a string containig the object in an XML form.</returns>
        public static string FU( Object S , System.Text.Encoding U )
        {
            try
            {
                System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                namespaces.Add( OZ.R( 399084 ) , OZ.R( 399093 ) );
                namespaces.Add( OZ.R( 399176 ) , OZ.R( 399183 ) );

                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer( S.GetType() );

                System.Xml.XmlTextWriter writer = new ISR( stream , U );

                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 8;
                serializer.Serialize( writer , S , namespaces );
                // The stream is taken back from the writer's BaseStream, which is the MemoryStream
                // passed to ISR; the cast fails if that ever differs.
                stream = ( System.IO.MemoryStream )writer.BaseStream;

                return U.GetString( stream.ToArray() ).Replace( OZ.R( 399266 ) , OZ.R( 399303 ) ).Replace( OZ.R( 399493 ) , "" ).Replace( OZ.R( 399570 ) , OZ.R( 399980 ) );
            }
            catch( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Analyze result and build web page to print.
        /// </summary>
        /// <param name="response">Result from web server</param>
        private void ShowResult( string response )
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            // With no resolver, loading the reply fetches no external DTDs or entities.
            document.XmlResolver = null;
            document.LoadXml( response );

            bool booCP = JIR.O == VFR.CP;

            // Get status of result
            System.Xml.XmlNodeList nodes = document.GetElementsByTagName( OZ.R( 400392 ) );
            string confirmation = "";
            if( nodes != null && nodes[ 0 ].InnerText.Equals( OZ.R( 12637 ) ) )
            {
                nodes = document.GetElementsByTagName( OZ.R( 400450 ) );
                if( nodes != null )
                {
                    confirmation = nodes[ 0 ].InnerText;
                    this.confirmationTextBox.Text = confirmation;

                    // Save infos
                    JIR.QS.GA( OZ.R( 136748 ) , OZ.R( 11428 ) , confirmation );

                    DateTime now = DateTime.Now;
                    // Send date is the short date, a separator and the short time; ConfirmResend
                    // shows this text as stored.
                    string sentDate = now.ToShortDateString() + OZ.R( 5954 ) + now.ToShortTimeString();
                    JIR.QS.GA( OZ.R( 136748 ) , OZ.R( 11453 ) , sentDate );

                    try
                    {
                        JIR.QS.EU();
                    }
                    catch( Exception )
                    {
                    }
                }
            }
            else
            {
                this.confirmationTextBox.Text = OZ.R( 362352 );
            }
            this.resultHtml = "";
            nodes = document.GetElementsByTagName( OZ.R( 400508 ) );
            // With a confirmation, a header and the confirmation are written, plus a message only
            // when exactly one message element exists. Without one, every message element is
            // written. When there are none at all, the raw reply is appended as is.
            if( confirmation.Length != 0 )
            {
                this.resultHtml += string.Format( OZ.R( 400545 ) , booCP ? OZ.R( 400681 ) : OZ.R( 400588 ) );
                this.resultHtml += string.Format( OZ.R( 400758 ) , confirmation );

                if( nodes != null && nodes.Count == 1 )
                {
                    AppendMessage( booCP , nodes[ 0 ].InnerText , confirmation );
                }
            }
            else if( nodes != null && nodes.Count > 0 )
            {
                foreach( System.Xml.XmlNode node in nodes )
                {
                    AppendMessage( booCP , node.InnerText , confirmation );
                }
            }
            else
            {
                this.resultHtml += response;
            }

            try
            {
                // XE receives the body before it is wrapped; any failure there is ignored so the
                // result still reaches the browser.
                JIR.QS.EI.XE( this.resultHtml , OZ.R( 400849 ) );
            }
            catch( Exception )
            {
            }
            // The body is wrapped between YW.S and YW.U to form the page shown in resultBrowser.
            this.resultHtml = YW.S + this.resultHtml + YW.U;
            this.resultBrowser.DocumentText = this.resultHtml;
        }

        /// <summary>
        /// Adds one message to resultHtml by looking the code up in HelpMessages. Single quotes are
        /// doubled so the code stays inside a quoted DataTable.Select literal; code O'K becomes
        /// O''K. Only the first matching row is used, with its text column chosen by language. One
        /// specific code has a text used as a format string with the confirmation inserted. An
        /// unknown code falls back to a fixed prefix followed by the raw code.
        /// </summary>
        void AppendMessage( bool booCP , string code , string confirmation )
        {
            System.Data.DataRow[] rows = HelpMessages.Select( OZ.R( 400884 ) + code.Replace( "'" , "''" ) + OZ.R( 23974 ) );
            if( rows.Length >= 1 )
            {
                string text = booCP ? ( string )rows[ 0 ][ OZ.R( 400898 ) ] : ( string )rows[ 0 ][ OZ.R( 400893 ) ];
                if( code.Equals( OZ.R( 400499 ) ) )
                {
                    text = string.Format( text , confirmation );
                }

                this.resultHtml += string.Format( OZ.R( 400903 ) , code , text );
            }
            else
            {
                this.resultHtml += ( booCP ? OZ.R( 401026 ) : OZ.R( 357952 ) ) + code;
            }
        }

        /// <summary>
        /// Send the request to the Server
        /// </summary>
        /// <param name="url">Url for the web service</param>
        /// <param name="input">Formatted data.</param>
        /// <returns>Result from web service</returns>
        private string SendRequest( string url , string input )
        {
            lock( this )
            {
                if( JIR.VI() )
                {
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
                }
                else
                {
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                }

                System.Net.HttpWebRequest request = ( System.Net.HttpWebRequest )System.Net.WebRequest.Create( url );
                System.Net.ServicePointManager.FindServicePoint( new System.Uri( url ) );

                // The body is UTF-8 encoded first so ContentLength can be set to the byte count,
                // which differs from the character count for non-ASCII text.
                byte[] bytes = new System.Text.UTF8Encoding().GetBytes( input );

                request.Method = OZ.R( 364877 );
                request.ContentType = OZ.R( 364886 );
                request.Headers.Add( OZ.R( 364933 ) , OZ.R( 401053 ) );
                request.AllowAutoRedirect = true;

                request.ContentLength = bytes.Length;
                // The credential pair is the same NM.VS.A and NM.VS.T that the request body
                // carries and that ValidateData requires to be at least four characters long.
                request.Credentials = new System.Net.NetworkCredential( NM.VS.A , NM.VS.T );

                System.IO.Stream requestStream = request.GetRequestStream();
                requestStream.Write( bytes , 0 , bytes.Length );
                requestStream.Close();

                System.Net.HttpWebResponse response = ( System.Net.HttpWebResponse )request.GetResponse();

                System.IO.Stream responseStream = response.GetResponseStream();
                // Buffer size starts at 8 KB and grows to the announced ContentLength up to 64 KB.
                // A length of 20000 gives 20000, 100000 gives 65536, and an unknown length of -1
                // keeps 8192.
                int read = ( int )response.ContentLength;
                int bufferSize = 8 * 1024;
                if( read > bufferSize )
                {
                    bufferSize = read > 64 * 1024 ? 64 * 1024 : read;
                }
                byte[] buffer = new byte[ bufferSize ];
                System.Text.StringBuilder result = new System.Text.StringBuilder( bufferSize );

                // Reads until Read returns zero, so the whole body is collected whatever size the
                // buffer has.
                while( ( read = responseStream.Read( buffer , 0 , buffer.Length ) ) != 0 )
                {
                    result.Append( System.Text.Encoding.UTF8.GetString( buffer , 0 , read ) );
                }
                response.Close();

                return result.ToString();
            }
        }

        /// <summary>
        /// Converts a string into an XmlDocument object.
        /// </summary>
        /// <param name="xml">input XML to be converted, given as a string.</param>
        /// <returns>An XML document object of the input, or exception if null input.</returns>
        protected static System.Xml.XmlDocument ToXmlDocument( string xml )
        {
            // Create a MemoryStream with encoded xml source string.
            System.IO.MemoryStream stream = new System.IO.MemoryStream( System.Text.Encoding.UTF8.GetBytes( xml ) );
            stream.Flush();
            stream.Position = 0;

            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.XmlResolver = null;
            document.Load( stream );

            return document;
        }

        /// <summary>
        /// Check if entered data is correct.
        /// </summary>
        void OnCheckDataClick( object sender , System.EventArgs e )
        {
            bool booCP = JIR.O == VFR.CP;
            if( ValidateData( true , this.cancelRadioButton.Checked ) == true )
            {
                MessageBox.Show( this , booCP ? OZ.R( 401147 ) : OZ.R( 401072 ) , OZ.R( 401218 ) , MessageBoxButtons.OK );
            }
        }

        /// <summary>
        /// Builds a flat text version of the request, one labelled line per field, each ending with
        /// the same terminator. Fields appear only under the same length rules as the XML request:
        /// 7, 6 or 9 characters for identifiers, 8 for expiry, 10 for phone and fax after
        /// separators are removed. Names are cut to 30 characters and longer texts to 60 with
        /// Truncate. The text opens and closes with fixed parts.
        /// </summary>
        private static string PlainRequestText
        {
            get
            {
                VIR data = JIR.QS;
                ZenleRex.TaxEngine.TaxDataRep.T1013DataTable table = data.OR.T1013;

                string text = OZ.R( 401319 );
                // File ID
                string taxpayerId = data.JK( OZ.R( 136748 ) , OZ.R( 27098 ) );
                // Same eight-to-nine character taxpayer ID rule as OnEfileClick and ValidateData.
                if( taxpayerId.Length == 8 )
                {
                    if( taxpayerId.StartsWith( OZ.R( 12637 ) ) || taxpayerId.StartsWith( OZ.R( 12643 ) ) )
                    {
                        taxpayerId = OZ.R( 9200 ) + taxpayerId;
                    }
                }
                DateTime now = DateTime.Now;
                string dayOfYear = now.DayOfYear.ToString();
                while( dayOfYear.Length != 3 )
                {
                    dayOfYear = OZ.R( 9200 ) + dayOfYear;
                }
                // The file ID line repeats OnEfileClick's document number layout: taxpayer ID,
                // time part, three-character day of year, time part.
                text = text + OZ.R( 401334 ) + taxpayerId + now.ToString( OZ.R( 398661 ) ) + dayOfYear + now.ToString( OZ.R( 398670 ) ) + OZ.R( 10074 );

                string value = data.JK( OZ.R( 5918 ) , OZ.R( 398644 ) );
                text = text + OZ.R( 401341 ) + Truncate( value , 30 ) + OZ.R( 10074 );
                value = data.JK( OZ.R( 5918 ) , OZ.R( 5957 ) );
                text = text + OZ.R( 401348 ) + Truncate( value , 30 ) + OZ.R( 10074 );

                // Taxpayer  Id
                text = text + OZ.R( 401355 ) + taxpayerId + OZ.R( 10074 );
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401362 ) );

                if( value.Length > 0 )
                {
                    text = text + OZ.R( 401379 ) + Truncate( value , 60 ) + OZ.R( 10074 );
                }

                // Representative ID
                value = data.JK( OZ.R( 136748 ) , OZ.R( 137507 ) );
                if( value.Length == 7 )
                {
                    text = text + OZ.R( 401386 ) + value + OZ.R( 10074 );
                }

                //representative group.
                value = data.JK( OZ.R( 136748 ) , OZ.R( 396489 ) );
                if( value.Length == 6 )
                {
                    text = text + OZ.R( 401393 ) + value + OZ.R( 10074 );
                }

                //representative business num.
                value = data.JK( OZ.R( 136748 ) , OZ.R( 396498 ) );
                if( value.Length == 9 )
                {
                    text = text + OZ.R( 401400 ) + value + OZ.R( 10074 );
                }

                // Authorization
                value = data.JK( OZ.R( 136748 ) , OZ.R( 398689 ) );
                if( value.Length == 1 )
                {
                    if( value.Equals( OZ.R( 12637 ) ) || value.Equals( OZ.R( 12640 ) ) )
                    {
                        text = text + OZ.R( 401407 ) + value + OZ.R( 10074 );
                    }
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 137628 ) );
                if( value.Length != 0 ) // Rep Contact Last / Name
                {
                    text = text + OZ.R( 401414 ) + Truncate( value , 30 ) + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 137660 ) );
                if( value.Length != 0 ) // Rep Contact First/ Name
                {
                    text = text + OZ.R( 401421 ) + Truncate( value , 30 ) + OZ.R( 10074 );
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 401428 ) );
                if( value.Length != 0 ) //  Rep Contact  Phone Number
                {
                    text = text + OZ.R( 401445 ) + Truncate( value , 60 ) + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401452 ) );
                if( value.Length != 0 ) //  Custodian Name
                {
                    text = text + OZ.R( 401467 ) + Truncate( value , 30 ) + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401474 ) );
                if( value.Length != 0 ) //  Custodian Group
                {
                    text = text + OZ.R( 401489 ) + Truncate( value , 30 ) + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401496 ) );
                if( value.Length != 0 ) //  Custodian  Phone
                {
                    text = text + OZ.R( 401511 ) + Truncate( value , 60 ) + OZ.R( 10074 );
                }

                // Four separator values are removed first, so only a plain ten-character number is
                // written. The extension is written only together with a phone and only when it
                // has exactly six characters.
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401518 ) ).Replace( OZ.R( 17202 ) , "" ).Replace( OZ.R( 129146 ) , "" ).Replace( OZ.R( 26864 ) , "" ).Replace( OZ.R( 5954 ) , "" );
                if( value.Length == 10 ) //  Client  Phone
                {
                    text = text + OZ.R( 401527 ) + value + OZ.R( 10074 );
                    value = data.JK( OZ.R( 136748 ) , OZ.R( 401534 ) );
                    if( value.Length == 6 )
                    {
                        text = text + OZ.R( 401545 ) + Truncate( value , 6 ) + OZ.R( 10074 );
                    }
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401552 ) ).Replace( OZ.R( 17202 ) , "" ).Replace( OZ.R( 129146 ) , "" ).Replace( OZ.R( 26864 ) , "" ).Replace( OZ.R( 5954 ) , "" );
                if( value.Length == 10 ) //  Client Fax.
                {
                    text = text + OZ.R( 401563 ) + value + OZ.R( 10074 );
                }

                // Cancellation
                if( data.FU( OZ.R( 136748 ) , OZ.R( 401570 ) ) ) // rep position holder.
                {
                    text += OZ.R( 401577 );

                    // Refund recipient
                    value = data.JK( OZ.R( 136748 ) , OZ.R( 401588 ) );
                    if( value.Length == 1 )
                    {
                        text = text + OZ.R( 401603 ) + value + OZ.R( 10074 );
                    }
                }
                else
                {
                    if( data.FU( OZ.R( 136748 ) , OZ.R( 401610 ) ) ) // Refund
                    {
                        text += OZ.R( 401617 );

                        // position counts only the entries actually written, so numbering has no
                        // gaps. If only entries 2 and 5 have a four-character year and an accepted
                        // level, they are written as 1 and 2.
                        int position = 1;
                        for( int index = 1 ; index <= 10 ; index++ )
                        {
                            string year = data.JK( OZ.R( 136748 ) , OZ.R( 401628 ) + index.ToString() );
                            string level = data.JK( OZ.R( 136748 ) , OZ.R( 401635 ) + index.ToString() );
                            if( year.Length == 4 )
                            {
                                if( level.Equals( OZ.R( 12637 ) ) || level.Equals( OZ.R( 12640 ) ) )
                                {
                                    text = text + OZ.R( 401642 ) + year + OZ.R( 164564 ) + position.ToString() + OZ.R( 10074 );
                                    text = text + OZ.R( 401649 ) + level + OZ.R( 164564 ) + position.ToString() + OZ.R( 10074 );
                                    position++;
                                }
                            }
                        }
                    }
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 398704 ) ); // Authorization Exp
                if( value.Length == 8 )
                {
                    text = text + OZ.R( 401656 ) + value + OZ.R( 10074 );
                }
                if( data.FU( OZ.R( 136748 ) , OZ.R( 398717 ) ) ) // Cancel All ?
                {
                    text += OZ.R( 401663 );
                }
                if( data.FU( OZ.R( 136748 ) , OZ.R( 398724 ) ) ) // Cancel Specific ?
                {
                    text += OZ.R( 401674 );

                    value = data.JK( OZ.R( 136748 ) , OZ.R( 331595 ) );
                    if( value.Length != 0 ) // Client first name
                    {
                        text = text + OZ.R( 401685 ) + Truncate( value , 30 ) + OZ.R( 10074 );
                    }
                    value = data.JK( OZ.R( 136748 ) , OZ.R( 331610 ) );
                    if( value.Length != 0 ) // Client Last Name
                    {
                        text = text + OZ.R( 401692 ) + Truncate( value , 30 ) + OZ.R( 10074 );
                    }
                    value = data.JK( OZ.R( 136748 ) , OZ.R( 331658 ) );
                    if( value.Length != 0 ) // Client Business Name
                    {
                        text = text + OZ.R( 401699 ) + Truncate( value , 60 ) + OZ.R( 10074 );
                    }
                }

                // Cancel-specific identifiers are listed whether or not the cancel-specific flag
                // is set, as long as their lengths match.
                value = data.JK( OZ.R( 136748 ) , OZ.R( 331584 ) );
                if( value.Length == 7 ) // Repr ID
                {
                    text = text + OZ.R( 401706 ) + value + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 331625 ) );
                if( value.Length == 6 ) // Repr Group
                {
                    text = text + OZ.R( 401713 ) + value + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 331649 ) );
                if( value.Length == 9 ) // Repr business num.
                {
                    text = text + OZ.R( 401720 ) + value + OZ.R( 10074 );
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 137563 ) ); // Signer name
                if( value.Length != 0 )
                {
                    text = text + OZ.R( 401727 ) + Truncate( value , 60 ) + OZ.R( 10074 );
                }

                // Exactly one of two fixed texts is appended, so the output always states who
                // signed.
                if( data.FU( OZ.R( 136748 ) , OZ.R( 398731 ) ) ) // Signed ?
                {
                    text += OZ.R( 401734 );
                }
                else
                {
                    text += OZ.R( 401745 );
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 398742 ) ); // Signature date
                if( value.Length != 0 )
                {
                    text = text + OZ.R( 401756 ) + Truncate( value , 60 ) + OZ.R( 10074 );
                }
                text += OZ.R( 401763 );
                return text;
            }
        }

        /// <summary>
        /// Same layout as PlainRequestText, with two differences. Name fields pass through
        /// CleanName and free text through CleanText before truncation, so the 30 or 60 character
        /// limit applies to the cleaned value. The line built from the extra field that
        /// PlainRequestText adds after the taxpayer ID is not produced here.
        /// </summary>
        private static string CleanRequestText
        {
            get
            {
                VIR data = JIR.QS;
                // First build the data to send
                ZenleRex.TaxEngine.TaxDataRep.T1013DataTable table = data.OR.T1013;
                string text = OZ.R( 401319 );
                // File ID
                string taxpayerId = data.JK( OZ.R( 136748 ) , OZ.R( 27098 ) );
                if( taxpayerId.Length == 8 )
                {
                    if( taxpayerId.StartsWith( OZ.R( 12637 ) ) || taxpayerId.StartsWith( OZ.R( 12643 ) ) )
                    {
                        taxpayerId = OZ.R( 9200 ) + taxpayerId;
                    }
                }
                DateTime now = DateTime.Now;
                string dayOfYear = now.DayOfYear.ToString();
                while( dayOfYear.Length != 3 )
                {
                    dayOfYear = OZ.R( 9200 ) + dayOfYear;
                }
                text = text + OZ.R( 401334 ) + taxpayerId + now.ToString( OZ.R( 398661 ) ) + dayOfYear + now.ToString( OZ.R( 398670 ) ) + OZ.R( 10074 );

                string value = data.JK( OZ.R( 5918 ) , OZ.R( 398644 ) );
                // Cleaning happens before Truncate, so characters removed by the pattern do not
                // count toward the 30-character limit.
                text = text + OZ.R( 401341 ) + Truncate( CleanName( value ) , 30 ) + OZ.R( 10074 );
                value = data.JK( OZ.R( 5918 ) , OZ.R( 5957 ) );
                text = text + OZ.R( 401348 ) + Truncate( CleanName( value ) , 30 ) + OZ.R( 10074 );

                // Taxpayer  Id
                text = text + OZ.R( 401355 ) + taxpayerId + OZ.R( 10074 );

                // Representative ID
                value = data.JK( OZ.R( 136748 ) , OZ.R( 137507 ) );
                if( value.Length == 7 )
                {
                    text = text + OZ.R( 401386 ) + value + OZ.R( 10074 );
                }

                //representative group.
                value = data.JK( OZ.R( 136748 ) , OZ.R( 396489 ) );
                if( value.Length == 6 )
                {
                    text = text + OZ.R( 401393 ) + value + OZ.R( 10074 );
                }

                //representative business num.
                value = data.JK( OZ.R( 136748 ) , OZ.R( 396498 ) );
                if( value.Length == 9 )
                {
                    text = text + OZ.R( 401400 ) + value + OZ.R( 10074 );
                }

                // Authorization
                value = data.JK( OZ.R( 136748 ) , OZ.R( 398689 ) );
                if( value.Length == 1 )
                {
                    if( value.Equals( OZ.R( 12637 ) ) || value.Equals( OZ.R( 12640 ) ) )
                    {
                        text = text + OZ.R( 401407 ) + value + OZ.R( 10074 );
                    }
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 137628 ) );
                if( value.Length != 0 ) // Rep Contact Last / Name
                {
                    text = text + OZ.R( 401414 ) + Truncate( CleanName( value ) , 30 ) + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 137660 ) );
                if( value.Length != 0 ) // Rep Contact First/ Name
                {
                    text = text + OZ.R( 401421 ) + Truncate( CleanName( value ) , 30 ) + OZ.R( 10074 );
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 401428 ) );
                if( value.Length != 0 ) //  Rep Contact  Phone Number
                {
                    text = text + OZ.R( 401445 ) + Truncate( value , 60 ) + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401452 ) );
                if( value.Length != 0 ) //  Custodian Name
                {
                    text = text + OZ.R( 401467 ) + Truncate( CleanName( value ) , 30 ) + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401474 ) );
                if( value.Length != 0 ) //  Custodian Group
                {
                    text = text + OZ.R( 401489 ) + Truncate( CleanName( value ) , 30 ) + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 401496 ) );
                if( value.Length != 0 ) //  Custodian  Phone
                {
                    // The custodian phone goes through CleanText, while client phone and fax below
                    // are only stripped of the four separators.
                    text = text + OZ.R( 401511 ) + Truncate( CleanText( value ) , 60 ) + OZ.R( 10074 );
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 401518 ) ).Replace( OZ.R( 17202 ) , "" ).Replace( OZ.R( 129146 ) , "" ).Replace( OZ.R( 26864 ) , "" ).Replace( OZ.R( 5954 ) , "" );
                if( value.Length == 10 ) //  Client  Phone
                {
                    text = text + OZ.R( 401527 ) + value + OZ.R( 10074 );
                    value = data.JK( OZ.R( 136748 ) , OZ.R( 401534 ) );
                    if( value.Length == 6 )
                    {
                        text = text + OZ.R( 401545 ) + Truncate( value , 6 ) + OZ.R( 10074 );
                    }
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 401552 ) ).Replace( OZ.R( 17202 ) , "" ).Replace( OZ.R( 129146 ) , "" ).Replace( OZ.R( 26864 ) , "" ).Replace( OZ.R( 5954 ) , "" );
                if( value.Length == 10 ) //  Client Fax.
                {
                    text = text + OZ.R( 401563 ) + value + OZ.R( 10074 );
                }

                // Cancellation
                if( data.FU( OZ.R( 136748 ) , OZ.R( 401570 ) ) ) // rep position holder.
                {
                    text += OZ.R( 401577 );

                    // Refund recipient
                    value = data.JK( OZ.R( 136748 ) , OZ.R( 401588 ) );
                    if( value.Length == 1 )
                    {
                        text = text + OZ.R( 401603 ) + value + OZ.R( 10074 );
                    }
                }
                else
                {
                    if( data.FU( OZ.R( 136748 ) , OZ.R( 401610 ) ) ) // Refund
                    {
                        text += OZ.R( 401617 );

                        int position = 1;
                        for( int index = 1 ; index <= 10 ; index++ )
                        {
                            string year = data.JK( OZ.R( 136748 ) , OZ.R( 401628 ) + index.ToString() );
                            string level = data.JK( OZ.R( 136748 ) , OZ.R( 401635 ) + index.ToString() );
                            if( year.Length == 4 )
                            {
                                if( level.Equals( OZ.R( 12637 ) ) || level.Equals( OZ.R( 12640 ) ) )
                                {
                                    text = text + OZ.R( 401642 ) + year + OZ.R( 164564 ) + position.ToString() + OZ.R( 10074 );
                                    text = text + OZ.R( 401649 ) + level + OZ.R( 164564 ) + position.ToString() + OZ.R( 10074 );
                                    position++;
                                }
                            }
                        }
                    }
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 398704 ) ); // Authorization Exp
                if( value.Length == 8 )
                {
                    text = text + OZ.R( 401656 ) + value + OZ.R( 10074 );
                }
                if( data.FU( OZ.R( 136748 ) , OZ.R( 398717 ) ) ) // Cancel All ?
                {
                    text += OZ.R( 401663 );
                }
                if( data.FU( OZ.R( 136748 ) , OZ.R( 398724 ) ) ) // Cancel Specific ?
                {
                    text += OZ.R( 401674 );

                    value = data.JK( OZ.R( 136748 ) , OZ.R( 331595 ) );
                    if( value.Length != 0 ) // Client first name
                    {
                        text = text + OZ.R( 401685 ) + Truncate( CleanName( value ) , 30 ) + OZ.R( 10074 );
                    }
                    value = data.JK( OZ.R( 136748 ) , OZ.R( 331610 ) );
                    if( value.Length != 0 ) // Client Last Name
                    {
                        text = text + OZ.R( 401692 ) + Truncate( CleanName( value ) , 30 ) + OZ.R( 10074 );
                    }
                    value = data.JK( OZ.R( 136748 ) , OZ.R( 331658 ) );
                    if( value.Length != 0 ) // Client Business Name
                    {
                        text = text + OZ.R( 401699 ) + Truncate( CleanText( value ) , 60 ) + OZ.R( 10074 );
                    }
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 331584 ) );
                if( value.Length == 7 ) // Repr ID
                {
                    text = text + OZ.R( 401706 ) + value + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 331625 ) );
                if( value.Length == 6 ) // Repr Group
                {
                    text = text + OZ.R( 401713 ) + value + OZ.R( 10074 );
                }
                value = data.JK( OZ.R( 136748 ) , OZ.R( 331649 ) );
                if( value.Length == 9 ) // Repr business num.
                {
                    text = text + OZ.R( 401720 ) + value + OZ.R( 10074 );
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 137563 ) ); // Signer name
                if( value.Length != 0 )
                {
                    text = text + OZ.R( 401727 ) + Truncate( CleanName( value ) , 60 ) + OZ.R( 10074 );
                }

                if( data.FU( OZ.R( 136748 ) , OZ.R( 398731 ) ) ) // Signed ?
                {
                    text += OZ.R( 401734 );
                }
                else
                {
                    text += OZ.R( 401745 );
                }

                value = data.JK( OZ.R( 136748 ) , OZ.R( 398742 ) ); // Signature date
                if( value.Length != 0 )
                {
                    text = text + OZ.R( 401756 ) + Truncate( value , 60 ) + OZ.R( 10074 );
                }
                text += OZ.R( 401763 );
                return text;
            }
        }

        /// <summary>
        /// Collects every problem into one list instead of stopping at the first, then shows them
        /// together in a PO dialog joined by a separator. Returns true only when the list is empty.
        /// forEfile adds the non-fileable check, and cancelMode switches between the level rule and
        /// the cancel-specific rules. It reads only the store, so callers run SaveFormData first.
        /// </summary>
        private static bool ValidateData( bool forEfile , bool cancelMode )
        {
            VIR data = JIR.QS;
            System.Collections.Specialized.StringCollection errors = new System.Collections.Specialized.StringCollection();
            System.Data.DataTable table = data.OR.T1013;
            bool booCP = JIR.O == VFR.CP;

            // Check if we have refund information
            if( forEfile )
            {
                // Only e-filing rejects the extra fields that CheckNonFileableData looks for;
                // printing allows them.
                CheckNonFileableData( table , errors );
            }

            string value = data.JK( OZ.R( 136748 ) , OZ.R( 27098 ) );
            if( value.Length == 8 )
            {
                if( value.StartsWith( OZ.R( 12637 ) ) || value.StartsWith( OZ.R( 12643 ) ) )
                {
                    value = OZ.R( 9200 ) + value;
                }
            }
            // After the prefix rule an ID must have exactly nine characters; an empty ID also
            // fails here.
            if( value.Length != 9 )
            {
                errors.Add( booCP ? OZ.R( 401831 ) : OZ.R( 401786 ) );
            }
            // Both values used as the e-file credentials must have at least four characters, and
            // this applies to printing as well.
            if( NM.VS.A.Length < 4 || NM.VS.T.Length < 4 )
            {
                errors.Add( booCP ? OZ.R( 402216 ) : OZ.R( 401870 ) );
            }
            value = data.JK( OZ.R( 5918 ) , OZ.R( 398644 ) );
            if( value.Length == 0 )
            {
                errors.Add( booCP ? OZ.R( 402559 ) : OZ.R( 402504 ) );
            }
            value = data.JK( OZ.R( 5918 ) , OZ.R( 5957 ) );
            if( value.Length == 0 )
            {
                errors.Add( booCP ? OZ.R( 402669 ) : OZ.R( 402620 ) );
            }

            // we must at least have a representative, group or business num in order to print or Efile
            int identifierCount = 0;
            value = data.JK( OZ.R( 136748 ) , OZ.R( 137507 ) );
            if( value.Length > 0 )
            {
                if( value.Length != 7 )
                {
                    errors.Add( booCP ? OZ.R( 402781 ) : OZ.R( 402728 ) );
                }
            }
            if( value.Length == 7 )
            {
                identifierCount++;
            }
            value = data.JK( OZ.R( 136748 ) , OZ.R( 396489 ) );
            if( value.Length > 1 && value.Length != 6 )
            {
                errors.Add( booCP ? OZ.R( 403024 ) : OZ.R( 402965 ) );
            }
            if( value.Length == 6 )
            {
                identifierCount++;
            }
            value = data.JK( OZ.R( 136748 ) , OZ.R( 396498 ) );
            if( value.Length > 0 )
            {
                if( value.Length != 9 )
                {
                    errors.Add( booCP ? OZ.R( 403355 ) : OZ.R( 403256 ) );
                }
            }
            if( value.Length == 9 )
            {
                identifierCount++;

                // Then if we have a business Number we must have a business phone number.
                if( data.JK( OZ.R( 136748 ) , OZ.R( 401428 ) ).Length == 0 )
                {
                    errors.Add( booCP ? OZ.R( 403650 ) : OZ.R( 403549 ) );
                }
            }
            if( identifierCount == 0 )
            {
                errors.Add( booCP ? OZ.R( 404222 ) : OZ.R( 403838 ) );
            }
            if( identifierCount > 1 )
            {
                errors.Add( booCP ? OZ.R( 404960 ) : OZ.R( 404598 ) );
            }

            // Authorization
            value = data.JK( OZ.R( 136748 ) , OZ.R( 398689 ) );
            // The level rule applies only to authorizations and only once an identifier counts, so
            // a missing identifier is not reported twice.
            if( cancelMode == false && identifierCount != 0 )
            {
                // If not unauthorized we must have a level checked
                if( value.Length != 1 || !value.Equals( OZ.R( 12637 ) ) && !value.Equals( OZ.R( 12640 ) ) )
                {
                    errors.Add( booCP ? OZ.R( 405582 ) : OZ.R( 405322 ) );
                }
            }

            // Phone and fax are checked after removing the same four separators the text builders
            // remove; empty is allowed, anything else must leave exactly ten characters.
            value = data.JK( OZ.R( 136748 ) , OZ.R( 401518 ) ).Replace( OZ.R( 17202 ) , "" ).Replace( OZ.R( 129146 ) , "" ).Replace( OZ.R( 26864 ) , "" ).Replace( OZ.R( 5954 ) , "" );
            if( value.Length > 0 )
            {
                if( value.Length != 10 )
                {
                    errors.Add( booCP ? OZ.R( 405956 ) : OZ.R( 405810 ) );
                }
            }
            value = data.JK( OZ.R( 136748 ) , OZ.R( 401552 ) ).Replace( OZ.R( 17202 ) , "" ).Replace( OZ.R( 129146 ) , "" ).Replace( OZ.R( 26864 ) , "" ).Replace( OZ.R( 5954 ) , "" );
            if( value.Length > 0 )
            {
                if( value.Length != 10 )
                {
                    errors.Add( booCP ? OZ.R( 406207 ) : OZ.R( 406073 ) );
                }
            }
            value = data.JK( OZ.R( 136748 ) , OZ.R( 398704 ) );
            if( value.Length > 0 )
            {
                if( value.Length != 8 )
                {
                    errors.Add( booCP ? OZ.R( 406391 ) : OZ.R( 406320 ) );
                }
            }
            if( cancelMode )
            {
                string firstName = data.JK( OZ.R( 136748 ) , OZ.R( 331595 ) ); // Client first name
                string lastName = data.JK( OZ.R( 136748 ) , OZ.R( 331610 ) ); // Client Last Name
                string businessName = data.JK( OZ.R( 136748 ) , OZ.R( 331658 ) ); // Client Business Name
                string otherName = data.JK( OZ.R( 136748 ) , OZ.R( 331634 ) );
                string representativeId = data.JK( OZ.R( 136748 ) , OZ.R( 331584 ) );
                string groupId = data.JK( OZ.R( 136748 ) , OZ.R( 331625 ) );
                string businessNumber = data.JK( OZ.R( 136748 ) , OZ.R( 331649 ) );

                if( firstName.Length == 0 && lastName.Length == 0 && businessName.Length == 0
                   && otherName.Length == 0 && representativeId.Length == 0 && groupId.Length == 1
                    && businessNumber.Length == 0 )
                {
                    errors.Add( booCP ? OZ.R( 406640 ) : OZ.R( 406462 ) );
                }
                else
                {
                    // A cancelled representative's name must be complete: either part alone gives
                    // an error for the missing one.
                    if( firstName.Length != 0 || lastName.Length != 0 )
                    {
                        if( lastName.Length == 0 )
                        {
                            errors.Add( booCP ? OZ.R( 406887 ) : OZ.R( 406804 ) );
                        }
                        if( firstName.Length == 0 )
                        {
                            errors.Add( booCP ? OZ.R( 407085 ) : OZ.R( 406996 ) );
                        }
                    }
                }
                if( representativeId.Length > 0 )
                {
                    if( representativeId.Length != 7 )
                    {
                        errors.Add( booCP ? OZ.R( 407249 ) : OZ.R( 407176 ) );
                    }
                }
                if( groupId.Length > 1 )
                {
                    if( groupId.Length != 6 )
                    {
                        errors.Add( booCP ? OZ.R( 407393 ) : OZ.R( 407314 ) );
                    }
                }
                if( businessNumber.Length > 0 )
                {
                    if( businessNumber.Length != 9 )
                    {
                        errors.Add( booCP ? OZ.R( 407561 ) : OZ.R( 407462 ) );
                    }
                }
            }
            if( errors.Count == 0 )
            {
                return true;
            }
            string message = "";
            foreach( string error in errors )
            {
                message = message + error + OZ.R( 105539 );
            }

            PO errorDialog = new PO( message , OZ.R( 407794 ) , SystemIcons.Error );
            errorDialog.ShowDialog();
            return false;
        }

        /// <summary>
        /// Adds a single error when any field the XML request cannot carry is filled: three
        /// custodian values, a ten-character client phone or fax, or either of two flags. The
        /// else-if chain stops at the first hit, so the message appears once however many fields
        /// are set.
        /// </summary>
        private static void CheckNonFileableData( System.Data.DataTable table , System.Collections.Specialized.StringCollection errors )
        {
            VIR data = JIR.QS;
            bool booCP = JIR.O == VFR.CP;

            // Check if we have refund information
            bool found = false;
            if( data.JK( OZ.R( 136748 ) , OZ.R( 401452 ) ).Length != 0 )
            {
                found = true;
            }
            else if( data.JK( OZ.R( 136748 ) , OZ.R( 401474 ) ).Length != 0 )
            {
                found = true;
            }
            else if( data.JK( OZ.R( 136748 ) , OZ.R( 401496 ) ).Length != 0 )
            {
                found = true;
            }
            else if( data.JK( OZ.R( 136748 ) , OZ.R( 401518 ) ).Replace( OZ.R( 17202 ) , "" ).Replace( OZ.R( 129146 ) , "" ).Replace( OZ.R( 26864 ) , "" ).Replace( OZ.R( 5954 ) , "" ).Length == 10 )
            {
                found = true;
            }
            else if( data.JK( OZ.R( 136748 ) , OZ.R( 401552 ) ).Replace( OZ.R( 17202 ) , "" ).Replace( OZ.R( 129146 ) , "" ).Replace( OZ.R( 26864 ) , "" ).Replace( OZ.R( 5954 ) , "" ).Length == 10 )
            {
                found = true;
            }
            else if( data.FU( OZ.R( 136748 ) , OZ.R( 401570 ) ) )
            {
                found = true;
            }
            else if( data.FU( OZ.R( 136748 ) , OZ.R( 401610 ) ) ) // Refund
            {
                found = true;
            }
            if( found == true )
            {
                errors.Add( booCP ? OZ.R( 408063 ) : OZ.R( 407887 ) );
            }
        }

        /// <summary>
        /// Limit size of fields.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="maxLength">Expected max size</param>
        private static string Truncate( string value , int maxLength )
        {
            if( value.Length > maxLength )
            {
                return value.Substring( 0 , maxLength ).Trim();
            }
            else if( value.Length > 1 )
            {
                return value.Trim();
            }
            return value;
        }

        /// <summary>
        /// Removes every match of a stored regular expression pattern; CleanRequestText applies it
        /// to names before truncating.
        /// </summary>
        private static string CleanName( string value )
        {
            string pattern = OZ.R( 408213 );
            return System.Text.RegularExpressions.Regex.Replace( value , pattern , string.Empty );
        }

        /// <summary>
        /// Same removal as CleanName with a different stored pattern, used for phone and
        /// business-name text.
        /// </summary>
        private static string CleanText( string value )
        {
            string pattern = OZ.R( 408288 );
            return System.Text.RegularExpressions.Regex.Replace( value , pattern , string.Empty );
        }

        /// <summary>
        /// File name for operation.
        /// </summary>
        void OnBrowseClick( object sender , System.EventArgs e )
        {
            this.saveFileDialog.Filter = OZ.R( 15085 );
            this.saveFileDialog.FileName = this.fileNameTextBox.Text;
            // The dialog opens on the current path and in NetFileSaveDir; Cancel leaves the text
            // box as it was.
            this.saveFileDialog.InitialDirectory = ZenleRex.TaxEngine.ApplicationStorage.NetFileSaveDir;

            if( saveFileDialog.ShowDialog() == DialogResult.Cancel )
            {
                return;
            }
            this.fileNameTextBox.Text = this.saveFileDialog.FileName;
        }

        /// <summary>
        /// Print the result.
        /// </summary>
        void OnPrintResultClick( object sender , System.EventArgs e )
        {
            // Prints the page ShowResult loaded; before any filing the browser holds no result
            // page.
            this.resultBrowser.ShowPrintDialog();
        }

        /// <summary>
        /// Initialize representative data for the form.
        /// </summary>
        private void LoadRepresentativeDefaults()
        {
            VIR data = JIR.QS;
            data.GA( OZ.R( 136748 ) , OZ.R( 137507 ) , ZenleRex.TaxEngine.ApplicationStorage.FI( OZ.R( 137617 ) ) );
            data.GA( OZ.R( 136748 ) , OZ.R( 396489 ) , ZenleRex.TaxEngine.ApplicationStorage.FI( OZ.R( 408369 ) ) );
            data.GA( OZ.R( 136748 ) , OZ.R( 396498 ) , ZenleRex.TaxEngine.ApplicationStorage.FI( OZ.R( 408384 ) ) );
            data.GA( OZ.R( 136748 ) , OZ.R( 401428 ) , ZenleRex.TaxEngine.ApplicationStorage.FI( OZ.R( 408395 ) ) );
            data.GA( OZ.R( 136748 ) , OZ.R( 408410 ) , ZenleRex.TaxEngine.ApplicationStorage.FI( OZ.R( 408427 ) ) );
        }

        /// <summary>
        /// Initial operation.
        /// </summary>
        void OnFormLoad( object sender , System.EventArgs e )
        {
            VIR data = JIR.QS;

            // The same UI() condition that blocks printing and filing also marks the two group
            // captions with an extra text.
            if( ZenleRex.TaxEngine.ApplicationStorage.UI() )
            {
                this.efileGroupBox.Text += OZ.R( 408446 );
                this.outputGroupBox.Text += OZ.R( 408446 );
            }

            // Authorization is the default mode, so the cancel box starts hidden; both boxes share
            // nearly the same position, and OnCancelRadioCheckedChanged keeps only one visible.
            this.cancelGroupBox.Visible = false;

            // The signer name defaults to the two taxpayer name values, trimmed and joined by a
            // separator, matching OnLegalRepresentativeCheckedChanged.
            this.signerNameTextBox.Text = data.JK( OZ.R( 5918 ) , OZ.R( 398644 ) ).Trim() + OZ.R( 5954 ) + data.JK( OZ.R( 5918 ) , OZ.R( 5957 ) ).Trim();

            LoadRepresentativeDefaults();

            this.expiryDatePicker.Value = new DateTime( 2021 , 12 , 31 );
            // Setting MinDate to today after assigning Value makes the picker raise any earlier
            // Value to today, and the signature date starts at today as well.
            this.expiryDatePicker.MinDate = this.signatureDatePicker.Value = DateTime.Today;
            // Unchecking both radios fires their handlers, which store the unchecked flag values;
            // cancelSpecificRadioButton starts checked but its handler was attached after that, so
            // no details dialog opens during construction.
            this.cancelSpecificRadioButton.Checked = false;
            this.cancelAllRadioButton.Checked = false;
        }

        /// <summary>
        /// Switch between authorization and cancellation.
        /// </summary>
        void OnCancelRadioCheckedChanged( object sender , System.EventArgs e )
        {
            // One CheckedChanged on the cancel button drives both boxes, since the authorize
            // button is its partner in the same group.
            this.cancelGroupBox.Visible = this.cancelRadioButton.Checked;
            this.authorizeGroupBox.Visible = !this.cancelRadioButton.Checked;
        }

        /// <summary>
        /// Set checkbox value of cancel all.
        /// </summary>
        void OnCancelAllCheckedChanged( object sender , System.EventArgs e )
        {
            VIR data = JIR.QS;
            // Stores one of two fixed flag values; OnEfileClick and the text builders test this
            // key through FU.
            data.GA( OZ.R( 136748 ) , OZ.R( 398717 ) , this.cancelAllRadioButton.Checked ? OZ.R( 10859 ) : OZ.R( 408521 ) );
        }

        /// <summary>
        /// Set checkbox value of cancel specific.
        /// </summary>
        void OnCancelSpecificCheckedChanged( object sender , System.EventArgs e )
        {
            VIR data = JIR.QS;
            // Stores the cancel-specific flag and enables the details button only while it is
            // checked.
            data.GA( OZ.R( 136748 ) , OZ.R( 398724 ) , this.cancelSpecificRadioButton.Checked ? OZ.R( 10859 ) : OZ.R( 408521 ) );

            this.cancelDetailsButton.Enabled = this.cancelSpecificRadioButton.Checked;

            // We are reclicking data here in order to redisplay the fields.
            if( this.cancelSpecificRadioButton.Checked )
            {
                // Opens the details dialog each time this option becomes checked; passing null is
                // fine because OnCancelDetailsClick ignores its arguments.
                OnCancelDetailsClick( null , null );
            }
        }

        /// <summary>
        /// Save signature dates inside the form data.
        /// </summary>
        private void SaveFormData()
        {
            VIR data = JIR.QS;

            string lastName = NM.VS.UI.Trim();
            string firstName = "";
            if( lastName.Length > 0 )
            {
                if( lastName.Contains( OZ.R( 5954 ) ) )
                {
                    firstName = lastName.Substring( lastName.LastIndexOf( OZ.R( 5954 ) ) ).Trim();
                    lastName = lastName.Substring( 0 , lastName.IndexOf( firstName ) ).Trim();
                }
            }
            // Contact last name
            data.GA( OZ.R( 136748 ) , OZ.R( 137628 ) , lastName ); // Rep' Last Name

            data.GA( OZ.R( 136748 ) , OZ.R( 137660 ) , firstName );// Rep' First Name

            if( this.authorizeRadioButton.Checked )
            {
                // Level two maps to one accepted value and anything else to the other, so an
                // authorization always stores one of the two values ValidateData accepts.
                data.GA( OZ.R( 136748 ) , OZ.R( 398689 ) , this.levelTwoRadioButton.Checked ? OZ.R( 12640 ) : OZ.R( 12637 ) );
                if( this.expiryCheckBox.Checked )
                {
                    string year = this.expiryDatePicker.Value.Year.ToString();
                    string month = this.expiryDatePicker.Value.Month.ToString();
                    // Month and day are padded to two characters, giving the eight-character year,
                    // month, day string that OnEfileClick splits with Substring(0,4), (4,2) and
                    // (6,2).
                    if( month.Length == 1 )
                    {
                        month = OZ.R( 9200 ) + month;
                    }
                    string day = this.expiryDatePicker.Value.Day.ToString();
                    if( day.Length == 1 )
                    {
                        day = OZ.R( 9200 ) + day;
                    }
                    data.GA( OZ.R( 136748 ) , OZ.R( 398704 ) , year + month + day );
                }
                else
                {
                    // An empty expiry makes OnEfileClick and the text builders leave the date out.
                    data.GA( OZ.R( 136748 ) , OZ.R( 398704 ) , "" );
                }
            }
            else
            {
                data.GA( OZ.R( 136748 ) , OZ.R( 398689 ) , "" );
                data.GA( OZ.R( 136748 ) , OZ.R( 398704 ) , "" );
            }

            // The flag is one fixed value for a legal representative and empty otherwise, which FU
            // then reports as set or not.
            data.GA( OZ.R( 136748 ) , OZ.R( 398731 ) , this.legalRepresentativeRadioButton.Checked ? OZ.R( 10859 ) : "" );

            // We keep track of the signer name.
            data.GA( OZ.R( 136748 ) , OZ.R( 137563 ) , this.signerNameTextBox.Text );

            string signatureYear = this.signatureDatePicker.Value.Year.ToString();
            string signatureMonth = this.signatureDatePicker.Value.Month.ToString();
            if( signatureMonth.Length == 1 )
            {
                signatureMonth = OZ.R( 9200 ) + signatureMonth;
            }
            string signatureDay = this.signatureDatePicker.Value.Day.ToString();
            if( signatureDay.Length == 1 )
            {
                signatureDay = OZ.R( 9200 ) + signatureDay;
            }
            data.GA( OZ.R( 136748 ) , OZ.R( 398742 ) , signatureYear + signatureMonth + signatureDay );
        }

        /// <summary>
        /// Set Checkbox date value
        /// </summary>
        void OnExpiryCheckedChanged( object sender , System.EventArgs e )
        {
            // Only enables the picker; whether an expiry is saved is decided from the checkbox in
            // SaveFormData.
            this.expiryDatePicker.Enabled = this.expiryCheckBox.Checked;
        }

        /// <summary>
        /// Shows the specific cancellation details.
        /// </summary>
        void OnCancelDetailsClick( object sender , System.EventArgs e )
        {
            // Modal and without an owner; whatever RT does with the cancel-specific fields happens
            // before this returns.
            RT detailsDialog = new RT();
            detailsDialog.ShowDialog();
        }

        /// <summary>
        /// Set signature information inside T1013 Form Section.
        /// </summary>
        void OnSignFormClick( object sender , System.EventArgs e )
        {
            bool booCP = JIR.O == VFR.CP;

            if( ZenleRex.TaxEngine.ApplicationStorage.UI() )
            {
                MessageBox.Show( this , booCP ? OZ.R( 64221 ) : OZ.R( 64102 ) , OZ.R( 396636 ) , MessageBoxButtons.OK );
                return;
            }

            SX.A( this.authorizeRadioButton.Checked ? IX.FX.GN : IX.FX.FN );

            string signedDate = JIR.QS.JK( OZ.R( 136748 ) , OZ.R( 398742 ) );
            string signedTime = JIR.QS.JK( OZ.R( 136748 ) , OZ.R( 408528 ) );
            if( signedDate.Length == 8 && signedTime.Length == 6 )
            {
                signedDate = signedDate.Insert( 4 , OZ.R( 17202 ) );
                signedDate = signedDate.Insert( 7 , OZ.R( 17202 ) );
                signedTime = signedTime.Insert( 2 , OZ.R( 17202 ) );
                signedTime = signedTime.Insert( 5 , OZ.R( 17202 ) );
            }

            this.signedDateLabel.Text = signedDate + OZ.R( 5954 ) + signedTime;
            this.signedNameLabel.Text = JIR.QS.JK( OZ.R( 136748 ) , OZ.R( 137563 ) );
        }

        /// <summary>
        /// Generate a nice Form in .PDF file.
        /// </summary>
        void OnGenerateFormClick( object sender , System.EventArgs e )
        {
            // Unlike OnEfileClick, this saves before the UI() check, so the store is updated even
            // when the action is refused.
            this.SaveFormData();
            bool booCP = JIR.O == VFR.CP;
            if( ZenleRex.TaxEngine.ApplicationStorage.UI() )
            {
                MessageBox.Show( this , booCP ? OZ.R( 64221 ) : OZ.R( 64102 ) , OZ.R( 396636 ), MessageBoxButtons.OK );

                return;
            }

            // Same mode choice as OnSignFormClick, passed to SX.R.
            SX.R( this.authorizeRadioButton.Checked ? IX.FX.GN : IX.FX.FN );
        }

        void OnHelpLinkClicked( object sender , System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
        {
            // The help target is chosen by language, using the same JIR.O test as the message
            // texts.
            if( JIR.O == VFR.CP )
            {
                System.Windows.Forms.Help.ShowHelp( this , OZ.R( 246745 ) );
            }
            else
            {
                System.Windows.Forms.Help.ShowHelp( this , OZ.R( 246832 ) );
            }
        }

        void OnLegalRepresentativeCheckedChanged( object sender , System.EventArgs e )
        {
            // Only a legal representative may type a signer name; switching back to the taxpayer
            // restores the name built from the taxpayer values and discards any typed name.
            this.signerNameTextBox.Enabled = this.legalRepresentativeRadioButton.Checked;

            if( !this.signerNameTextBox.Enabled )
            {
                this.signerNameTextBox.Text = JIR.QS.JK( OZ.R( 5918 ) , OZ.R( 398644 ) ).Trim() + OZ.R( 5954 ) + JIR.QS.JK( OZ.R( 5918 ) , OZ.R( 5957 ) ).Trim();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are disposed only on an explicit Dispose, never from the
            // finalizer path.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and attaches handlers. The starting state is authorization mode with
        /// level two, taxpayer signature, printer output and cancel-specific preselected in the
        /// hidden cancel box. The file name box, browse button, expiry picker, signer name box and
        /// cancel details button start disabled until their handlers enable them.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.requestGroupBox = new System.Windows.Forms.GroupBox();
            this.signatureGroupBox = new System.Windows.Forms.GroupBox();
            this.signatureDateLabel = new System.Windows.Forms.Label();
            this.signatureDatePicker = new System.Windows.Forms.DateTimePicker();
            this.signerNameLabel = new System.Windows.Forms.Label();
            this.signerNameTextBox = new System.Windows.Forms.TextBox();
            this.legalRepresentativeRadioButton = new System.Windows.Forms.RadioButton();
            this.taxpayerRadioButton = new System.Windows.Forms.RadioButton();
            this.authorizeGroupBox = new System.Windows.Forms.GroupBox();
            this.expiryCheckBox = new System.Windows.Forms.CheckBox();
            this.expiryDatePicker = new System.Windows.Forms.DateTimePicker();
            this.levelTwoRadioButton = new System.Windows.Forms.RadioButton();
            this.levelOneRadioButton = new System.Windows.Forms.RadioButton();
            this.levelLabel = new System.Windows.Forms.Label();
            this.cancelRadioButton = new System.Windows.Forms.RadioButton();
            this.authorizeRadioButton = new System.Windows.Forms.RadioButton();
            this.cancelGroupBox = new System.Windows.Forms.GroupBox();
            this.cancelDetailsButton = new AHJ();
            this.cancelSpecificRadioButton = new System.Windows.Forms.RadioButton();
            this.cancelAllRadioButton = new System.Windows.Forms.RadioButton();
            this.efileGroupBox = new System.Windows.Forms.GroupBox();
            this.efileButton = new AHJ();
            this.printResultButton = new AHJ();
            this.resultBrowser = new System.Windows.Forms.WebBrowser();
            this.confirmationTextBox = new System.Windows.Forms.TextBox();
            this.confirmationLabel = new System.Windows.Forms.Label();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.outputTabControl = new System.Windows.Forms.TabControl();
            this.printTabPage = new System.Windows.Forms.TabPage();
            this.printerRadioButton = new System.Windows.Forms.RadioButton();
            this.browseButton = new AHJ();
            this.printButton = new AHJ();
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.fileRadioButton = new System.Windows.Forms.RadioButton();
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.formTabPage = new System.Windows.Forms.TabPage();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.signedGroupBox = new System.Windows.Forms.GroupBox();
            this.signatureNoteLabel = new System.Windows.Forms.Label();
            this.signedDateLabel = new System.Windows.Forms.Label();
            this.signedNameLabel = new System.Windows.Forms.Label();
            this.signedDateCaptionLabel = new System.Windows.Forms.Label();
            this.signedNameCaptionLabel = new System.Windows.Forms.Label();
            this.signFormButton = new AHJ();
            this.generateFormButton = new AHJ();
            this.okCancel = new ZenleRex.OkCancel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ( ( System.ComponentModel.ISupportInitialize )( this.splitContainer ) ).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.requestGroupBox.SuspendLayout();
            this.signatureGroupBox.SuspendLayout();
            this.authorizeGroupBox.SuspendLayout();
            this.cancelGroupBox.SuspendLayout();
            this.efileGroupBox.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.outputTabControl.SuspendLayout();
            this.printTabPage.SuspendLayout();
            this.formTabPage.SuspendLayout();
            this.signedGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Location = new System.Drawing.Point( 0 , 0 );
            this.splitContainer.Name = OZ.R( 81036 );
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add( this.requestGroupBox );
            this.splitContainer.Panel1.Controls.Add( this.efileGroupBox );
            this.splitContainer.Panel1.Controls.Add( this.outputGroupBox );
            this.splitContainer.Panel2.Controls.Add( this.okCancel );
            this.splitContainer.Size = new System.Drawing.Size( 651 , 694 );
            this.splitContainer.SplitterDistance = 661;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 3;
            // 
            // requestGroupBox
            // 
            this.requestGroupBox.Controls.Add( this.signatureGroupBox );
            this.requestGroupBox.Controls.Add( this.authorizeGroupBox );
            this.requestGroupBox.Controls.Add( this.cancelRadioButton );
            this.requestGroupBox.Controls.Add( this.authorizeRadioButton );
            this.requestGroupBox.Controls.Add( this.cancelGroupBox );
            this.requestGroupBox.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.requestGroupBox.Location = new System.Drawing.Point( 12 , 22 );
            this.requestGroupBox.Name = OZ.R( 408541 );
            this.requestGroupBox.Size = new System.Drawing.Size( 628 , 184 );
            this.requestGroupBox.TabIndex = 10;
            this.requestGroupBox.TabStop = false;
            this.requestGroupBox.Text = OZ.R( 408578 );
            // 
            // signatureGroupBox
            // 
            this.signatureGroupBox.Controls.Add( this.signatureDateLabel );
            this.signatureGroupBox.Controls.Add( this.signatureDatePicker );
            this.signatureGroupBox.Controls.Add( this.signerNameLabel );
            this.signatureGroupBox.Controls.Add( this.signerNameTextBox );
            this.signatureGroupBox.Controls.Add( this.legalRepresentativeRadioButton );
            this.signatureGroupBox.Controls.Add( this.taxpayerRadioButton );
            this.signatureGroupBox.Location = new System.Drawing.Point( 19 , 112 );
            this.signatureGroupBox.Name = OZ.R( 408641 );
            this.signatureGroupBox.Size = new System.Drawing.Size( 587 , 66 );
            this.signatureGroupBox.TabIndex = 8;
            this.signatureGroupBox.TabStop = false;
            this.signatureGroupBox.Text = OZ.R( 408666 );
            // 
            // signatureDateLabel
            // 
            this.signatureDateLabel.AutoSize = true;
            this.signatureDateLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.signatureDateLabel.Location = new System.Drawing.Point( 367 , 20 );
            this.signatureDateLabel.Name = OZ.R( 6810 );
            this.signatureDateLabel.Size = new System.Drawing.Size( 79 , 13 );
            this.signatureDateLabel.TabIndex = 12;
            this.signatureDateLabel.Text = OZ.R( 408701 );
            // 
            // signatureDatePicker
            // 
            this.signatureDatePicker.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.signatureDatePicker.Location = new System.Drawing.Point( 370 , 40 );
            this.signatureDatePicker.Name = OZ.R( 408732 );
            this.signatureDatePicker.Size = new System.Drawing.Size( 200 , 20 );
            this.signatureDatePicker.TabIndex = 11;
            this.signatureDatePicker.Value = new System.DateTime( 2021 , 12 , 31 , 0 , 0 , 0 , 0 );
            // 
            // signerNameLabel
            // 
            this.signerNameLabel.AutoSize = true;
            this.signerNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.signerNameLabel.Location = new System.Drawing.Point( 6 , 42 );
            this.signerNameLabel.Name = OZ.R( 160740 );
            this.signerNameLabel.Size = new System.Drawing.Size( 38 , 13 );
            this.signerNameLabel.TabIndex = 10;
            this.signerNameLabel.Text = OZ.R( 408759 );
            // 
            // signerNameTextBox
            // 
            this.signerNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.signerNameTextBox.Enabled = false;
            this.signerNameTextBox.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.signerNameTextBox.Location = new System.Drawing.Point( 50 , 40 );
            this.signerNameTextBox.Name = OZ.R( 408770 );
            this.signerNameTextBox.Size = new System.Drawing.Size( 280 , 20 );
            this.signerNameTextBox.TabIndex = 9;
            // 
            // legalRepresentativeRadioButton
            // 
            this.legalRepresentativeRadioButton.AutoSize = true;
            this.legalRepresentativeRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.legalRepresentativeRadioButton.Location = new System.Drawing.Point( 203 , 10 );
            this.legalRepresentativeRadioButton.Name = OZ.R( 408801 );
            this.legalRepresentativeRadioButton.Size = new System.Drawing.Size( 127 , 17 );
            this.legalRepresentativeRadioButton.TabIndex = 8;
            this.legalRepresentativeRadioButton.Text = OZ.R( 408834 );
            this.legalRepresentativeRadioButton.UseVisualStyleBackColor = true;
            this.legalRepresentativeRadioButton.CheckedChanged += new System.EventHandler( this.OnLegalRepresentativeCheckedChanged );
            // 
            // taxpayerRadioButton
            // 
            this.taxpayerRadioButton.AutoSize = true;
            this.taxpayerRadioButton.Checked = true;
            this.taxpayerRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.taxpayerRadioButton.Location = new System.Drawing.Point( 112 , 10 );
            this.taxpayerRadioButton.Name = OZ.R( 408879 );
            this.taxpayerRadioButton.Size = new System.Drawing.Size( 69 , 17 );
            this.taxpayerRadioButton.TabIndex = 7;
            this.taxpayerRadioButton.TabStop = true;
            this.taxpayerRadioButton.Text = OZ.R( 408904 );
            this.taxpayerRadioButton.UseVisualStyleBackColor = true;
            // 
            // authorizeGroupBox
            // 
            this.authorizeGroupBox.Controls.Add( this.expiryCheckBox );
            this.authorizeGroupBox.Controls.Add( this.expiryDatePicker );
            this.authorizeGroupBox.Controls.Add( this.levelTwoRadioButton );
            this.authorizeGroupBox.Controls.Add( this.levelOneRadioButton );
            this.authorizeGroupBox.Controls.Add( this.levelLabel );
            this.authorizeGroupBox.Location = new System.Drawing.Point( 19 , 43 );
            this.authorizeGroupBox.Name = OZ.R( 408921 );
            this.authorizeGroupBox.Size = new System.Drawing.Size( 587 , 63 );
            this.authorizeGroupBox.TabIndex = 4;
            this.authorizeGroupBox.TabStop = false;
            // 
            // expiryCheckBox
            // 
            this.expiryCheckBox.AutoSize = true;
            this.expiryCheckBox.Location = new System.Drawing.Point( 295 , 9 );
            this.expiryCheckBox.Name = OZ.R( 408956 );
            this.expiryCheckBox.Size = new System.Drawing.Size( 111 , 17 );
            this.expiryCheckBox.TabIndex = 9;
            this.expiryCheckBox.Text = OZ.R( 408993 );
            this.expiryCheckBox.UseVisualStyleBackColor = true;
            this.expiryCheckBox.CheckedChanged += new System.EventHandler( this.OnExpiryCheckedChanged );
            // 
            // expiryDatePicker
            // 
            this.expiryDatePicker.Enabled = false;
            this.expiryDatePicker.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.expiryDatePicker.Location = new System.Drawing.Point( 370 , 35 );
            this.expiryDatePicker.Name = OZ.R( 214410 );
            this.expiryDatePicker.Size = new System.Drawing.Size( 200 , 20 );
            this.expiryDatePicker.TabIndex = 8;
            this.expiryDatePicker.Value = new System.DateTime( 2021 , 12 , 31 , 0 , 0 , 0 , 0 );
            // 
            // levelTwoRadioButton
            // 
            this.levelTwoRadioButton.AutoSize = true;
            this.levelTwoRadioButton.Checked = true;
            this.levelTwoRadioButton.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.levelTwoRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.levelTwoRadioButton.Location = new System.Drawing.Point( 139 , 38 );
            this.levelTwoRadioButton.Name = OZ.R( 409030 );
            this.levelTwoRadioButton.Size = new System.Drawing.Size( 60 , 17 );
            this.levelTwoRadioButton.TabIndex = 6;
            this.levelTwoRadioButton.TabStop = true;
            this.levelTwoRadioButton.Text = OZ.R( 409065 );
            this.levelTwoRadioButton.UseVisualStyleBackColor = true;
            // 
            // levelOneRadioButton
            // 
            this.levelOneRadioButton.AutoSize = true;
            this.levelOneRadioButton.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.levelOneRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.levelOneRadioButton.Location = new System.Drawing.Point( 139 , 15 );
            this.levelOneRadioButton.Name = OZ.R( 409080 );
            this.levelOneRadioButton.Size = new System.Drawing.Size( 60 , 17 );
            this.levelOneRadioButton.TabIndex = 5;
            this.levelOneRadioButton.Text = OZ.R( 409119 );
            this.levelOneRadioButton.UseVisualStyleBackColor = true;
            // 
            // levelLabel
            // 
            this.levelLabel.AutoSize = true;
            this.levelLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.levelLabel.Location = new System.Drawing.Point( 17 , 17 );
            this.levelLabel.Name = OZ.R( 7220 );
            this.levelLabel.Size = new System.Drawing.Size( 96 , 13 );
            this.levelLabel.TabIndex = 4;
            this.levelLabel.Text = OZ.R( 409134 );
            // 
            // cancelRadioButton
            // 
            this.cancelRadioButton.AutoSize = true;
            this.cancelRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cancelRadioButton.Location = new System.Drawing.Point( 346 , 19 );
            this.cancelRadioButton.Name = OZ.R( 409175 );
            this.cancelRadioButton.Size = new System.Drawing.Size( 139 , 17 );
            this.cancelRadioButton.TabIndex = 3;
            this.cancelRadioButton.Text = OZ.R( 409210 );
            this.cancelRadioButton.UseVisualStyleBackColor = true;
            this.cancelRadioButton.CheckedChanged += new System.EventHandler( this.OnCancelRadioCheckedChanged );
            // 
            // authorizeRadioButton
            // 
            this.authorizeRadioButton.AutoSize = true;
            this.authorizeRadioButton.Checked = true;
            this.authorizeRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.authorizeRadioButton.Location = new System.Drawing.Point( 111 , 19 );
            this.authorizeRadioButton.Name = OZ.R( 409259 );
            this.authorizeRadioButton.Size = new System.Drawing.Size( 148 , 17 );
            this.authorizeRadioButton.TabIndex = 2;
            this.authorizeRadioButton.TabStop = true;
            this.authorizeRadioButton.Text = OZ.R( 409300 );
            this.authorizeRadioButton.UseVisualStyleBackColor = true;
            // 
            // cancelGroupBox
            // 
            this.cancelGroupBox.Controls.Add( this.cancelDetailsButton );
            this.cancelGroupBox.Controls.Add( this.cancelSpecificRadioButton );
            this.cancelGroupBox.Controls.Add( this.cancelAllRadioButton );
            this.cancelGroupBox.Location = new System.Drawing.Point( 19 , 42 );
            this.cancelGroupBox.Name = OZ.R( 409353 );
            this.cancelGroupBox.Size = new System.Drawing.Size( 587 , 63 );
            this.cancelGroupBox.TabIndex = 7;
            this.cancelGroupBox.TabStop = false;
            this.cancelGroupBox.Visible = false;
            // 
            // cancelDetailsButton
            // 
            this.cancelDetailsButton.RS = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.cancelDetailsButton.Enabled = false;
            this.cancelDetailsButton.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.cancelDetailsButton.AS = System.Drawing.Color.Black;
            this.cancelDetailsButton.ZS = System.Drawing.Color.Red;
            this.cancelDetailsButton.KS = System.Drawing.Color.White;
            this.cancelDetailsButton.Location = new System.Drawing.Point( 203 , 34 );
            this.cancelDetailsButton.Name = OZ.R( 409382 );
            this.cancelDetailsButton.Size = new System.Drawing.Size( 306 , 25 );
            this.cancelDetailsButton.TabIndex = 9;
            this.cancelDetailsButton.Text = OZ.R( 409437 );
            this.cancelDetailsButton.Click += new System.EventHandler( this.OnCancelDetailsClick );
            // 
            // cancelSpecificRadioButton
            // 
            this.cancelSpecificRadioButton.AutoSize = true;
            this.cancelSpecificRadioButton.Checked = true;
            this.cancelSpecificRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cancelSpecificRadioButton.Location = new System.Drawing.Point( 30 , 42 );
            this.cancelSpecificRadioButton.Name = OZ.R( 409492 );
            this.cancelSpecificRadioButton.Size = new System.Drawing.Size( 167 , 17 );
            this.cancelSpecificRadioButton.TabIndex = 6;
            this.cancelSpecificRadioButton.TabStop = true;
            this.cancelSpecificRadioButton.Text = OZ.R( 409533 );
            this.cancelSpecificRadioButton.UseVisualStyleBackColor = true;
            this.cancelSpecificRadioButton.CheckedChanged += new System.EventHandler( this.OnCancelSpecificCheckedChanged );
            // 
            // cancelAllRadioButton
            // 
            this.cancelAllRadioButton.AutoSize = true;
            this.cancelAllRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cancelAllRadioButton.Location = new System.Drawing.Point( 30 , 15 );
            this.cancelAllRadioButton.Name = OZ.R( 409594 );
            this.cancelAllRadioButton.Size = new System.Drawing.Size( 146 , 17 );
            this.cancelAllRadioButton.TabIndex = 5;
            this.cancelAllRadioButton.Text = OZ.R( 409635 );
            this.cancelAllRadioButton.UseVisualStyleBackColor = true;
            this.cancelAllRadioButton.CheckedChanged += new System.EventHandler( this.OnCancelAllCheckedChanged );
            // 
            // efileGroupBox
            // 
            this.efileGroupBox.Controls.Add( this.efileButton );
            this.efileGroupBox.Controls.Add( this.printResultButton );
            this.efileGroupBox.Controls.Add( this.resultBrowser );
            this.efileGroupBox.Controls.Add( this.confirmationTextBox );
            this.efileGroupBox.Controls.Add( this.confirmationLabel );
            this.efileGroupBox.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.efileGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efileGroupBox.Location = new System.Drawing.Point( 12 , 432 );
            this.efileGroupBox.Name = OZ.R( 15274 );
            this.efileGroupBox.Size = new System.Drawing.Size( 628 , 188 );
            this.efileGroupBox.TabIndex = 9;
            this.efileGroupBox.TabStop = false;
            this.efileGroupBox.Text = OZ.R( 409688 );
            // 
            // efileButton
            // 
            this.efileButton.RS = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.efileButton.AS = System.Drawing.Color.Black;
            this.efileButton.ZS = System.Drawing.Color.Red;
            this.efileButton.KS = System.Drawing.Color.White;
            this.efileButton.Location = new System.Drawing.Point( 10 , 19 );
            this.efileButton.Name = OZ.R( 409729 );
            this.efileButton.Size = new System.Drawing.Size( 163 , 31 );
            this.efileButton.TabIndex = 13;
            this.efileButton.Text = OZ.R( 15985 );
            this.efileButton.Click += new System.EventHandler( this.OnEfileClick );
            // 
            // printResultButton
            // 
            this.printResultButton.RS = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.printResultButton.AS = System.Drawing.Color.Black;
            this.printResultButton.ZS = System.Drawing.Color.Red;
            this.printResultButton.KS = System.Drawing.Color.White;
            this.printResultButton.Location = new System.Drawing.Point( 483 , 19 );
            this.printResultButton.Name = OZ.R( 15882 );
            this.printResultButton.Size = new System.Drawing.Size( 139 , 31 );
            this.printResultButton.TabIndex = 12;
            this.printResultButton.Text = OZ.R( 36349 );
            this.printResultButton.Click += new System.EventHandler( this.OnPrintResultClick );
            // 
            // resultBrowser
            // 
            this.resultBrowser.Location = new System.Drawing.Point( 10 , 57 );
            this.resultBrowser.MinimumSize = new System.Drawing.Size( 20 , 20 );
            this.resultBrowser.Name = OZ.R( 270 );
            this.resultBrowser.Size = new System.Drawing.Size( 612 , 117 );
            this.resultBrowser.TabIndex = 11;
            // 
            // confirmationTextBox
            // 
            this.confirmationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.confirmationTextBox.Enabled = false;
            this.confirmationTextBox.Font = new System.Drawing.Font( OZ.R( 6277 ) , 9.75F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.confirmationTextBox.Location = new System.Drawing.Point( 283 , 24 );
            this.confirmationTextBox.Name = OZ.R( 409768 );
            this.confirmationTextBox.Size = new System.Drawing.Size( 161 , 22 );
            this.confirmationTextBox.TabIndex = 10;
            this.confirmationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // confirmationLabel
            // 
            this.confirmationLabel.AutoSize = true;
            this.confirmationLabel.Location = new System.Drawing.Point( 179 , 28 );
            this.confirmationLabel.Name = OZ.R( 7233 );
            this.confirmationLabel.Size = new System.Drawing.Size( 82 , 13 );
            this.confirmationLabel.TabIndex = 9;
            this.confirmationLabel.Text = OZ.R( 376025 );
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add( this.outputTabControl );
            this.outputGroupBox.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.outputGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outputGroupBox.Location = new System.Drawing.Point( 12 , 224 );
            this.outputGroupBox.Name = OZ.R( 293 );
            this.outputGroupBox.Size = new System.Drawing.Size( 628 , 193 );
            this.outputGroupBox.TabIndex = 1;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = OZ.R( 409801 );
            // 
            // outputTabControl
            // 
            this.outputTabControl.Controls.Add( this.printTabPage );
            this.outputTabControl.Controls.Add( this.formTabPage );
            this.outputTabControl.Location = new System.Drawing.Point( 6 , 19 );
            this.outputTabControl.Name = OZ.R( 80259 );
            this.outputTabControl.SelectedIndex = 0;
            this.outputTabControl.Size = new System.Drawing.Size( 616 , 155 );
            this.outputTabControl.TabIndex = 9;
            // 
            // printTabPage
            // 
            this.printTabPage.Controls.Add( this.printerRadioButton );
            this.printTabPage.Controls.Add( this.browseButton );
            this.printTabPage.Controls.Add( this.printButton );
            this.printTabPage.Controls.Add( this.fileNameTextBox );
            this.printTabPage.Controls.Add( this.fileRadioButton );
            this.printTabPage.Controls.Add( this.fileNameLabel );
            this.printTabPage.Location = new System.Drawing.Point( 4 , 22 );
            this.printTabPage.Name = OZ.R( 80963 );
            this.printTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this.printTabPage.Size = new System.Drawing.Size( 608 , 129 );
            this.printTabPage.TabIndex = 0;
            this.printTabPage.Text = OZ.R( 409965 );
            this.printTabPage.UseVisualStyleBackColor = true;
            // 
            // printerRadioButton
            // 
            this.printerRadioButton.AutoSize = true;
            this.printerRadioButton.Checked = true;
            this.printerRadioButton.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.printerRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.printerRadioButton.Location = new System.Drawing.Point( 18 , 76 );
            this.printerRadioButton.Name = OZ.R( 16277 );
            this.printerRadioButton.Size = new System.Drawing.Size( 112 , 17 );
            this.printerRadioButton.TabIndex = 2;
            this.printerRadioButton.TabStop = true;
            this.printerRadioButton.Text = OZ.R( 36360 );
            this.printerRadioButton.UseVisualStyleBackColor = true;
            // 
            // browseButton
            // 
            this.browseButton.RS = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.browseButton.Enabled = false;
            this.browseButton.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.browseButton.AS = System.Drawing.Color.Black;
            this.browseButton.ZS = System.Drawing.Color.Red;
            this.browseButton.KS = System.Drawing.Color.White;
            this.browseButton.Location = new System.Drawing.Point( 514 , 29 );
            this.browseButton.Name = OZ.R( 16239 );
            this.browseButton.Size = new System.Drawing.Size( 89 , 23 );
            this.browseButton.TabIndex = 7;
            this.browseButton.Text = OZ.R( 16258 );
            this.browseButton.Click += new System.EventHandler( this.OnBrowseClick );
            // 
            // printButton
            // 
            this.printButton.RS = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.printButton.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.printButton.AS = System.Drawing.Color.Black;
            this.printButton.ZS = System.Drawing.Color.Red;
            this.printButton.KS = System.Drawing.Color.White;
            this.printButton.Location = new System.Drawing.Point( 390 , 69 );
            this.printButton.Name = OZ.R( 16153 );
            this.printButton.Size = new System.Drawing.Size( 206 , 31 );
            this.printButton.TabIndex = 8;
            this.printButton.Text = OZ.R( 36349 );
            this.printButton.Click += new System.EventHandler( this.OnPrintClick );
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fileNameTextBox.Enabled = false;
            this.fileNameTextBox.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.fileNameTextBox.Location = new System.Drawing.Point( 133 , 32 );
            this.fileNameTextBox.Name = OZ.R( 16347 );
            this.fileNameTextBox.Size = new System.Drawing.Size( 375 , 20 );
            this.fileNameTextBox.TabIndex = 0;
            // 
            // fileRadioButton
            // 
            this.fileRadioButton.AutoSize = true;
            this.fileRadioButton.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.fileRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fileRadioButton.Location = new System.Drawing.Point( 18 , 32 );
            this.fileRadioButton.Name = OZ.R( 16370 );
            this.fileRadioButton.Size = new System.Drawing.Size( 105 , 17 );
            this.fileRadioButton.TabIndex = 1;
            this.fileRadioButton.Text = OZ.R( 16387 );
            this.fileRadioButton.UseVisualStyleBackColor = true;
            this.fileRadioButton.CheckedChanged += new System.EventHandler( this.OnFileRadioCheckedChanged );
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Font = new System.Drawing.Font( OZ.R( 6277 ) , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.fileNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fileNameLabel.Location = new System.Drawing.Point( 130 , 12 );
            this.fileNameLabel.Name = OZ.R( 7292 );
            this.fileNameLabel.Size = new System.Drawing.Size( 121 , 13 );
            this.fileNameLabel.TabIndex = 3;
            this.fileNameLabel.Text = OZ.R( 409998 );
            // 
            // formTabPage
            // 
            this.formTabPage.Controls.Add( this.helpLinkLabel );
            this.formTabPage.Controls.Add( this.signedGroupBox );
            this.formTabPage.Controls.Add( this.signFormButton );
            this.formTabPage.Controls.Add( this.generateFormButton );
            this.formTabPage.Location = new System.Drawing.Point( 4 , 22 );
            this.formTabPage.Name = OZ.R( 130563 );
            this.formTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this.formTabPage.Size = new System.Drawing.Size( 608 , 129 );
            this.formTabPage.TabIndex = 1;
            this.formTabPage.Text = OZ.R( 410045 );
            this.formTabPage.UseVisualStyleBackColor = true;
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.Location = new System.Drawing.Point( 9 , 110 );
            this.helpLinkLabel.Name = OZ.R( 410094 );
            this.helpLinkLabel.Size = new System.Drawing.Size( 278 , 13 );
            this.helpLinkLabel.TabIndex = 11;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = OZ.R( 410125 );
            this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.OnHelpLinkClicked );
            // 
            // signedGroupBox
            // 
            this.signedGroupBox.Controls.Add( this.signatureNoteLabel );
            this.signedGroupBox.Controls.Add( this.signedDateLabel );
            this.signedGroupBox.Controls.Add( this.signedNameLabel );
            this.signedGroupBox.Controls.Add( this.signedDateCaptionLabel );
            this.signedGroupBox.Controls.Add( this.signedNameCaptionLabel );
            this.signedGroupBox.Location = new System.Drawing.Point( 256 , 6 );
            this.signedGroupBox.Name = OZ.R( 410246 );
            this.signedGroupBox.Size = new System.Drawing.Size( 346 , 96 );
            this.signedGroupBox.TabIndex = 10;
            this.signedGroupBox.TabStop = false;
            this.signedGroupBox.Text = OZ.R( 410281 );
            // 
            // signatureNoteLabel
            // 
            this.signatureNoteLabel.AutoSize = true;
            this.signatureNoteLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.signatureNoteLabel.Location = new System.Drawing.Point( 9 , 73 );
            this.signatureNoteLabel.Name = OZ.R( 410316 );
            this.signatureNoteLabel.Size = new System.Drawing.Size( 256 , 13 );
            this.signatureNoteLabel.TabIndex = 12;
            this.signatureNoteLabel.Text = OZ.R( 410349 );
            // 
            // signedDateLabel
            // 
            this.signedDateLabel.AutoSize = true;
            this.signedDateLabel.ForeColor = System.Drawing.Color.Navy;
            this.signedDateLabel.Location = new System.Drawing.Point( 70 , 48 );
            this.signedDateLabel.Name = OZ.R( 410456 );
            this.signedDateLabel.Size = new System.Drawing.Size( 13 , 13 );
            this.signedDateLabel.TabIndex = 11;
            this.signedDateLabel.Text = OZ.R( 410485 );
            // 
            // signedNameLabel
            // 
            this.signedNameLabel.AutoSize = true;
            this.signedNameLabel.ForeColor = System.Drawing.Color.Navy;
            this.signedNameLabel.Location = new System.Drawing.Point( 70 , 25 );
            this.signedNameLabel.Name = OZ.R( 410490 );
            this.signedNameLabel.Size = new System.Drawing.Size( 13 , 13 );
            this.signedNameLabel.TabIndex = 10;
            this.signedNameLabel.Text = OZ.R( 410485 );
            // 
            // signedDateCaptionLabel
            // 
            this.signedDateCaptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.signedDateCaptionLabel.Location = new System.Drawing.Point( 0 , 48 );
            this.signedDateCaptionLabel.Name = OZ.R( 410519 );
            this.signedDateCaptionLabel.Size = new System.Drawing.Size( 64 , 13 );
            this.signedDateCaptionLabel.TabIndex = 8;
            this.signedDateCaptionLabel.Text = OZ.R( 410542 );
            this.signedDateCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // signedNameCaptionLabel
            // 
            this.signedNameCaptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.signedNameCaptionLabel.Location = new System.Drawing.Point( 6 , 25 );
            this.signedNameCaptionLabel.Name = OZ.R( 410563 );
            this.signedNameCaptionLabel.Size = new System.Drawing.Size( 58 , 13 );
            this.signedNameCaptionLabel.TabIndex = 7;
            this.signedNameCaptionLabel.Text = OZ.R( 408759 );
            this.signedNameCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // signFormButton
            // 
            this.signFormButton.RS = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.signFormButton.AS = System.Drawing.Color.Black;
            this.signFormButton.ZS = System.Drawing.Color.Red;
            this.signFormButton.KS = System.Drawing.Color.White;
            this.signFormButton.Location = new System.Drawing.Point( 9 , 57 );
            this.signFormButton.Name = OZ.R( 410586 );
            this.signFormButton.Size = new System.Drawing.Size( 240 , 45 );
            this.signFormButton.TabIndex = 9;
            this.signFormButton.Text = OZ.R( 410619 );
            this.signFormButton.Click += new System.EventHandler( this.OnSignFormClick );
            // 
            // generateFormButton
            // 
            this.generateFormButton.RS = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) , ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.generateFormButton.AS = System.Drawing.Color.Black;
            this.generateFormButton.ZS = System.Drawing.Color.Red;
            this.generateFormButton.KS = System.Drawing.Color.White;
            this.generateFormButton.Location = new System.Drawing.Point( 9 , 6 );
            this.generateFormButton.Name = OZ.R( 410678 );
            this.generateFormButton.Size = new System.Drawing.Size( 240 , 45 );
            this.generateFormButton.TabIndex = 8;
            this.generateFormButton.Text = OZ.R( 410717 );
            this.generateFormButton.Click += new System.EventHandler( this.OnGenerateFormClick );
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.Location = new System.Drawing.Point( 0 , -14 );
            this.okCancel.Name = OZ.R( 410 );
            this.okCancel.Size = new System.Drawing.Size( 651 , 46 );
            this.okCancel.TabIndex = 2;
            this.okCancel.OK_Click += new System.EventHandler( this.OnOkClick );
            this.okCancel.Cancel_Click += new System.EventHandler( this.OnCancelClick );
            // 
            // JM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 651 , 694 );
            this.Controls.Add( this.splitContainer );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = OZ.R( 410786 );
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = OZ.R( 410805 );
            this.Load += new System.EventHandler( this.OnFormLoad );
            this.splitContainer.Panel1.ResumeLayout( false );
            this.splitContainer.Panel2.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.splitContainer ) ).EndInit();
            this.splitContainer.ResumeLayout( false );
            this.requestGroupBox.ResumeLayout( false );
            this.requestGroupBox.PerformLayout();
            this.signatureGroupBox.ResumeLayout( false );
            this.signatureGroupBox.PerformLayout();
            this.authorizeGroupBox.ResumeLayout( false );
            this.authorizeGroupBox.PerformLayout();
            this.cancelGroupBox.ResumeLayout( false );
            this.cancelGroupBox.PerformLayout();
            this.efileGroupBox.ResumeLayout( false );
            this.efileGroupBox.PerformLayout();
            this.outputGroupBox.ResumeLayout( false );
            this.outputTabControl.ResumeLayout( false );
            this.printTabPage.ResumeLayout( false );
            this.printTabPage.PerformLayout();
            this.formTabPage.ResumeLayout( false );
            this.formTabPage.PerformLayout();
            this.signedGroupBox.ResumeLayout( false );
            this.signedGroupBox.PerformLayout();
            this.ResumeLayout( false );
        }
        #endregion
    }
}
