using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZenleRex
{
    /// <summary>
    /// A form for viewing and updating a list of named amounts
    /// held in a tax data table.
    /// </summary>
    public class OTPTaxFilingName : Form
    {
        private System.ComponentModel.IContainer components;
        private OkCancel okCancel1;
        private GroupEditor groupEditor1;

        #region -- Constructors --
        /// <summary>
        /// Constructs a default OTPTaxFilingName form for use at design-time,
        /// or by other methods that explicitly call init methods after construction.
        /// </summary>
        public OTPTaxFilingName()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// Constructs and initializes an OTPTaxFilingName for the given table.
        /// </summary>
        /// <param name="table">The data table name.</param>
        public OTPTaxFilingName(string table)
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            groupEditor1.TableName = table;
            // The total starts from zero, so it is just the sum of the listed amounts.
            groupEditor1.InitEditor(0d);
        }

        /// <summary>
        /// Constructs and initializes an OTPTaxFilingName for the given table,
        /// with an extra text column.
        /// </summary>
        /// <param name="table">The data table name.</param>
        /// <param name="extraField">The field holding the extra column's text.</param>
        /// <param name="extraHeader">The header text of the extra column.</param>
        public OTPTaxFilingName(string table, string extraField, string extraHeader)
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            groupEditor1.TableName = table;
            // Must come before InitEditor, because InitEditor places the hidden code column and
            // lays out each row's cells by whether an extra column exists.
            groupEditor1.AddExtraColumn(extraField, extraHeader);
            groupEditor1.InitEditor(0d);
        }
        #endregion

        /// <summary>
        /// The total of all amounts in the editor.
        /// </summary>
        public double Total
        {
            get
            {
                // Read back from the displayed total, so the value is rounded to two decimals.
                return groupEditor1.Total;
            }
        }

        /// <summary>
        /// Sets the form title.
        /// </summary>
        public string Title
        {
            set
            {
                this.Text = value;
            }
        }

        #region -- Event Handling --
        private void OK_Click(object sender, EventArgs e)
        {
            // Writes the grid back to the data store before hiding, and Hide leaves the form
            // undisposed so Total can still be read afterwards.
            groupEditor1.UpdateData();
            this.Hide();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to the data store here.
            this.Hide();
        }
        #endregion

        #region -- Disposal --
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
        #endregion

        #region -- Designer Generated Code --

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.okCancel1 = new ZenleRex.OkCancel();
            this.groupEditor1 = new ZenleRex.GroupEditor();
            this.SuspendLayout();
            // 
            // okCancel1
            // 
            this.okCancel1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel1.Location = new System.Drawing.Point(0, 228);
            this.okCancel1.Name = "okCancel1";
            this.okCancel1.Size = new System.Drawing.Size(516, 46);
            this.okCancel1.TabIndex = 0;
            this.okCancel1.OK_Click += new System.EventHandler(this.OK_Click);
            this.okCancel1.Cancel_Click += new System.EventHandler(this.Cancel_Click);
            // 
            // groupEditor1
            // 
            this.groupEditor1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.groupEditor1.Location = new System.Drawing.Point(12, 12);
            this.groupEditor1.Name = "groupEditor1";
            this.groupEditor1.Size = new System.Drawing.Size(501, 204);
            this.groupEditor1.TabIndex = 1;
            // 
            // OTPTaxFilingName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 274);
            this.Controls.Add(this.groupEditor1);
            this.Controls.Add(this.okCancel1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "OTPTaxFilingName";
            this.Text = "OTP Tax Filing Name Type";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
