/*
 * Edits one section's rows of shared tax data in a grid dialog. A constructor picks the section's
 * backing table and how many amount columns it has, and drops the grid columns it does not use. RI
 * then loads the grid from TaxData, and GridLoad fills the combo items and sets the header texts.
 * Cell edits round amounts to whole numbers and notify U subscribers. When OK is clicked, UI
 * blanks every stored row of the section and rewrites them from the grid in display order, and the
 * form hides only if that succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    public class NK : Form
    {
        /// <summary>
        /// Raised by UpdateTotal with this form as sender whenever column 4 changes or rows are
        /// removed; it is skipped when no handler is attached.
        /// </summary>
        public event MK U;

        private IContainer components;
        private GroupBox groupBox;
        private DataGridView grid;
        private DataGridViewTextBoxColumn spareDescriptionColumn;
        private DataGridViewTextBoxColumn spareTextColumn;
        private ZenleRex.OkCancel okCancel;
        private TextBox randomCountBox;
        private Button randomButton;
        private DataGridViewTextBoxColumn spareAmountColumn;
        private DataGridViewTextBoxColumn descriptionColumn;
        private DataGridViewComboBoxColumn jurisdictionColumn;
        private DataGridViewTextBoxColumn amount1Column;
        private DataGridViewTextBoxColumn amount2Column;
        private DataGridViewTextBoxColumn amount3Column;
        private DataGridViewTextBoxColumn amount4Column;
        private DataGridViewTextBoxColumn amount5Column;

        /// <summary>
        /// Table whose rows supply the row numbers of the current section, both for clearing in UI
        /// and for loading in RI.
        /// </summary>
        private DataTable sectionTable;
        /// <summary>
        /// Section key passed to every TaxData read and write; it also selects the header texts in
        /// GridLoad.
        /// </summary>
        private string section = OZ.R(12036);
        /// <summary>
        /// Number of amount columns in use (3 to 5); grid columns 2 to sectionColumns+1 hold
        /// amounts, so 3 means columns 2-4.
        /// </summary>
        private int sectionColumns = 3;

        /// <summary>
        /// Shared data source read by RI and written by UI.
        /// </summary>
        private VIR TaxData { get { return JIR.QS; } }

        /// <summary>
        /// Defaults to the first section with 3 amount columns but keeps all seven grid columns and
        /// the random-fill controls visible.
        /// </summary>
        public NK()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            sectionTable = TaxData.OR.T1135_AT1;
            RI(0.0);
        }
        /// <summary>
        /// An unmatched S keeps the default table and 3 columns, while section itself still takes
        /// the unmatched key.
        /// </summary>
        public NK(string S)
        {
            InitializeComponent();
            ShowInTaskbar = false;
            // Random fill is hidden here, so ButtonRand can only be reached through the
            // parameterless constructor.
            randomButton.Visible = false;
            randomCountBox.Visible = false;
            section = S;
            if (section == OZ.R(12036)) { sectionTable = TaxData.OR.T1135_AT1; sectionColumns = 3; }
            else if (section == OZ.R(12066)) { sectionTable = TaxData.OR.T1135_AT2; sectionColumns = 4; }
            else if (section == OZ.R(12096)) { sectionTable = TaxData.OR.T1135_AT3; sectionColumns = 4; }
            else if (section == OZ.R(12126)) { sectionTable = TaxData.OR.T1135_AT4; sectionColumns = 5; }
            else if (section == OZ.R(12156)) { sectionTable = TaxData.OR.T1135_AT5; sectionColumns = 4; }
            else if (section == OZ.R(12186)) { sectionTable = TaxData.OR.T1135_AT6; sectionColumns = 4; }
            else if (section == OZ.R(12216)) { sectionTable = TaxData.OR.T1135_AT7; sectionColumns = 4; }
            // Column 6 must be removed before column 5: removing 5 first would shift 6 down to
            // index 5 and leave RemoveAt(6) out of range. For 3 columns both lines run, leaving
            // grid columns 0-4.
            if (sectionColumns < 5) grid.Columns.RemoveAt(6);
            if (sectionColumns < 4) grid.Columns.RemoveAt(5);
            RI(0.0);
        }
        public delegate void MK(object sender);

        /// <summary>
        /// Saves the grid into TaxData in two passes. First it blanks every row listed in
        /// sectionTable, then it writes grid row i to stored row i. Rows the grid no longer has
        /// therefore stay empty, and the rows end up renumbered 0..n-1 in display order.
        /// </summary>
        public void UI()
        {
            try
            {
                // The finally block pairs this call with FA and KA(section), so both run even if a
                // write throws and the exception reaches ButtonClose.
                TaxData.ER(true);
                foreach (DataRow row in sectionTable.Rows)
                {
                    int r = Convert.ToInt32(row[OZ.R(95606)]);
                    TaxData.GA(section, OZ.R(95613), r, "");
                    TaxData.GA(section, OZ.R(95622), r, "");
                    TaxData.GA(section, OZ.R(95631), r, (double)0);
                    TaxData.GA(section, OZ.R(95640), r, (double)0);
                    TaxData.GA(section, OZ.R(95649), r, (double)0);
                    // Amount columns beyond the section's count are neither cleared nor written,
                    // which matches the grid columns removed in the constructor.
                    if (sectionColumns > 3) TaxData.GA(section, OZ.R(95658), r, (double)0);
                    if (sectionColumns > 4) TaxData.GA(section, OZ.R(95667), r, (double)0);
                }

                grid.EndEdit();   // transfer the final cell in edit to the backing store

                // By default Rows.Count includes the blank new-row line, whose null description
                // cell is stored as an empty string.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    DataGridViewRow row = grid.Rows[i];
                    int r = i;
                    TaxData.GA(section, OZ.R(95613), r, row.Cells[0].Value != null ? row.Cells[0].Value.ToString() : "");
                    if (row.Cells[1].Value != null)
                    {
                        string jurisdiction = row.Cells[1].Value.ToString();
                        // RI expands a three-character code to the full dropdown entry, and this
                        // cut reverses that. An entry keeps its first three characters only.
                        if (jurisdiction.Length > 3) jurisdiction = jurisdiction.Substring(0, 3);  // trim long names added by dropdown box
                        TaxData.GA(section, OZ.R(95622), r, jurisdiction);
                    }
                    // Text that does not parse is skipped here, so the stored amount keeps the 0
                    // written in the clearing pass.
                    if (row.Cells[2].Value != null) { double d; if (double.TryParse(row.Cells[2].Value.ToString(), out d)) TaxData.GA(section, OZ.R(95631), r, d); }
                    if (row.Cells[3].Value != null) { double d; if (double.TryParse(row.Cells[3].Value.ToString(), out d)) TaxData.GA(section, OZ.R(95640), r, d); }
                    if (row.Cells[4].Value != null) { double d; if (double.TryParse(row.Cells[4].Value.ToString(), out d)) TaxData.GA(section, OZ.R(95649), r, d); }
                    if (sectionColumns > 3) if (row.Cells[5].Value != null) { double d; if (double.TryParse(row.Cells[5].Value.ToString(), out d)) TaxData.GA(section, OZ.R(95658), r, d); }
                    if (sectionColumns > 4) if (row.Cells[6].Value != null) { double d; if (double.TryParse(row.Cells[6].Value.ToString(), out d)) TaxData.GA(section, OZ.R(95667), r, d); }
                }
            }
            finally
            {
                TaxData.FA();
                TaxData.KA(section);
            }
        }
        //--------------------
        //    DrawGridData
        //--------------------
        public void RI(double ignored)
        {
            grid.Rows.Clear();
            // The array is reused for every row, and the same indexes are overwritten each time,
            // so nothing carries over from the previous row.
            string[] entries = new string[sectionColumns + 3];
            foreach (DataRow row in sectionTable.Rows)
            {
                int r = Convert.ToInt32(row[OZ.R(95606)]);
                entries[0] = TaxData.JK(section, OZ.R(95613), r);
                entries[1] = TaxData.JK(section, OZ.R(95622), r);
                // Only a three-character value is expanded, to the first NSR.D entry that starts
                // with it. If no entry matches, the bare code stays in the cell.
                if (entries[1].Length == 3)
                    foreach (string s in NSR.D)
                        if (s.StartsWith(entries[1]))
                        {
                            entries[1] = s;
                            break;
                        }
                entries[2] = QW.T(TaxData.UK(section, OZ.R(95631), r));
                entries[3] = QW.T(TaxData.UK(section, OZ.R(95640), r));
                entries[4] = QW.T(TaxData.UK(section, OZ.R(95649), r));
                if (sectionColumns > 3) entries[5] = QW.T(TaxData.UK(section, OZ.R(95658), r));
                if (sectionColumns > 4) entries[6] = QW.T(TaxData.UK(section, OZ.R(95667), r));

                int rowNum = grid.Rows.Add(entries);
            }
        }
        //--------------------
        //      UpdateTotal
        //--------------------
        private void UpdateTotal()
        {
            // Only column 4 is added up. Empty or non-numeric cells count as 0 because TryParse
            // leaves value at 0 when it fails.
            double total = 0;
            foreach (DataGridViewRow row in grid.Rows)
            {
                double value = 0;
                if (row.Cells[4].Value != null) double.TryParse(row.Cells[4].Value.ToString(), out value);
                total += value;
            }

            if (U != null) U(this);
        }
        //--------------------
        //     DataChanged
        //--------------------
        private void DataChanged(object ignoredSender, DataGridViewCellEventArgs E)
        {
            // Runs only for data rows and amount columns (index 2 and up). Whatever was typed is
            // parsed, rounded to a whole number and written back formatted. Text that does not
            // parse becomes 0. Math.Round rounds halves to even by default, so 12.6 becomes 13 and
            // 2.5 becomes 2.
            if (E.RowIndex != -1 && E.ColumnIndex > 1 && E.ColumnIndex < grid.ColumnCount)
            {
                double value = 0;
                double.TryParse(Convert.ToString(grid.Rows[E.RowIndex].Cells[E.ColumnIndex].Value), out value);
                grid.Rows[E.RowIndex].Cells[E.ColumnIndex].Value = QW.T(Math.Round(value, 0));
            }
            if (E.ColumnIndex == 4)
                UpdateTotal();
        }
        //--------------------
        //     RowRemoved
        //--------------------
        private void RowRemoved(object ignoredSender, DataGridViewRowsRemovedEventArgs E)
        {
            UpdateTotal();
        }
        //--------------------
        //     ButtonClose
        //--------------------
        private void ButtonClose(object ignoredSender, EventArgs ignoredE)
        {
            // If saving throws, the method returns and the dialog stays open with the grid
            // unchanged. Otherwise it is hidden rather than closed, so the same instance can be
            // shown again.
            try
            {
                UI();
            }
            catch (Exception)
            {
                return;
            }

            Hide();
        }
        //----------------
        //      GridLoad
        //----------------
        private void GridLoad(object ignoredSender, EventArgs ignoredE)
        {
            // Runs on Load, after the constructor has already removed any unused columns, so
            // indexes 5 and 6 are set only for sections that keep them.
            jurisdictionColumn.Items.AddRange(NSR.D);
            // JIR.O equal to 0 chooses the first text of every header pair below. Any other value
            // chooses the second text and also replaces the window title.
            bool urgu = JIR.O == 0;
            if (!urgu) Text = OZ.R(95676);
            grid.Columns[1].HeaderText = urgu ? OZ.R(95796) : OZ.R(95771);
            if (section == OZ.R(12036))
            {
                grid.Columns[0].HeaderText = urgu ? OZ.R(95942) : OZ.R(95821);
                grid.Columns[2].HeaderText = urgu ? OZ.R(96136) : OZ.R(96029);
                grid.Columns[3].HeaderText = urgu ? OZ.R(96272) : OZ.R(96205);
                grid.Columns[4].HeaderText = urgu ? OZ.R(96330) : OZ.R(96317);
            }
            else if (section == OZ.R(12066))
            {
                grid.Columns[0].HeaderText = urgu ? OZ.R(96378) : OZ.R(96343);
                grid.Columns[2].HeaderText = urgu ? OZ.R(96498) : OZ.R(96417);
                grid.Columns[3].HeaderText = urgu ? OZ.R(96634) : OZ.R(96569);
                grid.Columns[4].HeaderText = urgu ? OZ.R(96330) : OZ.R(96317);
                grid.Columns[5].HeaderText = urgu ? OZ.R(96762) : OZ.R(96681);
            }
            else if (section == OZ.R(12096))
            {
                grid.Columns[0].HeaderText = urgu ? OZ.R(96854) : OZ.R(96815);
                grid.Columns[2].HeaderText = urgu ? OZ.R(96498) : OZ.R(96417);
                grid.Columns[3].HeaderText = urgu ? OZ.R(96634) : OZ.R(96569);
                grid.Columns[4].HeaderText = urgu ? OZ.R(96330) : OZ.R(96317);
                grid.Columns[5].HeaderText = urgu ? OZ.R(96762) : OZ.R(96681);
            }
            else if (section == OZ.R(12126))
            {
                grid.Columns[0].HeaderText = urgu ? OZ.R(96944) : OZ.R(96909);
                grid.Columns[2].HeaderText = urgu ? OZ.R(96498) : OZ.R(96417);
                grid.Columns[3].HeaderText = urgu ? OZ.R(96634) : OZ.R(96569);
                grid.Columns[4].HeaderText = urgu ? OZ.R(96994) : OZ.R(96971);
                grid.Columns[5].HeaderText = urgu ? OZ.R(97050) : OZ.R(97025);
                grid.Columns[6].HeaderText = urgu ? OZ.R(96762) : OZ.R(96681);
            }
            else if (section == OZ.R(12156))
            {
                grid.Columns[0].HeaderText = urgu ? OZ.R(97083) : OZ.R(96815);
                grid.Columns[2].HeaderText = urgu ? OZ.R(96498) : OZ.R(96417);
                grid.Columns[3].HeaderText = urgu ? OZ.R(96634) : OZ.R(96569);
                grid.Columns[4].HeaderText = urgu ? OZ.R(96330) : OZ.R(96317);
                grid.Columns[5].HeaderText = urgu ? OZ.R(96762) : OZ.R(96681);
            }
            else if (section == OZ.R(12186))
            {
                grid.Columns[0].HeaderText = urgu ? OZ.R(97083) : OZ.R(96815);
                grid.Columns[2].HeaderText = urgu ? OZ.R(96498) : OZ.R(96417);
                grid.Columns[3].HeaderText = urgu ? OZ.R(96634) : OZ.R(96569);
                grid.Columns[4].HeaderText = urgu ? OZ.R(96330) : OZ.R(96317);
                grid.Columns[5].HeaderText = urgu ? OZ.R(96762) : OZ.R(96681);
            }
            else if (section == OZ.R(12216))
            {
                grid.Columns[0].HeaderText = urgu ? OZ.R(97264) : OZ.R(97130);
                grid.Columns[2].HeaderText = urgu ? OZ.R(97480) : OZ.R(97379);
                grid.Columns[3].HeaderText = urgu ? OZ.R(97648) : OZ.R(97563);
                grid.Columns[4].HeaderText = urgu ? OZ.R(96330) : OZ.R(96317);
                grid.Columns[5].HeaderText = urgu ? OZ.R(96762) : OZ.R(96681);
            }
        }
        //------------
        //   ButtonRand
        //------------
        private void ButtonRand(object ignoredSender, EventArgs ignoredE)
        {
            // Replaces the grid's contents with n generated rows, each having a fixed description
            // and jurisdiction and amounts from 0 up to but not including 1000. If the count box
            // does not hold an integer, n stays 0 and the grid is simply cleared.
            string[] entries = new string[sectionColumns + 3];
            grid.Rows.Clear();
            int n = 0;
            bool nok = int.TryParse(randomCountBox.Text, out n);
            // Seeding with the fixed value 10000 makes every click produce the same sequence of
            // amounts.
            Random r = new Random(10000);
            for (int i = 0; i < n; i++)
            {
                entries[0] = OZ.R(97707);
                entries[1] = OZ.R(97728);
                entries[2] = QW.T(r.NextDouble() * 1000);
                entries[3] = QW.T(r.NextDouble() * 1000);
                entries[4] = QW.T(r.NextDouble() * 1000);
                if (sectionColumns > 3) entries[5] = QW.T(r.NextDouble() * 1000);
                if (sectionColumns > 4) entries[6] = QW.T(r.NextDouble() * 1000);
                int rowNum = grid.Rows.Add(entries);
            }
        }
        //--------------------
        // ClearFormAndDispose
        //--------------------
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components, when there are any, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //--------------------
        // InitializeComponent
        //--------------------
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle spareDescriptionStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle spareTextStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle spareAmountStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle descriptionStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle amount1Style = new DataGridViewCellStyle();
            DataGridViewCellStyle amount2Style = new DataGridViewCellStyle();
            DataGridViewCellStyle amount3Style = new DataGridViewCellStyle();
            DataGridViewCellStyle amount4Style = new DataGridViewCellStyle();
            DataGridViewCellStyle amount5Style = new DataGridViewCellStyle();
            groupBox = new GroupBox();
            randomCountBox = new TextBox();
            randomButton = new Button();
            grid = new DataGridView();
            spareDescriptionColumn = new DataGridViewTextBoxColumn();
            spareTextColumn = new DataGridViewTextBoxColumn();
            spareAmountColumn = new DataGridViewTextBoxColumn();
            okCancel = new ZenleRex.OkCancel();
            descriptionColumn = new DataGridViewTextBoxColumn();
            jurisdictionColumn = new DataGridViewComboBoxColumn();
            amount1Column = new DataGridViewTextBoxColumn();
            amount2Column = new DataGridViewTextBoxColumn();
            amount3Column = new DataGridViewTextBoxColumn();
            amount4Column = new DataGridViewTextBoxColumn();
            amount5Column = new DataGridViewTextBoxColumn();
            groupBox.SuspendLayout();
            ((ISupportInitialize)(grid)).BeginInit();
            SuspendLayout();
            //
            // groupBox
            //
            groupBox.Controls.Add(randomCountBox);
            groupBox.Controls.Add(randomButton);
            groupBox.Controls.Add(grid);
            groupBox.Location = new Point(3, 3);
            groupBox.Name = OZ.R(293);
            groupBox.Size = new Size(882, 351);
            groupBox.TabIndex = 19;
            groupBox.TabStop = false;
            //
            // randomCountBox
            //
            randomCountBox.BackColor = SystemColors.Window;
            randomCountBox.BorderStyle = BorderStyle.FixedSingle;
            randomCountBox.Location = new Point(107, 320);
            randomCountBox.Name = OZ.R(97735);
            randomCountBox.Size = new Size(97, 20);
            randomCountBox.TabIndex = 27;
            randomCountBox.TextAlign = HorizontalAlignment.Right;
            //
            // randomButton
            //
            randomButton.Location = new Point(26, 317);
            randomButton.Name = OZ.R(65394);
            randomButton.Size = new Size(75, 23);
            randomButton.TabIndex = 26;
            randomButton.Text = OZ.R(97766);
            randomButton.UseVisualStyleBackColor = true;
            randomButton.Click += new EventHandler(ButtonRand);
            //
            // grid
            //
            alternatingStyle.BackColor = Color.FromArgb(255, 255, 192);
            grid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(OZ.R(6277), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.Format = OZ.R(97783);
            headerStyle.NullValue = null;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = headerStyle;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Columns.AddRange(new DataGridViewColumn[] {
                descriptionColumn,
                jurisdictionColumn,
                amount1Column,
                amount2Column,
                amount3Column,
                amount4Column,
                amount5Column});
            grid.Location = new Point(6, 13);
            grid.Name = OZ.R(97788);
            grid.RowHeadersWidth = 24;
            grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grid.RowTemplate.DefaultCellStyle.Format = OZ.R(97783);
            grid.RowTemplate.DefaultCellStyle.NullValue = null;
            grid.Size = new Size(870, 293);
            grid.TabIndex = 19;
            grid.CellValueChanged += new DataGridViewCellEventHandler(DataChanged);
            grid.RowsRemoved += new DataGridViewRowsRemovedEventHandler(RowRemoved);
            //
            // spareDescriptionColumn
            //
            spareDescriptionStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            spareDescriptionStyle.BackColor = Color.FromArgb(255, 247, 135);
            spareDescriptionStyle.ForeColor = Color.Black;
            spareDescriptionStyle.Format = OZ.R(97783);
            spareDescriptionStyle.NullValue = OZ.R(6192);
            spareDescriptionColumn.DefaultCellStyle = spareDescriptionStyle;
            spareDescriptionColumn.HeaderText = OZ.R(97809);
            spareDescriptionColumn.MaxInputLength = 128;
            spareDescriptionColumn.Name = OZ.R(97822);
            spareDescriptionColumn.Width = 290;
            //
            // spareTextColumn
            //
            spareTextStyle.BackColor = Color.FromArgb(255, 247, 135);
            spareTextStyle.ForeColor = Color.Black;
            spareTextColumn.DefaultCellStyle = spareTextStyle;
            spareTextColumn.FillWeight = 53.6758F;
            spareTextColumn.HeaderText = OZ.R(24294);
            spareTextColumn.MaxInputLength = 20;
            spareTextColumn.Name = OZ.R(97875);
            spareTextColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            spareTextColumn.Width = 360;
            //
            // spareAmountColumn
            //
            spareAmountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            spareAmountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            spareAmountStyle.BackColor = Color.FromArgb(255, 247, 135);
            spareAmountStyle.ForeColor = Color.Black;
            spareAmountStyle.Format = OZ.R(97783);
            spareAmountStyle.NullValue = null;
            spareAmountColumn.DefaultCellStyle = spareAmountStyle;
            spareAmountColumn.FillWeight = 82.80441F;
            spareAmountColumn.HeaderText = OZ.R(97928);
            spareAmountColumn.MaxInputLength = 20;
            spareAmountColumn.Name = OZ.R(97947);
            spareAmountColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            spareAmountColumn.Width = 90;
            //
            // okCancel
            //
            okCancel.BackColor = Color.DeepSkyBlue;
            okCancel.BorderStyle = BorderStyle.FixedSingle;
            okCancel.Dock = DockStyle.Bottom;
            okCancel.Location = new Point(0, 366);
            okCancel.Name = OZ.R(410);
            okCancel.Size = new Size(897, 46);
            okCancel.TabIndex = 20;
            okCancel.OK_Click += new EventHandler(ButtonClose);
            //
            // descriptionColumn
            //
            descriptionStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            descriptionStyle.BackColor = Color.FromArgb(255, 247, 135);
            descriptionStyle.ForeColor = Color.Black;
            descriptionColumn.DefaultCellStyle = descriptionStyle;
            descriptionColumn.HeaderText = OZ.R(98000);
            descriptionColumn.MaxInputLength = 128;
            descriptionColumn.Name = OZ.R(95613);
            descriptionColumn.Width = 290;
            //
            // jurisdictionColumn
            //
            jurisdictionColumn.HeaderText = OZ.R(98089);
            jurisdictionColumn.Name = OZ.R(98114);
            jurisdictionColumn.Width = 130;
            //
            // amount1Column
            //
            amount1Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            amount1Style.BackColor = Color.FromArgb(255, 247, 135);
            amount1Style.ForeColor = Color.Black;
            amount1Style.Format = OZ.R(97783);
            amount1Style.NullValue = OZ.R(6192);
            amount1Column.DefaultCellStyle = amount1Style;
            amount1Column.FillWeight = 53.6758F;
            amount1Column.HeaderText = OZ.R(98137);
            amount1Column.MaxInputLength = 20;
            amount1Column.Name = OZ.R(95631);
            amount1Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            amount1Column.Width = 90;
            //
            // amount2Column
            //
            amount2Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            amount2Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            amount2Style.BackColor = Color.FromArgb(255, 247, 135);
            amount2Style.ForeColor = Color.Black;
            amount2Style.Format = OZ.R(97783);
            amount2Style.NullValue = OZ.R(6192);
            amount2Column.DefaultCellStyle = amount2Style;
            amount2Column.FillWeight = 82.80441F;
            amount2Column.HeaderText = OZ.R(97928);
            amount2Column.MaxInputLength = 20;
            amount2Column.Name = OZ.R(95640);
            amount2Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            amount2Column.Width = 90;
            //
            // amount3Column
            //
            amount3Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            amount3Style.BackColor = Color.FromArgb(255, 247, 135);
            amount3Style.ForeColor = Color.Black;
            amount3Style.Format = OZ.R(97783);
            amount3Style.NullValue = OZ.R(6192);
            amount3Column.DefaultCellStyle = amount3Style;
            amount3Column.HeaderText = OZ.R(98156);
            amount3Column.Name = OZ.R(95649);
            //
            // amount4Column
            //
            amount4Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            amount4Style.BackColor = Color.FromArgb(255, 247, 135);
            amount4Style.ForeColor = Color.Black;
            amount4Style.Format = OZ.R(97783);
            amount4Style.NullValue = OZ.R(6192);
            amount4Column.DefaultCellStyle = amount4Style;
            amount4Column.HeaderText = OZ.R(98175);
            amount4Column.Name = OZ.R(95658);
            //
            // amount5Column
            //
            amount5Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            amount5Style.BackColor = Color.FromArgb(255, 247, 135);
            amount5Style.ForeColor = Color.Black;
            amount5Style.Format = OZ.R(97783);
            amount5Style.NullValue = OZ.R(6192);
            amount5Column.DefaultCellStyle = amount5Style;
            amount5Column.HeaderText = OZ.R(98194);
            amount5Column.Name = OZ.R(95667);
            //
            // NK
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(897, 412);
            Controls.Add(okCancel);
            Controls.Add(groupBox);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = OZ.R(98213);
            Text = OZ.R(98246);
            Load += new EventHandler(GridLoad);
            groupBox.ResumeLayout(false);
            groupBox.PerformLayout();
            ((ISupportInitialize)(grid)).EndInit();
            ResumeLayout(false);
        }
    }
}
