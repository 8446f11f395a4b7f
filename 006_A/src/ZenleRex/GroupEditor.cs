/*
 * Shows the rows of one table from the shared tax data store in an editable grid, keeps a running
 * total of their amounts and writes the edits back. InitEditor fills the grid, inserts a hidden
 * code column and keeps a copy of the table. AddExtraColumn has to run before InitEditor so that
 * the code column lands after the extra column. Cell edits give new rows a code and refresh the
 * total, which raises TotalChanged. UpdateData then blanks stored rows that are gone from the grid
 * and saves the rest in one update batch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using LanguageType = ZenleRex.UILanguage;

namespace ZenleRex
{
    /// <summary>
    /// A UserControl that lists the named amounts of a tax data table,
    /// keeps a running total of them and writes the changes back.
    /// </summary>
    public class GroupEditor : UserControl
    {
        private string tableName;
        /// <summary>
        /// Base amount that the grid's amounts are added to; InitEditor sets it.
        /// </summary>
        private double startTotal;
        private DataGridViewTextBoxColumn extraColumn;
        private bool hasExtraColumn;
        private string extraField;
        private TotalChangedHandler totalChanged;
        /// <summary>
        /// Copy of the table taken by InitEditor, which ClearDeletedRows compares with the grid to
        /// find removed rows.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// True while InitEditor fills the grid, so the CellValueChanged handler ignores those
        /// adds.
        /// </summary>
        private bool loading;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpBox;
        private System.Windows.Forms.DataGridView dgvHeader;
        private System.Windows.Forms.Label lblRowCount;
        private System.Windows.Forms.TextBox txRowCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descColumn;
        /// <summary>
        /// Next code to hand to a new row. It stays -1 until InitEditor reads the stored value, and
        /// UpdateData saves it back.
        /// </summary>
        private int nextAvailable = -1;

        public delegate void TotalChangedHandler(object sender);

        public GroupEditor()
        {
            startTotal = 0d;
            InitializeComponent();
            // With a French interface the amount column header becomes "Genre"; other languages
            // keep the designer's "Type".
            if (AppGlobals.Language == LanguageType.French)
            {
                typeColumn.HeaderText = "Genre";
            }
            hasExtraColumn = false;
        }

        public GroupEditor(string tableName)
        {
            this.tableName = tableName;
            startTotal = 0d;
            InitializeComponent();
            hasExtraColumn = false;
            if (AppGlobals.Language == LanguageType.French)
            {
                typeColumn.HeaderText = "Genre";
            }
        }

        /// <summary>
        /// Raised whenever the total is recalculated.
        /// </summary>
        public event TotalChangedHandler TotalChanged
        {
            add { totalChanged += value; }
            remove { totalChanged -= value; }
        }

        private TaxDataStore Data
        {
            get
            {
                // Every editor reads and writes the one global store in AppGlobals.TaxData.
                return AppGlobals.TaxData;
            }
        }

        /// <summary>
        /// Allows the user to specify the database tablename.
        /// </summary>
        public string TableName
        {
            set
            {
                tableName = value;
            }
        }

        /// <summary>
        /// Adds a text column after the amount column, stored in the given field.
        /// </summary>
        public void AddExtraColumn(string field, string headerText)
        {
            extraColumn = new DataGridViewTextBoxColumn();
            extraColumn.DefaultCellStyle = descColumn.DefaultCellStyle;
            extraColumn.HeaderText = headerText;
            extraColumn.Name = "ExtraColumn";
            // Index 1 places the extra column between the amount column (0) and the name column,
            // which moves to 2. The hidden code column later goes to 3.
            dgvHeader.Columns.Insert(1, extraColumn);
            hasExtraColumn = true;
            extraField = field;
        }

        /// <summary>
        /// Clears the stored values of rows that were removed from the grid.
        /// </summary>
        private void ClearDeletedRows()
        {
            // Hidden code column index: 2 normally, 3 when the extra column shifts it.
            int codeIndex = hasExtraColumn ? 3 : 2;
            foreach (DataRow dataRow in dt.Rows)
            {
                int code = (int)dataRow["Code"];
                bool found = false;
                for (int i = 0; i < dgvHeader.Rows.Count; i++)
                {
                    DataGridViewRow row = dgvHeader.Rows[i];
                    // Only grid rows whose amount cell has a value count as still present.
                    if (row.Cells[0].Value != null)
                    {
                        if (code == Convert.ToInt32(row.Cells[codeIndex].Value.ToString()))
                        {
                            found = true;
                            break;
                        }
                    }
                }
                if (!found)
                {
                    // A stored code with no matching grid row is cleared rather than removed: its
                    // name and extra text are blanked and its amount is set to 0.
                    Data.SetValue(tableName, "Name", code, "");
                    Data.SetValue(tableName, "Type", code, 0d);
                    if (hasExtraColumn)
                    {
                        Data.SetValue(tableName, extraField, code, "");
                    }
                }
            }
        }

        /// <summary>
        /// Saves the grid to the store. The writes between BeginUpdate and EndUpdate form one
        /// batch, and the finally block runs EndUpdate even when a write throws.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                Data.BeginUpdate();
                // Saves the code counter under this table's name in the NextAvailable table, so
                // the next InitEditor starts beyond it.
                Data.SetValue("NextAvailable", tableName, nextAvailable);
                ClearDeletedRows();
                for (int i = 0; i < dgvHeader.Rows.Count; i++)
                {
                    double amount;
                    DataGridViewRow row = dgvHeader.Rows[i];
                    // A null or empty amount cell saves as 0. Otherwise thousands commas are
                    // stripped, so "1,250" becomes 1250.
                    string amountText = "0";
                    if (row.Cells[0].Value != null)
                    {
                        if (row.Cells[0].Value.ToString().Length > 0)
                        {
                            amountText = TextHelper.CleanNumber(row.Cells[0].Value.ToString()).Replace(",", "");
                        }
                    }
                    int code;
                    if (!hasExtraColumn)
                    {
                        // -1 marks a row without a code, such as the grid's blank new-entry row,
                        // and such rows are skipped below.
                        if (row.Cells[2].Value == null)
                            code = -1;
                        else
                            code = Convert.ToInt32(row.Cells[2].Value.ToString());
                    }
                    else if (row.Cells[3].Value == null)
                    {
                        code = -1;
                    }
                    else
                    {
                        code = Convert.ToInt32(row.Cells[3].Value.ToString());
                    }

                    if (code != -1 && double.TryParse(amountText, out amount))
                    {
                        int nameIndex = 1;
                        if (hasExtraColumn)
                        {
                            if (row.Cells[1].Value != null)
                            {
                                string extra = row.Cells[1].Value.ToString();
                                // Extra text longer than 32 characters is cut to its first 32;
                                // names below are cut at 127.
                                if (extra.Length > 32)
                                    extra = extra.Substring(0, 32);
                                Data.SetValue(tableName, extraField, code, extra);
                            }
                            nameIndex = 2;
                        }
                        if (row.Cells[nameIndex].Value != null)
                        {
                            string name = row.Cells[nameIndex].Value.ToString();
                            if (name.Length > 127)
                                name = name.Substring(0, 127);
                            Data.SetValue(tableName, "Name", code, name);
                        }
                        Data.SetValue(tableName, "Type", code, amount);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Data.EndUpdate();
            }
            // Reached only when the batch succeeds, because an exception leaves the method at the
            // rethrow.
            Data.Refresh(tableName);
        }

        /// <summary>
        ///  Rebuilds the editor contents.
        /// </summary>
        /// <param name="initialTotal">The amount the total starts from.</param>
        public void InitEditor(double initialTotal)
        {
            loading = true;
            // Rows are cleared while loading is set, so no codes are handed out. The counter then
            // starts 10 past the stored value, so a stored 25 becomes 35.
            dgvHeader.Rows.Clear();

            // allow some growing room
            nextAvailable = Data.GetInt("NextAvailable", tableName) + 10;

            DataGridViewTextBoxColumn codeColumn = new DataGridViewTextBoxColumn();
            codeColumn.DefaultCellStyle = descColumn.DefaultCellStyle;
            codeColumn.HeaderText = "Code";
            codeColumn.Name = "Code";
            codeColumn.Visible = false;
            // The code column is hidden and sits at index 2, or at 3 after an extra column. Each
            // row keeps its store key there.
            dgvHeader.Columns.Insert(hasExtraColumn ? 3 : 2, codeColumn);

            startTotal = initialTotal;
            // Without an extra column, the same three-slot array (amount, name, code) is refilled
            // for every row.
            string[] args = { "", "", "" };

            // cache the data so we can detect deletions
            DataTable table = Data.GetTable(tableName);
            // Snapshot taken before any edits, so the codes present at load time can be checked
            // later.
            dt = table.Copy();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                int code = (int)table.Rows[i]["Code"];
                if (hasExtraColumn)
                {
                    args = new string[] { "", "", "", "" };
                    args[1] = Data.GetString(tableName, extraField, code);
                    args[2] = Data.GetString(tableName, "Name", code);
                    args[3] = Convert.ToString(code);
                }
                else
                {
                    args[1] = Data.GetString(tableName, "Name", code);
                    args[2] = Convert.ToString(code);
                }
                // Slot 0 holds the stored "Type" value as text, which the grid shows in the amount
                // column.
                args[0] = Data.GetValue(tableName, "Type", code).ToString();
                dgvHeader.Rows.Add(args);
            }
            // The total is computed once after filling, because the handler is suppressed during
            // the adds.
            UpdateTotal();
            loading = false;
        }

        /// <summary>
        /// Sums the amounts, blanking any that are not numbers, and shows the total.
        /// </summary>
        private void UpdateTotal()
        {
            // The sum starts at startTotal. For example, a start of 100 with cells "1,000" and
            // "abc" gives 1,100.00, and the "abc" cell is blanked.
            double total = startTotal;
            foreach (DataGridViewRow row in dgvHeader.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    double amount;
                    if (!double.TryParse(TextHelper.CleanNumber(row.Cells[0].Value.ToString()).Replace(",", ""), out amount))
                        row.Cells[0].Value = "";
                    else
                        total += amount;
                }
            }
            // N2 shows group separators and two decimals.
            txRowCount.Text = string.Format("{0:N2}", total);
            if (totalChanged != null)
            {
                // Listeners receive this editor as the sender on every recalculation, including
                // the first one in InitEditor.
                totalChanged(this);
            }
        }

        /// <summary>
        /// The total shown in the editor.
        /// </summary>
        public double Total
        {
            get
            {
                double total = 0d;
                // Parses the displayed text back, so the value is rounded to two decimals.
                // Unparsable text gives 0.
                if (double.TryParse(txRowCount.Text, out total))
                    return total;
                return 0d;
            }
        }

        #region -- Event Code --
        /// <summary>
        /// Assigns a code to new rows and refreshes the total when an amount changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvHeader_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes during loading and indexes outside the data rows.
            if (loading || e.RowIndex < 0 || e.RowIndex >= dgvHeader.Rows.Count)
                return;
            DataGridViewRow row = dgvHeader.Rows[e.RowIndex];
            int codeIndex = hasExtraColumn ? 3 : 2;

            if (row.Cells[codeIndex].Value == null)
            {
                // Any edit to a row that has no code gives it the next one; with a counter of 35
                // the row gets 35 and the counter moves to 36.
                row.Cells[codeIndex].Value = Convert.ToString(nextAvailable++);
            }
            else
            {
                int code = Convert.ToInt32(row.Cells[codeIndex].Value);
                // Keeps the counter past the codes in use. Editing a row with code 40 while the
                // counter is 35 moves the counter to 41.
                if (code >= nextAvailable)
                    nextAvailable = code + 1;
            }

            // Only changes in the amount column affect the total.
            if (e.ColumnIndex == 0)
                UpdateTotal();
        }

        private void GroupControl_Load(object sender, EventArgs e)
        {
            // If the grid is still empty at load, it is filled with a starting total of zero.
            if (dgvHeader.Rows.Count == 0)
            {
                InitEditor(0d);
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region -- Designer Code --
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.grpBox = new System.Windows.Forms.GroupBox();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.txRowCount = new System.Windows.Forms.TextBox();
            this.dgvHeader = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.grpBox.SuspendLayout();
            ((ISupportInitialize)(this.dgvHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBox
            // 
            this.grpBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.grpBox.Controls.Add(this.lblRowCount);
            this.grpBox.Controls.Add(this.txRowCount);
            this.grpBox.Controls.Add(this.dgvHeader);
            this.grpBox.Location = new System.Drawing.Point(3, 3);
            this.grpBox.Name = "groupBox";
            this.grpBox.Size = new System.Drawing.Size(490, 188);
            this.grpBox.TabIndex = 19;
            this.grpBox.TabStop = false;
            // 
            // lblRowCount
            // 
            this.lblRowCount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRowCount.Location = new System.Drawing.Point(6, 161);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(39, 16);
            this.lblRowCount.TabIndex = 21;
            this.lblRowCount.Text = "Count";
            // 
            // txRowCount
            // 
            this.txRowCount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txRowCount.BackColor = System.Drawing.SystemColors.Window;
            this.txRowCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txRowCount.Location = new System.Drawing.Point(51, 161);
            this.txRowCount.Name = "txRowCount";
            this.txRowCount.ReadOnly = true;
            this.txRowCount.Size = new System.Drawing.Size(97, 20);
            this.txRowCount.TabIndex = 20;
            this.txRowCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgvHeader
            // 
            this.dgvHeader.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.typeColumn,
            this.descColumn});
            this.dgvHeader.Location = new System.Drawing.Point(6, 13);
            this.dgvHeader.Name = "dataGridView";
            this.dgvHeader.RowHeadersWidth = 24;
            this.dgvHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvHeader.RowTemplate.DefaultCellStyle.Format = "N0";
            this.dgvHeader.RowTemplate.DefaultCellStyle.NullValue = null;
            this.dgvHeader.Size = new System.Drawing.Size(477, 138);
            this.dgvHeader.TabIndex = 19;
            this.dgvHeader.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHeader_CellValueChanged);
            // 
            // Code
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = "0";
            this.Code.DefaultCellStyle = dataGridViewCellStyle2;
            this.Code.HeaderText = "Type";
            this.Code.Name = "CodeColumn";
            // 
            // NameCol
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.NameCol.DefaultCellStyle = dataGridViewCellStyle3;
            this.NameCol.HeaderText = "Name";
            this.NameCol.Name = "NameColumn";
            this.NameCol.Width = 360;
            // 
            // typeColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "0";
            this.typeColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.typeColumn.HeaderText = "Type";
            this.typeColumn.Name = "Type";
            // 
            // descColumn
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.descColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.descColumn.HeaderText = "Name";
            this.descColumn.Name = "DescriptionColumn";
            this.descColumn.Width = 360;
            // 
            // GroupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpBox);
            this.Name = "GroupControl";
            this.Size = new System.Drawing.Size(501, 202);
            this.Load += new System.EventHandler(this.GroupControl_Load);
            this.grpBox.ResumeLayout(false);
            this.grpBox.PerformLayout();
            ((ISupportInitialize)(this.dgvHeader)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
