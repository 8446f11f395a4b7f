/*
 * Shows a dialog with three radio choices for how to extract, and the caller reads the choice as a
 * string code through SelectedOption after the dialog returns OK. The OK button on the OkCancel
 * strip sets DialogResult and hides the form rather than closing it, so the caller can still read
 * the buttons afterwards. On load, when JIR.O equals VFR.Tablette, the window title, group title
 * and explanatory label get alternate texts.
 */
namespace A {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Resources;

    using ZenleRex;

    public class ExtractOptionsForm : System.Windows.Forms.Form {
        private System.Windows.Forms.GroupBox groupBox1;
        private ZenleRex.OkCancel m_OkCancel;
        private System.Windows.Forms.RadioButton radioButton_TrueEditParms;
        private System.Windows.Forms.RadioButton radioButton_ExtractWithBlanks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton_ExtractWOBlanks;
        private System.ComponentModel.Container components = null;

        public ExtractOptionsForm() {
            InitializeComponent();
            this.ShowInTaskbar = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_TrueEditParms = new System.Windows.Forms.RadioButton();
            this.radioButton_ExtractWithBlanks = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton_ExtractWOBlanks = new System.Windows.Forms.RadioButton();
            this.m_OkCancel = new ZenleRex.OkCancel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_TrueEditParms);
            this.groupBox1.Controls.Add(this.radioButton_ExtractWithBlanks);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radioButton_ExtractWOBlanks);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox1.Location = new System.Drawing.Point(16, 16);
            this.groupBox1.Name = OZ.R(311918);
            this.groupBox1.Size = new System.Drawing.Size(456, 176);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = OZ.R(522274);
            // 
            // radioButton_TrueEditParms
            // 
            this.radioButton_TrueEditParms.AutoSize = true;
            this.radioButton_TrueEditParms.BackColor = Color.FromArgb(255, 247, 135);
            this.radioButton_TrueEditParms.ForeColor = Color.Black;
            this.radioButton_TrueEditParms.Location = new System.Drawing.Point(19, 138);
            this.radioButton_TrueEditParms.Name = OZ.R(522325);
            this.radioButton_TrueEditParms.Size = new System.Drawing.Size(72, 20);
            this.radioButton_TrueEditParms.TabIndex = 3;
            this.radioButton_TrueEditParms.TabStop = true;
            this.radioButton_TrueEditParms.Text = OZ.R(522344);
            this.radioButton_TrueEditParms.UseVisualStyleBackColor = false;
            // 
            // radioButton_ExtractWithBlanks
            // 
            this.radioButton_ExtractWithBlanks.AutoSize = true;
            this.radioButton_ExtractWithBlanks.BackColor = Color.FromArgb(255, 247, 135);
            this.radioButton_ExtractWithBlanks.ForeColor = Color.Black;
            this.radioButton_ExtractWithBlanks.Location = new System.Drawing.Point(19, 112);
            this.radioButton_ExtractWithBlanks.Name = OZ.R(522359);
            this.radioButton_ExtractWithBlanks.Size = new System.Drawing.Size(72, 20);
            this.radioButton_ExtractWithBlanks.TabIndex = 2;
            this.radioButton_ExtractWithBlanks.TabStop = true;
            this.radioButton_ExtractWithBlanks.Text = OZ.R(522378);
            this.radioButton_ExtractWithBlanks.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 27);
            this.label2.Name = OZ.R(7292);
            this.label2.Size = new System.Drawing.Size(434, 45);
            this.label2.TabIndex = 1;
            this.label2.Text = OZ.R(522393);
            // 
            // radioButton_ExtractWOBlanks
            // 
            this.radioButton_ExtractWOBlanks.AutoSize = true;
            this.radioButton_ExtractWOBlanks.BackColor = Color.FromArgb(255, 247, 135);
            this.radioButton_ExtractWOBlanks.ForeColor = Color.Black;
            this.radioButton_ExtractWOBlanks.Location = new System.Drawing.Point(19, 86);
            this.radioButton_ExtractWOBlanks.Name = OZ.R(522661);
            this.radioButton_ExtractWOBlanks.Size = new System.Drawing.Size(72, 20);
            this.radioButton_ExtractWOBlanks.TabIndex = 0;
            this.radioButton_ExtractWOBlanks.TabStop = true;
            this.radioButton_ExtractWOBlanks.Text = OZ.R(522680);
            this.radioButton_ExtractWOBlanks.UseVisualStyleBackColor = false;
            // 
            // m_OkCancel
            //
            this.m_OkCancel.BackColor = Color.FromKnownColor(KnownColor.DeepSkyBlue);
            this.m_OkCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_OkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_OkCancel.Location = new System.Drawing.Point(0, 202);
            this.m_OkCancel.Name = OZ.R(410);
            this.m_OkCancel.Size = new System.Drawing.Size(496, 46);
            this.m_OkCancel.TabIndex = 1;
            this.m_OkCancel.OK_Click += new System.EventHandler(this.OkCancel_OK_Click);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(496, 248);
            this.Controls.Add(this.m_OkCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = OZ.R(522695);
            this.ShowInTaskbar = false;
            this.Text = OZ.R(522274);
            this.Load += new System.EventHandler(this.Form_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        private void Form_Load(object sender, System.EventArgs e) {
            if (JIR.O == VFR.Tablette) {
                this.groupBox1.Text = OZ.R(522724);
                label2.Text = OZ.R(522797);
                this.Text = OZ.R(522724);
            }
        }
        /// <summary>
        /// Checks the buttons from top to bottom and returns the code of the first one checked. If
        /// none is checked, for example when the user confirms without choosing, it returns an
        /// empty string.
        /// </summary>
        public string SelectedOption {
            get {
                if (radioButton_ExtractWOBlanks.Checked) {
                    return OZ.R(523173);
                } else if (radioButton_ExtractWithBlanks.Checked) {
                    return OZ.R(523188);
                } else if (radioButton_TrueEditParms.Checked) {
                    return OZ.R(523203);
                } else {
                    return "";
                }
            }
        }


        private void OkCancel_OK_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

    }
}
