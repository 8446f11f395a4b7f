/*
 * Shows a dialog that collects three amounts, a description and an integer count. Both
 * constructors build the controls through InitializeComponent, and the five-argument one also
 * fills the boxes with values formatted using OZ.R results. Key presses are filtered as the user
 * types: the amount boxes defer to QW.K, and the count box takes digits and control keys. Callers
 * read the entered values through read-only properties that turn an empty box into zero.
 */
namespace A {
    using System; 
    using System.Drawing; 
    using System.Windows.Forms; 
    public class AmountEntryForm : System.Windows.Forms.Form {
        private System.Windows.Forms.GroupBox amountsGroupBox;
        private System.Windows.Forms.TextBox firstAmountTextBox;
        private System.Windows.Forms.Label firstAmountLabel; 
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TextBox countTextBox;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label countLabel;
        private ZenleRex.OkCancel okCancel;
        private System.Windows.Forms.Label secondAmountLabel;
        private System.Windows.Forms.TextBox secondAmountTextBox;
        private System.Windows.Forms.Label thirdAmountLabel;
        private System.Windows.Forms.TextBox thirdAmountTextBox;
        private System.ComponentModel.Container components;
        public AmountEntryForm() {
            InitializeComponent(); 
            ShowInTaskbar = false;
        }
        /// <summary>
        /// InitializeComponent must run before the text assignments, because it creates the text
        /// boxes they write to.
        /// </summary>
        public AmountEntryForm(string description, double firstAmount, double secondAmount, double thirdAmount, int count) {
            InitializeComponent(); 
            ShowInTaskbar = false;
            this.descriptionTextBox.Text = description;
            this.firstAmountTextBox.Text = string.Format(OZ.R(6199), firstAmount);
            this.secondAmountTextBox.Text = string.Format(OZ.R(6199), secondAmount);
            this.thirdAmountTextBox.Text = string.Format(OZ.R(6199), thirdAmount);
            this.countTextBox.Text = string.Format(OZ.R(166138), count);
        }
        /// <summary>
        /// The components container is released only on an explicit dispose, never from a finalizer
        /// pass.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) 
                components.Dispose();
            base.Dispose(disposing); 
        }
        private void InitializeComponent() {
            amountsGroupBox = new System.Windows.Forms.GroupBox();
            secondAmountLabel = new System.Windows.Forms.Label();
            this.secondAmountTextBox = new System.Windows.Forms.TextBox();
            countLabel = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            countTextBox = new System.Windows.Forms.TextBox();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            firstAmountTextBox = new System.Windows.Forms.TextBox();
            firstAmountLabel = new System.Windows.Forms.Label();
            okCancel = new ZenleRex.OkCancel();
            this.thirdAmountLabel = new System.Windows.Forms.Label();
            this.thirdAmountTextBox = new System.Windows.Forms.TextBox();
            amountsGroupBox.SuspendLayout();
            SuspendLayout();
            amountsGroupBox.Controls.Add(this.thirdAmountLabel);
            amountsGroupBox.Controls.Add(this.thirdAmountTextBox);
            amountsGroupBox.Controls.Add(secondAmountLabel);
            amountsGroupBox.Controls.Add(this.secondAmountTextBox);
            amountsGroupBox.Controls.Add(countLabel);
            amountsGroupBox.Controls.Add(descriptionLabel);
            amountsGroupBox.Controls.Add(countTextBox);
            amountsGroupBox.Controls.Add(this.descriptionTextBox);
            amountsGroupBox.Controls.Add(firstAmountTextBox);
            amountsGroupBox.Controls.Add(firstAmountLabel);
            amountsGroupBox.ForeColor = Color.Blue;
            amountsGroupBox.Location = new System.Drawing.Point(16, 
            16);
            amountsGroupBox.Name = OZ.R(293);
            amountsGroupBox.Size = new System.Drawing.Size(728, 
            104);
            amountsGroupBox.TabIndex = 0;
            amountsGroupBox.TabStop = false;
            secondAmountLabel.Font = new System.Drawing.Font(OZ.R(6277), 
                9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
                (System.Byte) (0));
            secondAmountLabel.ForeColor = System.Drawing.Color.Black;
            secondAmountLabel.Location = new System.Drawing.Point(100, 
            24);
            secondAmountLabel.Name = OZ.R(7207);
            secondAmountLabel.Size = new System.Drawing.Size(90, 
            48);
            secondAmountLabel.TabIndex = 10;
            secondAmountLabel.Text = OZ.R(169147);
            secondAmountTextBox.BackColor = System.Drawing.Color.FromArgb((System.Byte) (255), 
                (System.Byte) (247), (System.Byte) (135));
            secondAmountTextBox.ForeColor = Color.Black;
            secondAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            secondAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            secondAmountTextBox.Location = new System.Drawing.Point(100, 
            75);
            secondAmountTextBox.Name = OZ.R(169206);
            secondAmountTextBox.Size = new System.Drawing.Size(73, 
            20);
            secondAmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AmountTextBoxKeyPress);
            secondAmountTextBox.TabIndex = 9;
            countLabel.Font = new System.Drawing.Font(OZ.R(6277), 
                9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
                (System.Byte) (0));
            countLabel.ForeColor = System.Drawing.Color.Black;
            countLabel.Location = new System.Drawing.Point(593, 
            16);
            countLabel.Name = OZ.R(7220);
            countLabel.Size = new System.Drawing.Size(128, 
            56);
            countLabel.TabIndex = 8;
            countLabel.Text = OZ.R(165642);
            descriptionLabel.Font = new System.Drawing.Font(OZ.R(6277), 
                9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
                (System.Byte) (0));
            descriptionLabel.ForeColor = System.Drawing.Color.Black;
            descriptionLabel.Location = new System.Drawing.Point(270, 
            16);
            descriptionLabel.Name = OZ.R(7233);
            descriptionLabel.Size = new System.Drawing.Size(307, 
            56);
            descriptionLabel.TabIndex = 7;
            descriptionLabel.Text = OZ.R(169225);
            countTextBox.BackColor = System.Drawing.Color.FromArgb((System.Byte) (255), 
                (System.Byte) (247), (System.Byte) (135));
            countTextBox.ForeColor = Color.Black;
            countTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            countTextBox.Location = new System.Drawing.Point(596, 
            75);
            countTextBox.Name = OZ.R(166019);
            countTextBox.Size = new System.Drawing.Size(80, 
            20);
            countTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CountTextBoxKeyPress);
            countTextBox.TabIndex = 6;
            descriptionTextBox.BackColor = System.Drawing.Color.FromArgb((System.Byte) (255), 
                (System.Byte) (247), (System.Byte) (135));
            descriptionTextBox.ForeColor = Color.Black;
            descriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            descriptionTextBox.Location = new System.Drawing.Point(276, 
            75);
            descriptionTextBox.Name = OZ.R(166036);
            descriptionTextBox.Size = new System.Drawing.Size(299, 
            20);
            descriptionTextBox.TabIndex = 5;
            firstAmountTextBox.BackColor = System.Drawing.Color.FromArgb((System.Byte) (255), 
                (System.Byte) (247), (System.Byte) (135));
            firstAmountTextBox.ForeColor = Color.Black;
            firstAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            firstAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            firstAmountTextBox.Location = new System.Drawing.Point(11, 
            75);
            firstAmountTextBox.Name = OZ.R(166051);
            firstAmountTextBox.Size = new System.Drawing.Size(73, 
            20);
            firstAmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AmountTextBoxKeyPress);
            firstAmountTextBox.TabIndex = 3;
            firstAmountLabel.Font = new System.Drawing.Font(OZ.R(6277), 
                9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
                (System.Byte) (0));
            firstAmountLabel.ForeColor = System.Drawing.Color.Black;
            firstAmountLabel.Location = new System.Drawing.Point(8, 
            24);
            firstAmountLabel.Name = OZ.R(7292);
            firstAmountLabel.Size = new System.Drawing.Size(90, 
            48);
            firstAmountLabel.TabIndex = 4;
            firstAmountLabel.Text = OZ.R(169485);
            okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            okCancel.Location = new System.Drawing.Point(0, 
            144);
            okCancel.Name = OZ.R(410);
            okCancel.Size = new System.Drawing.Size(756, 
            46);
            okCancel.TabIndex = 1;
            this.thirdAmountLabel.Font = new System.Drawing.Font(OZ.R(6277), 
                9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
                (System.Byte) (0));
            this.thirdAmountLabel.ForeColor = System.Drawing.Color.Black;
            this.thirdAmountLabel.Location = new System.Drawing.Point(184, 
            24);
            this.thirdAmountLabel.Name = OZ.R(7152);
            this.thirdAmountLabel.Size = new System.Drawing.Size(90, 
            48);
            this.thirdAmountLabel.TabIndex = 12;
            this.thirdAmountLabel.Text = OZ.R(169534);
            this.thirdAmountTextBox.BackColor = System.Drawing.Color.FromArgb((System.Byte) (255), 
                (System.Byte) (247), (System.Byte) (135));
            this.thirdAmountTextBox.ForeColor = Color.Black;
            this.thirdAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.thirdAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thirdAmountTextBox.Location = new System.Drawing.Point(187, 
            75);
            this.thirdAmountTextBox.Name = OZ.R(169587);
            this.thirdAmountTextBox.Size = new System.Drawing.Size(73, 
            20);
            this.thirdAmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AmountTextBoxKeyPress);
            this.thirdAmountTextBox.TabIndex = 11;
            AutoScaleBaseSize = new System.Drawing.Size(5, 
            13);
            ClientSize = new System.Drawing.Size(756, 
            190);
            Controls.Add(okCancel);
            Controls.Add(amountsGroupBox);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Name = OZ.R(169608);
            ShowInTaskbar = false;
            Text = OZ.R(166066);
            Load += new System.EventHandler(FormLoad);
            amountsGroupBox.ResumeLayout(false);
            amountsGroupBox.PerformLayout();
            ResumeLayout(false);
        }
        /// <summary>
        /// When JIR.O equals VFR.English, the captions set in InitializeComponent stay; otherwise
        /// every label and the window title are replaced.
        /// </summary>
        private void FormLoad(object sender, System.EventArgs e) {
            if (JIR.O == VFR.English) return;
            firstAmountLabel.Text = OZ.R(165229);
            descriptionLabel.Text = OZ.R(168806);
            countLabel.Text = OZ.R(165512);
            this.Text = OZ.R(159221);
            secondAmountLabel.Text = OZ.R(169645);
            this.thirdAmountLabel.Text = OZ.R(169696);
        }
        private void AmountTextBoxKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            System.Windows.Forms.TextBox textBox = sender as TextBox;
            if (!(sender is System.Windows.Forms.TextBox)) {
                e.Handled = true;
            }
            // A key reaches the box only when QW.K accepts the box's current text together with
            // the typed character.
            if (QW.K(textBox.Text, e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void CountTextBoxKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Control characters such as backspace pass through so that digits can still be
            // deleted.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        public double FirstAmount {
            // An empty box gives 0 without calling QW.O; otherwise the text is handed to QW.O.
            get { return firstAmountTextBox.Text.Length == 0 ? 0 : QW.O(firstAmountTextBox.Text); }
        }
        public double SecondAmount {
            get { return secondAmountTextBox.Text.Length == 0 ? 0 : QW.O(secondAmountTextBox.Text); }
        }
        public double ThirdAmount {
            get { return thirdAmountTextBox.Text.Length == 0 ? 0 : QW.O(thirdAmountTextBox.Text); }
        }
        public int Count {
            // An empty box gives 0. A string made only of digits but too large for Int32, such as
            // 3000000000, makes Convert.ToInt32 throw OverflowException.
            get { return countTextBox.Text.Length == 0 ? 0 : Convert.ToInt32(countTextBox.Text); }
        }
        public string Description {
            get { return descriptionTextBox.Text; }
        }
    }
}
