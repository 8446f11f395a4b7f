using ZenleRex.TaxEngine;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenleRex
{
    public class FormReconciliation : Form
    {
        public delegate void dlgtGetDataCallback( object sender );

        private IContainer components = null;
        private GroupBox groupBox1;
        private DataGridView dataGridViewIncomeList;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Label lblIncomeTotal;
        private TextBox textIncomeTotal;
        private OkCancel okCancel1;
        private TextBox textHowMany;
        private Button addBtn;
        private DataGridViewTextBoxColumn colPayorId;
        private DataGridViewTextBoxColumn colPayorName;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colTypeId;
        private DataGridViewTextBoxColumn colIncome;

        private string tableName = "CASH";

        public FormReconciliation()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            this.addBtn.Visible = false;
            this.textHowMany.Visible = false;

            DoInit( 0 );
        }

        public FormReconciliation( bool showSaleIncomeTotal )
        {
            this.tableName = "Other Sales / Income Summary";
            InitializeComponent();
            ShowInTaskbar = false;
            this.addBtn.Visible = false;
            this.textHowMany.Visible = false;
            DoInit( 0 );
        }

        public event dlgtGetDataCallback onGetData;

        private TaxDataStore TaxData
        {
            get { return MainForm.TaxData; }
        }

        public void Done()
        {
            try
            {
                TaxData.BeginUpdate( true );

                IEnumerator iEnum = TaxData.TaxDataSet.FS12Att.Rows.GetEnumerator();
                while( iEnum.MoveNext() )
                {
                    TaxDataRep.FS12AttRow oneItem = (TaxDataRep.FS12AttRow)iEnum.Current;
                    if( oneItem.RowID > 15 )
                    {
                        int iRow = oneItem.RowID;
                        TaxData.SetData( tableName, "PAYORID", iRow, "" );
                        TaxData.SetData( tableName, "PAYORNAME", iRow, "" );
                        TaxData.SetData( tableName, "AMOUNT", iRow, "" );
                        TaxData.SetData( tableName, "TYPEID", iRow, "" );
                        TaxData.SetData( tableName, "INCOME", iRow, 0.0 );
                    }
                }

                bool b = dataGridViewIncomeList.EndEdit();

                for( int ii = 0; ii < dataGridViewIncomeList.Rows.Count; ii++ )
                {
                    DataGridViewRow row = dataGridViewIncomeList.Rows[ii];
                    int iRow = ii + 16;

                    if( row.Cells[0].Value != null )
                    {
                        TaxData.SetData( tableName, "PAYORID", iRow, row.Cells[0].Value.ToString() );
                    }
                    if( row.Cells[1].Value != null )
                    {
                        TaxData.SetData( tableName, "PAYORNAME", iRow, row.Cells[1].Value.ToString() );
                    }
                    if( row.Cells[2].Value != null )
                    {
                        TaxData.SetData( tableName, "AMOUNT", iRow, row.Cells[2].Value.ToString() );
                    }
                    if( row.Cells[3].Value != null )
                    {
                        TaxData.SetData( tableName, "TYPEID", iRow, row.Cells[3].Value.ToString() );
                    }
                    if( row.Cells[4].Value != null )
                    {
                        double iOutValue = 0.0;
                        if( double.TryParse( row.Cells[4].Value.ToString(), out iOutValue ) )
                        {
                            TaxData.SetData( tableName, "INCOME", iRow, iOutValue );
                        }
                    }
                }
            }
            catch( Exception )
            {
            }
            finally
            {
                TaxData.EndUpdate();
                TaxData.SetData( "FLOCK", "COMMENT", AmountFormat.Parse( textIncomeTotal.Text ) );
                TaxData.RecomputeTable( tableName );
            }
        }

        public void DoInit( double iIncome )
        {
            this.dataGridViewIncomeList.Rows.Clear();

            string[] strValue = new string[5];

            IEnumerator iEnum = TaxData.TaxDataSet.FS12Att.Rows.GetEnumerator();
            while( iEnum.MoveNext() )
            {
                TaxDataRep.FS12AttRow oneItem = (TaxDataRep.FS12AttRow)iEnum.Current;
                // now populate it with the stored format
                int iRow = oneItem.RowID;
                if( iRow > 15 )
                {
                    strValue[0] = TaxData.GetValue( tableName, "PAYORID", iRow );
                    strValue[1] = TaxData.GetValue( tableName, "PAYORNAME", iRow );
                    strValue[2] = TaxData.GetValue( tableName, "AMOUNT", iRow );
                    strValue[3] = TaxData.GetValue( tableName, "TYPEID", iRow );
                    strValue[4] = AmountFormat.StringFormat( TaxData.GetDouble( tableName, "INCOME", iRow ) );
                    this.dataGridViewIncomeList.Rows.Add( strValue );
                }
            }

            computeIncomeTotal();
        }

        private void computeIncomeTotal()
        {
            double iIncome = 0.0;

            foreach( DataGridViewRow item in this.dataGridViewIncomeList.Rows )
            {
                double er = 0;
                if( item.Cells[4].Value != null )
                {
                    double.TryParse( item.Cells[4].Value.ToString(), out er );
                }
                iIncome += er;
            }
            textIncomeTotal.Text = AmountFormat.StringFormat( iIncome );

            if( onGetData != null )
                onGetData( this );
        }

        void dataGridViewIncomeList_CellValueChanged( object sender, DataGridViewCellEventArgs e )
        {
            if( e.ColumnIndex == 4 )
            {
                computeIncomeTotal();
            }
        }

        void dataGridViewIncomeList_RowsRemoved( object sender, DataGridViewRowsRemovedEventArgs e )
        {
            computeIncomeTotal();
        }

        private void okCancel1_OK_Click( object sender, EventArgs e )
        {
            Done();
            this.Hide();
        }

        private void FormTotalIncomeForm_Load( object sender, EventArgs e )
        {
            if( MainForm.UserLevel == UserLevels.None )
            {
                return;
            }

            this.Text = "Reconciliation of Income Received (Cash)";
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            string[] strValue = new string[5];

            this.dataGridViewIncomeList.Rows.Clear();
            int howMany = 0;
            int.TryParse(this.textHowMany.Text, out howMany);
            Random r = new Random(1000);

            for (int ii = 0; ii < howMany; ii++)
            {
                strValue[0] = "Example";
                strValue[1] = "Test client name " + ii;
                strValue[2] = Convert.ToString(1900 + ii);
                strValue[3] = "PhDHobbyMusician";
                strValue[4] = AmountFormat.StringFormat(r.NextDouble() * 100);
                this.dataGridViewIncomeList.Rows.Add(strValue);
            }
            computeIncomeTotal();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle column1Style = new DataGridViewCellStyle();
            DataGridViewCellStyle column2Style = new DataGridViewCellStyle();
            DataGridViewCellStyle payorIdStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle payorNameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle amountStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle typeIdStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle incomeStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.textHowMany = new TextBox();
            this.addBtn = new Button();
            this.lblIncomeTotal = new Label();
            this.textIncomeTotal = new TextBox();
            this.dataGridViewIncomeList = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.okCancel1 = new OkCancel();
            this.colPayorId = new DataGridViewTextBoxColumn();
            this.colPayorName = new DataGridViewTextBoxColumn();
            this.colAmount = new DataGridViewTextBoxColumn();
            this.colTypeId = new DataGridViewTextBoxColumn();
            this.colIncome = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewIncomeList)).BeginInit();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add( this.textHowMany );
            this.groupBox1.Controls.Add( this.addBtn );
            this.groupBox1.Controls.Add( this.lblIncomeTotal );
            this.groupBox1.Controls.Add( this.textIncomeTotal );
            this.groupBox1.Controls.Add( this.dataGridViewIncomeList );
            this.groupBox1.Location = new Point( 3, 3 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size( 882, 351 );
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            //
            // textHowMany
            //
            this.textHowMany.BackColor = SystemColors.Window;
            this.textHowMany.BorderStyle = BorderStyle.FixedSingle;
            this.textHowMany.Location = new Point( 107, 320 );
            this.textHowMany.Name = "textHowMany";
            this.textHowMany.Size = new Size( 97, 20 );
            this.textHowMany.TabIndex = 27;
            this.textHowMany.TextAlign = HorizontalAlignment.Right;
            //
            // addBtn
            //
            this.addBtn.Location = new Point( 26, 317 );
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new Size( 75, 23 );
            this.addBtn.TabIndex = 26;
            this.addBtn.Text = "Add";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new EventHandler( this.addBtn_Click );
            //
            // lblIncomeTotal
            //
            this.lblIncomeTotal.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
            this.lblIncomeTotal.Location = new Point( 610, 317 );
            this.lblIncomeTotal.Name = "lblIncomeTotal";
            this.lblIncomeTotal.Size = new Size( 149, 16 );
            this.lblIncomeTotal.TabIndex = 24;
            this.lblIncomeTotal.Text = "Total Income:";
            this.lblIncomeTotal.TextAlign = ContentAlignment.MiddleRight;
            //
            // textIncomeTotal
            //
            this.textIncomeTotal.BackColor = SystemColors.Window;
            this.textIncomeTotal.BorderStyle = BorderStyle.FixedSingle;
            this.textIncomeTotal.Location = new Point( 765, 316 );
            this.textIncomeTotal.Name = "textIncomeTotal";
            this.textIncomeTotal.ReadOnly = true;
            this.textIncomeTotal.Size = new Size( 97, 20 );
            this.textIncomeTotal.TabIndex = 23;
            this.textIncomeTotal.TextAlign = HorizontalAlignment.Right;
            //
            // dataGridViewIncomeList
            //
            alternatingRowStyle.BackColor = Color.FromArgb( 255, 255, 192 );
            this.dataGridViewIncomeList.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.Format = "N2";
            columnHeaderStyle.NullValue = null;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewIncomeList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dataGridViewIncomeList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewIncomeList.Columns.AddRange( new DataGridViewColumn[] {
            this.colPayorId,
            this.colPayorName,
            this.colAmount,
            this.colTypeId,
            this.colIncome} );
            this.dataGridViewIncomeList.Location = new Point( 6, 13 );
            this.dataGridViewIncomeList.Name = "dataGridViewIncomeList";
            this.dataGridViewIncomeList.RowHeadersWidth = 24;
            this.dataGridViewIncomeList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewIncomeList.RowTemplate.DefaultCellStyle.Format = "N2";
            this.dataGridViewIncomeList.RowTemplate.DefaultCellStyle.NullValue = null;
            this.dataGridViewIncomeList.ScrollBars = ScrollBars.Vertical;
            this.dataGridViewIncomeList.Size = new Size( 870, 293 );
            this.dataGridViewIncomeList.TabIndex = 19;
            this.dataGridViewIncomeList.CellValueChanged += new DataGridViewCellEventHandler( this.dataGridViewIncomeList_CellValueChanged );
            this.dataGridViewIncomeList.RowsRemoved += new DataGridViewRowsRemovedEventHandler( this.dataGridViewIncomeList_RowsRemoved );
            //
            // dataGridViewTextBoxColumn1
            //
            column1Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column1Style.BackColor = Color.FromArgb( 255, 247, 135 );
            column1Style.ForeColor = Color.Black;
            column1Style.Format = "N2";
            column1Style.NullValue = "0";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = column1Style;
            this.dataGridViewTextBoxColumn1.HeaderText = "INCOME";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            //
            // dataGridViewTextBoxColumn2
            //
            column2Style.BackColor = Color.FromArgb( 255, 247, 135 );
            column2Style.ForeColor = Color.Black;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = column2Style;
            this.dataGridViewTextBoxColumn2.HeaderText = "Description";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 360;
            //
            // okCancel1
            //
            this.okCancel1.BackColor = Color.DeepSkyBlue;
            this.okCancel1.BorderStyle = BorderStyle.FixedSingle;
            this.okCancel1.Dock = DockStyle.Bottom;
            this.okCancel1.Location = new Point( 0, 366 );
            this.okCancel1.Name = "okCancel1";
            this.okCancel1.Size = new Size( 897, 46 );
            this.okCancel1.TabIndex = 20;
            this.okCancel1.OK_Click += new EventHandler( this.okCancel1_OK_Click );
            //
            // colPayorId
            //
            payorIdStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            payorIdStyle.BackColor = Color.FromArgb( 255, 247, 135 );
            payorIdStyle.ForeColor = Color.Black;
            payorIdStyle.Format = "G";
            payorIdStyle.NullValue = "0";
            this.colPayorId.DefaultCellStyle = payorIdStyle;
            this.colPayorId.FillWeight = 53.6758F;
            this.colPayorId.HeaderText = "Payor ID";
            this.colPayorId.MaxInputLength = 20;
            this.colPayorId.Name = "colPayorId";
            this.colPayorId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPayorId.Width = 90;
            //
            // colPayorName
            //
            payorNameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            payorNameStyle.BackColor = Color.FromArgb( 255, 247, 135 );
            payorNameStyle.ForeColor = Color.Black;
            this.colPayorName.DefaultCellStyle = payorNameStyle;
            this.colPayorName.FillWeight = 239.4714F;
            this.colPayorName.HeaderText = "Payor Name";
            this.colPayorName.MaxInputLength = 64;
            this.colPayorName.Name = "colPayorName";
            this.colPayorName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPayorName.Width = 250;
            //
            // colAmount
            //
            amountStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            amountStyle.BackColor = Color.FromArgb( 255, 247, 135 );
            amountStyle.ForeColor = Color.Black;
            this.colAmount.DefaultCellStyle = amountStyle;
            this.colAmount.FillWeight = 55.02107F;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.MaxInputLength = 12;
            this.colAmount.Name = "colAmount";
            this.colAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAmount.Width = 120;
            //
            // colTypeId
            //
            typeIdStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            typeIdStyle.BackColor = Color.FromArgb( 255, 247, 135 );
            typeIdStyle.ForeColor = Color.Black;
            this.colTypeId.DefaultCellStyle = typeIdStyle;
            this.colTypeId.HeaderText = "Type";
            this.colTypeId.Name = "TYPEID";
            this.colTypeId.Width = 290;
            //
            // colIncome
            //
            this.colIncome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            incomeStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            incomeStyle.BackColor = Color.FromArgb( 255, 247, 135 );
            incomeStyle.ForeColor = Color.Black;
            incomeStyle.Format = "N2";
            incomeStyle.NullValue = null;
            this.colIncome.DefaultCellStyle = incomeStyle;
            this.colIncome.FillWeight = 82.80441F;
            this.colIncome.HeaderText = "Income";
            this.colIncome.Name = "INCOME";
            this.colIncome.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // FormReconciliation
            //
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size( 897, 412 );
            this.Controls.Add( this.okCancel1 );
            this.Controls.Add( this.groupBox1 );
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Text = "Reconciliation of Income Received";
            this.Load += new EventHandler( this.FormTotalIncomeForm_Load );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dataGridViewIncomeList)).EndInit();
            this.ResumeLayout( false );
        }
    }
}
