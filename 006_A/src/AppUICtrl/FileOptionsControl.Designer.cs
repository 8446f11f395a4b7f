using ZenleRex.TaxEngine;
using A;

namespace AppUICtrl
{
    partial class FileOptionsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GBoxOptions = new System.Windows.Forms.GroupBox();
            this.GBoxLocation = new System.Windows.Forms.GroupBox();
            this.ComboRecordList = new System.Windows.Forms.ComboBox();
            this.LRecordList = new System.Windows.Forms.Label();
            this.TBDestDir = new System.Windows.Forms.TextBox();
            this.LDestLocation = new System.Windows.Forms.Label();
            this.LTitle = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.GBoxNotes = new System.Windows.Forms.GroupBox();
            this.TBAddAllClient = new System.Windows.Forms.TextBox();
            this.ckAddAllClient = new System.Windows.Forms.CheckBox();
            this.ckImportTaxOnly = new System.Windows.Forms.CheckBox();
            this.TBImportTaxOnly = new System.Windows.Forms.TextBox();
            this.ChkBoxImportForms = new System.Windows.Forms.CheckBox();
            this.TBImportForms = new System.Windows.Forms.TextBox();
            this.GBoxOptions.SuspendLayout();
            this.GBoxLocation.SuspendLayout();
            this.GBoxNotes.SuspendLayout();
            this.SuspendLayout();

            this.GBoxOptions.BackColor = System.Drawing.SystemColors.Control;
            this.GBoxOptions.Controls.Add(this.GBoxNotes);
            this.GBoxOptions.Controls.Add(this.GBoxLocation);
            this.GBoxOptions.ForeColor = System.Drawing.Color.Blue;
            this.GBoxOptions.Location = new System.Drawing.Point(19, 19);
            this.GBoxOptions.Name = OZ.R(293);
            this.GBoxOptions.Size = new System.Drawing.Size(642, 466);
            this.GBoxOptions.TabIndex = 0;
            this.GBoxOptions.TabStop = false;

            this.GBoxLocation.Controls.Add(this.ComboRecordList);
            this.GBoxLocation.Controls.Add(this.LRecordList);
            this.GBoxLocation.Controls.Add(this.TBDestDir);
            this.GBoxLocation.Controls.Add(this.LDestLocation);
            this.GBoxLocation.Controls.Add(this.LTitle);
            this.GBoxLocation.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBoxLocation.Location = new System.Drawing.Point(15, 28);
            this.GBoxLocation.Name = OZ.R(15274);
            this.GBoxLocation.Size = new System.Drawing.Size(609, 115);
            this.GBoxLocation.TabIndex = 9;
            this.GBoxLocation.TabStop = false;
            this.GBoxLocation.Text = OZ.R(430997);

            this.ComboRecordList.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
            this.ComboRecordList.ForeColor = System.Drawing.Color.Black;
            this.ComboRecordList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ComboRecordList.Font = new System.Drawing.Font(OZ.R(8946), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboRecordList.Location = new System.Drawing.Point(18, 69);
            this.ComboRecordList.Name = OZ.R(431026);
            this.ComboRecordList.Size = new System.Drawing.Size(206, 23);
            this.ComboRecordList.TabIndex = 16;
            this.ComboRecordList.Text = OZ.R(9880);

            this.LRecordList.AutoSize = true;
            this.LRecordList.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LRecordList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LRecordList.Location = new System.Drawing.Point(15, 50);
            this.LRecordList.Name = OZ.R(7292);
            this.LRecordList.Size = new System.Drawing.Size(108, 16);
            this.LRecordList.TabIndex = 5;
            this.LRecordList.Text = OZ.R(431057);
            this.LRecordList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.TBDestDir.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
            this.TBDestDir.ForeColor = System.Drawing.Color.Black;
            this.TBDestDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBDestDir.Location = new System.Drawing.Point(360, 70);
            this.TBDestDir.Name = OZ.R(431092);
            this.TBDestDir.Size = new System.Drawing.Size(206, 22);
            this.TBDestDir.TabIndex = 4;

            this.LDestLocation.AutoSize = true;
            this.LDestLocation.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LDestLocation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LDestLocation.Location = new System.Drawing.Point(357, 51);
            this.LDestLocation.Name = OZ.R(6878);
            this.LDestLocation.Size = new System.Drawing.Size(76, 16);
            this.LDestLocation.TabIndex = 3;
            this.LDestLocation.Text = OZ.R(431115);
            this.LDestLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.LTitle.AutoSize = true;
            this.LTitle.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LTitle.Location = new System.Drawing.Point(15, 26);
            this.LTitle.Name = OZ.R(200278);
            this.LTitle.Size = new System.Drawing.Size(379, 16);
            this.LTitle.TabIndex = 1;
            this.LTitle.Text = OZ.R(431142);

            this.GBoxNotes.Controls.Add(this.ChkBoxImportForms);
            this.GBoxNotes.Controls.Add(this.TBImportForms);
            this.GBoxNotes.Controls.Add(this.ckImportTaxOnly);
            this.GBoxNotes.Controls.Add(this.TBImportTaxOnly);
            this.GBoxNotes.Controls.Add(this.ckAddAllClient);
            this.GBoxNotes.Controls.Add(this.TBAddAllClient);
            this.GBoxNotes.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBoxNotes.Location = new System.Drawing.Point(15, 163);
            this.GBoxNotes.Name = OZ.R(9797);
            this.GBoxNotes.Size = new System.Drawing.Size(609, 279);
            this.GBoxNotes.TabIndex = 10;
            this.GBoxNotes.TabStop = false;
            this.GBoxNotes.Text = OZ.R(431278);

            this.TBAddAllClient.Location = new System.Drawing.Point(12, 49);
            this.TBAddAllClient.Multiline = true;
            this.TBAddAllClient.Name = OZ.R(431315);
            this.TBAddAllClient.Size = new System.Drawing.Size(577, 48);
            this.TBAddAllClient.TabIndex = 0;
            this.TBAddAllClient.Text = OZ.R(431338);

            this.ckAddAllClient.AutoSize = true;
            this.ckAddAllClient.ForeColor = System.Drawing.Color.Black;
            this.ckAddAllClient.Location = new System.Drawing.Point(12, 26);
            this.ckAddAllClient.Name = OZ.R(431496);
            this.ckAddAllClient.Size = new System.Drawing.Size(154, 20);
            this.ckAddAllClient.TabIndex = 1;
            this.ckAddAllClient.Text = OZ.R(431521);
            this.ckAddAllClient.UseVisualStyleBackColor = true;
            this.ckAddAllClient.CheckedChanged += new System.EventHandler(this.ckAddAllClient_CheckedChanged);

            this.ckImportTaxOnly.AutoSize = true;
            this.ckImportTaxOnly.ForeColor = System.Drawing.Color.Black;
            this.ckImportTaxOnly.Location = new System.Drawing.Point(12, 110);
            this.ckImportTaxOnly.Name = OZ.R(431562);
            this.ckImportTaxOnly.Size = new System.Drawing.Size(122, 20);
            this.ckImportTaxOnly.TabIndex = 3;
            this.ckImportTaxOnly.Text = OZ.R(431587);
            this.ckImportTaxOnly.UseVisualStyleBackColor = true;
            this.ckImportTaxOnly.CheckedChanged += new System.EventHandler(this.ckImportTaxOnly_CheckedChanged);

            this.TBImportTaxOnly.Location = new System.Drawing.Point(12, 133);
            this.TBImportTaxOnly.Multiline = true;
            this.TBImportTaxOnly.Name = OZ.R(431618);
            this.TBImportTaxOnly.Size = new System.Drawing.Size(577, 48);
            this.TBImportTaxOnly.TabIndex = 2;
            this.TBImportTaxOnly.Text = OZ.R(431338);

            this.ChkBoxImportForms.AutoSize = true;
            this.ChkBoxImportForms.ForeColor = System.Drawing.Color.Black;
            this.ChkBoxImportForms.Location = new System.Drawing.Point(12, 197);
            this.ChkBoxImportForms.Name = OZ.R(431641);
            this.ChkBoxImportForms.Size = new System.Drawing.Size(176, 20);
            this.ChkBoxImportForms.TabIndex = 5;
            this.ChkBoxImportForms.Text = OZ.R(431668);
            this.ChkBoxImportForms.UseVisualStyleBackColor = true;
            this.ChkBoxImportForms.CheckedChanged += new System.EventHandler(this.ChkBoxImportForms_CheckedChanged);

            this.TBImportForms.Location = new System.Drawing.Point(12, 220);
            this.TBImportForms.Multiline = true;
            this.TBImportForms.Name = OZ.R(431717);
            this.TBImportForms.Size = new System.Drawing.Size(577, 48);
            this.TBImportForms.TabIndex = 4;
            this.TBImportForms.Text = OZ.R(431338);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.GBoxOptions);
            this.Name = OZ.R(431740);
            this.Size = new System.Drawing.Size(685, 499);
            this.Load += new System.EventHandler(this.FileOptionsControl_Load);
            this.Leave += new System.EventHandler(this.FileOptionsControl_Leave);
            this.GBoxOptions.ResumeLayout(false);
            this.GBoxLocation.ResumeLayout(false);
            this.GBoxLocation.PerformLayout();
            this.GBoxNotes.ResumeLayout(false);
            this.GBoxNotes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GBoxOptions;
        private System.Windows.Forms.GroupBox GBoxLocation;
        private System.Windows.Forms.Label LTitle;
        private System.Windows.Forms.TextBox TBDestDir;
        private System.Windows.Forms.Label LDestLocation;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label LRecordList;
        private System.Windows.Forms.ComboBox ComboRecordList;
        private System.Windows.Forms.GroupBox GBoxNotes;
        private System.Windows.Forms.CheckBox ChkBoxImportForms;
        private System.Windows.Forms.TextBox TBImportForms;
        private System.Windows.Forms.CheckBox ckImportTaxOnly;
        private System.Windows.Forms.TextBox TBImportTaxOnly;
        private System.Windows.Forms.CheckBox ckAddAllClient;
        private System.Windows.Forms.TextBox TBAddAllClient;
    }
}
