/*
 * Collects where imported data goes and which import options apply, and keeps those choices across
 * sessions through ApplicationStorage. Load fills the record list from one of two fixed item
 * arrays, chosen by the database engine. It then restores the destination, the selected record,
 * three check boxes and their note texts, and Leave writes the same values back under the same
 * keys. Each check box gates its matching text box, both through its CheckedChanged handler and
 * again after Load restores the flags. Load must add the list items before it restores the
 * selection, because the saved item is found by its position in the list.
 */
using ZenleRex.TaxEngine;
using A;

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace AppUICtrl
{
    public partial class FileOptionsControl : UserControl
    {
        public FileOptionsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// List items used when the engine is not SQL Server; static, so every instance shares one
        /// array that is built once.
        /// </summary>
        private static object[] ctlRecord =  { OZ.R(68449),
                                               OZ.R(68464),
                                               OZ.R(68849),
                                               OZ.R(68774),
                                               OZ.R(68538),
                                               OZ.R(68720),
                                               OZ.R(68891),
                                               OZ.R(68996),
                                               OZ.R(68434),
                                               OZ.R(68636),
                                               OZ.R(68836),
                                               OZ.R(68866),
                                               OZ.R(68985)
                                             };

        /// <summary>
        /// Items used for SQL Server. Several entries come from the same OZ.R keys as ctlRecord.
        /// </summary>
        private static object[] sRecord = { OZ.R(68449),
                                               OZ.R(68497),
                                               OZ.R(68677),
                                               OZ.R(68849),
                                               OZ.R(68801),
                                               OZ.R(68743),
                                               OZ.R(68996),
                                               OZ.R(68434),
                                               OZ.R(68836),
                                               OZ.R(68866),
                                               OZ.R(68589),
                                               OZ.R(68934),
                                               OZ.R(68985)
                                             };

    /// <summary>
    /// Overwrites the designer text with localized strings for SQL Server; the three note boxes
    /// share one default text.
    /// </summary>
    private void InitializeDisplayText()
        {
            GBoxLocation.Text = OZ.R("Select Location and Import Options");
            ComboRecordList.Text = OZ.R(430144);
            LRecordList.Text =  OZ.R("Available Database Record List:");
            LDestLocation.Text = OZ.R("Destination Location");
            LTitle.Text = OZ.R(430249);
            GBoxLocation.Text = OZ.R("Select Location and Import Options");
            GBoxNotes.Text = OZ.R(430449);
            TBImportForms.Text = TBImportTaxOnly.Text = TBAddAllClient.Text = OZ.R(430532);
            ckAddAllClient.Text = OZ.R("Add All Clients"); 
            ckImportTaxOnly.Text = OZ.R("Import current Tax Data"); 
            ChkBoxImportForms.Text = OZ.R(430842);
       }

        /// <summary>
        /// Saves every option when focus leaves the control, with booleans stored as the strings
        /// "true" and "false".
        /// </summary>
        private void FileOptionsControl_Leave(object sender, EventArgs e)
        {
            ApplicationStorage.SetValue(OZ.R(430951), TBDestDir.Text);
            // The selection is written only when an item is selected, so an empty selection keeps
            // the previously saved value.
            if (ComboRecordList.SelectedIndex != -1)
                ApplicationStorage.SetValue(OZ.R(430974), ComboRecordList.SelectedItem.ToString());
            ApplicationStorage.SetValue("AddAllClients", ckAddAllClient.Checked ? "true" : "false");
            ApplicationStorage.SetValue("taxOnly", ckImportTaxOnly.Checked ? "true" : "false");
            ApplicationStorage.SetValue("Form1040ImportControl1ChkBoxImportForms", ChkBoxImportForms.Checked ? "true" : "false");
            ApplicationStorage.SetValue(OZ.R(279209), TBAddAllClient.Text);
            ApplicationStorage.SetValue(OZ.R(424176), TBImportTaxOnly.Text);
            ApplicationStorage.SetValue(OZ.R(279325), TBImportForms.Text);
        }

        private void FileOptionsControl_Load(object sender, EventArgs e)
        {
            string value;

            if (Utilities.RDBMSUsed == TaxRDBMS.RDBMSType.SQLSERVER)
            {
                // The items must be in the list before the saved selection is restored below, or
                // IndexOf would find nothing.
                ComboRecordList.Items.AddRange(FileOptionsControl.sRecord);
                InitializeDisplayText();
            }
            else
                ComboRecordList.Items.AddRange(FileOptionsControl.ctlRecord);

            value = ApplicationStorage.GetValue(OZ.R(430951));
            if (value != null)
                TBDestDir.Text = value;

            value = ApplicationStorage.GetValue(OZ.R(430974));
            // IndexOf returns -1 for a saved item that is missing from the current list, which
            // leaves nothing selected.
            if (value != null)
                ComboRecordList.SelectedIndex = ComboRecordList.Items.IndexOf(value);

            value = ApplicationStorage.GetValue("AddAllClients");
            if (value != null)
            {
                // Any stored value other than exactly "true" unchecks the box. Setting Checked
                // also fires the matching CheckedChanged handler.
                ckAddAllClient.Checked = value.Equals("true");
            }

           value = ApplicationStorage.GetValue("taxOnly");
            if (value != null)
            {
                ckImportTaxOnly.Checked = value.Equals("true");
            }

            value = ApplicationStorage.GetValue("Form1040ImportControl1ChkBoxImportForms");
            if (value != null)
            {
                this.ChkBoxImportForms.Checked = value.Equals("true");
            }

            // Sets the gating again so the text boxes match the flags even when a box kept its
            // designer state and no change event fired.
            TBAddAllClient.Enabled = ckAddAllClient.Checked;
            TBImportTaxOnly.Enabled = ckImportTaxOnly.Checked;
            TBImportForms.Enabled = ChkBoxImportForms.Checked;

            // A saved note replaces the designer text only when it is non-empty, so a note saved
            // empty comes back with its default text.
            value = ApplicationStorage.GetValue(OZ.R(279209));
            if (value != null && value.Length > 0)
                TBAddAllClient.Text = value;

            value = ApplicationStorage.GetValue(OZ.R(424176));
            if (value != null && value.Length > 0)
                TBImportTaxOnly.Text = value;

            value = ApplicationStorage.GetValue(OZ.R(279325));
            if (value != null && value.Length > 0)
                TBImportForms.Text = value;
        }

        /// <summary>
        /// Each check box enables only its own note box; the three handlers are independent of one
        /// another.
        /// </summary>
        private void ckAddAllClient_CheckedChanged(object sender, EventArgs e)
        {
            TBAddAllClient.Enabled = ckAddAllClient.Checked;
        }

        private void ckImportTaxOnly_CheckedChanged(object sender, EventArgs e)
        {
            TBImportTaxOnly.Enabled = ckImportTaxOnly.Checked;
        }
   
        private void ChkBoxImportForms_CheckedChanged(object sender, EventArgs e)
        {
            TBImportForms.Enabled = ChkBoxImportForms.Checked;
        }
    }

}
