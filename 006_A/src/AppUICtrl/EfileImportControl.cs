/*
 * Lets the user pick an eFile import file and an optional password, then either creates a new
 * eFile database at that path or opens an existing one, and registers the resulting record with
 * TaxRDBMS. The path reaches TBEFileImport from the browse dialog, from typing, or from the saved
 * setting, and every handler reads it from there. m_efileRecord holds the record built by the last
 * action and is exposed through eFileRecord. Both action buttons start disabled and are enabled
 * once a path is present. The host sets SingleFirmImport or MultiFirmImport to hide or rearrange
 * controls, and each action saves the path under the key the Load handler reads back.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
using A;

namespace AppUICtrl
{
    public partial class EfileImportControl : UserControl
    {

        /// <summary>
        /// Assigned by either button handler before its database call, so it can hold a record
        /// whose create or open then threw; null until a button runs.
        /// </summary>
        private eFilesRecord                 m_efileRecord;
        private bool                        m_isSingleFirmImport;
        private bool                        m_isMultiFirmImport;

        /// <summary>
        /// Starts with empty password boxes and both action buttons disabled, so nothing can run
        /// until a path is chosen or typed.
        /// </summary>
        public EfileImportControl()
        {
            InitializeComponent();
            TBEFilePassword.Text = "";
            TBEFilePasswordVerify.Text = "";
            BtnCreateEfileImport.Enabled = false;
            BtnDeleteEfile.Enabled = false;
        }
        /// <summary>
        /// Replaces the designer labels with localized text through OZ.R; the Load handler calls it
        /// only when SQL Server is the engine.
        /// </summary>
        private void SetDisplayText()
        {
            BtnDeleteEfile.Text = OZ.R("Delete eFile File");
            BtnCreateEfileImport.Text = OZ.R("Create eFile Import");
            this.BtnBrowseEfileImport.Text = OZ.R("Browse");
            this.LEFilePasswordVerify.Text = OZ.R("Verify Password:");
            this.LEFilePassword.Text = OZ.R("Password:");
            this.LEfileImport.Text = OZ.R("Import eFile file:");
        }
        private void browseEfileImport_Click(object sender, EventArgs e)
        {
            // CheckFileExists is off so the dialog accepts a name that does not exist yet, which
            // the create action needs.
            openFileDialog1.CheckPathExists = false;
            openFileDialog1.CheckFileExists = false;
            // Convert.ToString(2020) is "2020" and Substring(2) gives "20", so the first filter
            // entry matches *.ty20.
            openFileDialog1.Filter = string.Format(OZ.R("Tax Import eFile (*.ty{0})|*.ty{0}|All files (*.*)|*.*"), Convert.ToString(2020).Substring(2));
            // Seeds the dialog with the current path so it opens on the last choice.
            if (TBEFileImport.Text != null)
                openFileDialog1.FileName = TBEFileImport.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only a non-empty selection enables the buttons and replaces the path; Cancel
                // leaves the control as it was.
                if (openFileDialog1.FileName != null && openFileDialog1.FileName.Length != 0)
                {
                    BtnCreateEfileImport.Enabled = true;
                    BtnDeleteEfile.Enabled = true;
                    TBEFileImport.Text = openFileDialog1.FileName;
                }
            }
            openFileDialog1.Dispose();
        }

        /// <summary>
        /// Write-only. Setting true hides the verify-password row and the delete button, leaving
        /// only the create action; setting false does not show them again.
        /// </summary>
        public bool SingleFirmImport
        {
            set
            {
                m_isSingleFirmImport = value;
                if (m_isSingleFirmImport == true)
                {
                    LEFilePasswordVerify.Visible = false;
                    TBEFilePasswordVerify.Visible = false;
                    BtnDeleteEfile.Visible = false;
                }
            }
        }
        /// <summary>
        /// Write-only. Setting true shows the verify-password row, hides the create button and
        /// moves the delete button into its place, leaving only the open action.
        /// </summary>
        public bool MultiFirmImport
        {
            set
            {
                m_isMultiFirmImport = value;
                if (m_isMultiFirmImport == true)
                {
                    LEFilePasswordVerify.Visible = true;
                    TBEFilePasswordVerify.Visible = true;
                    BtnCreateEfileImport.Visible = false;
                    BtnDeleteEfile.Location = BtnCreateEfileImport.Location;
                }

            }
        }
        public FilesRecord eFileRecord
        {
            get { return m_efileRecord; }
        }

        public string EfileImport
        {
            get { return TBEFileImport.Text; }
        }

        public string EFilePassword
        {
            get {   return TBEFilePassword.Text;   }
        }
        /// <summary>
        /// Runs when focus leaves the verify box. Two empty boxes pass. An empty verify box with a
        /// filled password, or any mismatch, shows a message and sets e.Cancel, so focus stays in
        /// the box until the two match.
        /// </summary>
        private void TBEfilePasswordVerify_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((TBEFilePasswordVerify.Text == null || TBEFilePasswordVerify.Text.Length == 0) &&
                (TBEFilePassword.Text == null || TBEFilePassword.Text.Length == 0))
            {
                //do nothing
            }
            else if (((TBEFilePasswordVerify.Text == null || TBEFilePasswordVerify.Text.Length == 0) &&
                (TBEFilePassword.Text != null && TBEFilePassword.Text.Length != 0)) ||

                !TBEFilePassword.Text.Equals(TBEFilePasswordVerify.Text))
            {
                DialogResult result = MessageBox.Show(this, OZ.R("The verify password must be entered and must match the password."),
                                    OZ.R("Open eFile File Password"), MessageBoxButtons.OK);
                e.Cancel = true;
            }
        }
        private void TBEFilePassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Returns the inputs to the constructor's state and also clears the path.
        /// </summary>
        private void InitializeFields()
        {
            TBEFileImport.Text = "";
            TBEFilePassword.Text = "";
            TBEFilePasswordVerify.Text = "";
            BtnCreateEfileImport.Enabled = false;
            BtnDeleteEfile.Enabled = false;
        }

        /// <summary>
        /// Handler for the delete button, which opens an existing eFile database.
        /// </summary>
        private void OnEFileLicenseEntry(object sender, EventArgs e)
        {
            try
            {
                if( File.Exists(TBEFileImport.Text) )
                {
                    // Declining the deletion aborts the whole action. The deletion comes before
                    // the password comparison below, so a mismatch stops the open after the file
                    // is already gone.
                    if(MessageBox.Show(OZ.R("Delete Existing eFile file?"), OZ.R("Import Data"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        File.Delete(TBEFileImport.Text);
                    }
                    else
                        return;
                }

                if (!TBEFilePassword.Text.Equals(TBEFilePasswordVerify.Text))
                {
                    MessageBox.Show(OZ.R("Password and Verify Password do not match or not provided."), OZ.R("Import Data"), MessageBoxButtons.OK);
                    return;
                }

                // The password overload is used only when one was typed.
                if(!String.IsNullOrEmpty(TBEFilePassword.Text))
                    m_efileRecord = new eFilesRecord(TBEFileImport.Text, TBEFilePassword.Text);
                else
                    m_efileRecord = new eFilesRecord(TBEFileImport.Text);

                // Opens with the EnterLicense location, registers the record with TaxRDBMS and
                // saves the path for the next Load. Any exception is caught and its message shown.
                m_efileRecord.OpenDatabase(eRecord.eFileImportLocation.EnterLicense);
                TaxRDBMS.AddRecord(m_efileRecord);
                ApplicationStorage.SetValue(OZ.R("eFileImportLocation"), TBEFileImport.Text);
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(OZ.R("Your eFile import file not entered: ") + ex.Message, OZ.R("Import Data"), MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Handler for the create button. A path that TaxRDBMS reports as already open is refused
        /// with a message.
        /// </summary>
        private void OnEFileCreate(object sender, EventArgs e)
        {
            try
            {
                if (TaxRDBMS.IsRecordOpen(TBEFileImport.Text))
                {
                    MessageBox.Show(OZ.R(429876), OZ.R("Import Data"), MessageBoxButtons.OK);
                    return;
                }

                if (!String.IsNullOrEmpty(TBEFilePassword.Text))
                    m_efileRecord = new eFilesRecord(TBEFileImport.Text, TBEFilePassword.Text);
                else
                    m_efileRecord = new eFilesRecord(TBEFileImport.Text);

                // The database is created before it is opened through FilesRecordHelper. The
                // record is then registered and the path saved under the key the Load handler
                // reads.
                m_efileRecord.CreateDatabase();
                FilesRecordHelper.OpenDatabase(m_efileRecord, eRecord.eFileImportLocation.EnterLicense);
                TaxRDBMS.AddRecord(m_efileRecord);
                ApplicationStorage.SetValue(OZ.R("eFileImportLocation"), TBEFileImport.Text);
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(OZ.R(412711) + ex.Message, OZ.R("Import Data"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Enables both action buttons once the text resolves through Path.GetFullPath to a rooted
        /// path; nothing here disables them again.
        /// </summary>
        private void TBEFileImport_TextChanged(object sender, EventArgs e)
        {
            if (Path.IsPathRooted(Path.GetFullPath(TBEFileImport.Text)))
            {
                BtnCreateEfileImport.Enabled = true;
                BtnDeleteEfile.Enabled = true;
            }
        }

        /// <summary>
        /// Restores the last saved path. Setting the text fires TextChanged, which can enable the
        /// action buttons.
        /// </summary>
        private void EFileImportControl_Load(object sender, EventArgs e)
        {
            string value = ApplicationStorage.GetValue(OZ.R("eFileImportLocation"));

            if (value != null && value.Length > 0)
                TBEFileImport.Text = value;
            if (Utilities.RDBMSUsed == TaxRDBMS.RDBMSType.SQLSERVER)
                SetDisplayText();
        }

    }
}
