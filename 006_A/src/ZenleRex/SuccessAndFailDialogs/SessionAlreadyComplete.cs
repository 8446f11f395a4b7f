/*
 * Shows a small fixed tool-window message dialog whose icon and usable buttons follow the Status
 * string. Setting Status compares the value with three resource strings. Each match shows one of
 * three stacked picture boxes and enables either Continue or Close. Continue raises
 * ContinueClicked for the caller, while Close only hides the form. When the language is French,
 * Load replaces the title and message text, so Message values set before the form first loads are
 * overwritten.
 */
using ResourceStrings = ZenleRex.TaxEngine2019.StringTable;
using AppSettings = ZenleRex.AppGlobals;
using UiLanguage = ZenleRex.UILanguage;
namespace ZenleRex.SuccessAndFailDialogs
{
    public class SessionAlreadyComplete : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox messageGroupBox;
        private AppButton continueButton;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Label titleLabel;
        private AppButton closeButton;
        private System.Windows.Forms.PictureBox successPictureBox;
        private System.Windows.Forms.PictureBox errorPictureBox;
        private System.Windows.Forms.PictureBox warningPictureBox;
        /// <summary>
        /// Only the field is set here, so the designer state stays in place until Status is
        /// assigned: success image shown, Close disabled, Continue enabled.
        /// </summary>
        private string status = ResourceStrings.Get(13051);

        public SessionAlreadyComplete()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            ButtonStyler.Apply(continueButton);
            ButtonStyler.Apply(closeButton);
        }

        public event ContinueClickedHandler ContinueClicked;

        private void ContinueButton_Click(object sender, System.EventArgs e)
        {
            // With no subscribers, the click does nothing.
            if (ContinueClicked != null)
            {
                ContinueClicked();
            }
        }

        public string Status
        {
            get { return status; }
            set
            {
                // The value is stored even when it matches none of the three strings; icons and
                // buttons then keep their previous state.
                status = value;
                string current = status;
                if (current == ResourceStrings.Get(24459))
                {
                    // All three picture boxes sit at (6,25) with the same size, so each branch
                    // makes exactly one of them visible.
                    successPictureBox.Visible = this.errorPictureBox.Visible = false;
                    this.warningPictureBox.Visible = true;
                    continueButton.Enabled = false;
                    closeButton.Enabled = true;
                }
                else if (current == ResourceStrings.Get(109857))
                {
                    successPictureBox.Visible = this.warningPictureBox.Visible = false;
                    this.errorPictureBox.Visible = true;
                    continueButton.Enabled = false;
                    closeButton.Enabled = true;
                    // Only this branch changes the title, choosing its text by language.
                    if (AppSettings.Language == UiLanguage.French)
                    {
                        titleLabel.Text = ResourceStrings.Get(109875);
                    }
                    else
                    {
                        titleLabel.Text = ResourceStrings.Get(109886);
                    }
                }
                else if (current == ResourceStrings.Get(109866))
                {
                    this.errorPictureBox.Visible = this.warningPictureBox.Visible = false;
                    successPictureBox.Visible = true;
                    // This is the only case that enables Continue, and it disables Close.
                    continueButton.Enabled = true;
                    closeButton.Enabled = false;
                }
            }
        }

        public string Message
        {
            // There is no backing field; the label text is the value.
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }

        private void SessionAlreadyComplete_Load(object sender, System.EventArgs e)
        {
            if (AppSettings.Language == UiLanguage.French)
            {
                closeButton.Text = ResourceStrings.Get(52689);
                continueButton.Text = ResourceStrings.Get(109897);
                this.Text = ResourceStrings.Get(109912);
                titleLabel.Text = ResourceStrings.Get(109955);
                messageLabel.Text = ResourceStrings.Get(110010);
            }
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            // Hide rather than Close, so the form is not disposed and can be shown again.
            this.Hide();
        }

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SessionAlreadyComplete));
            this.messageGroupBox = new System.Windows.Forms.GroupBox();
            this.warningPictureBox = new System.Windows.Forms.PictureBox();
            this.errorPictureBox = new System.Windows.Forms.PictureBox();
            titleLabel = new System.Windows.Forms.Label();
            successPictureBox = new System.Windows.Forms.PictureBox();
            messageLabel = new System.Windows.Forms.Label();
            closeButton = new AppButton();
            continueButton = new AppButton();
            this.messageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.warningPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.errorPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)successPictureBox).BeginInit();
            this.SuspendLayout();
            this.messageGroupBox.BackColor = System.Drawing.SystemColors.Window;
            this.messageGroupBox.Controls.Add(this.warningPictureBox);
            this.messageGroupBox.Controls.Add(this.errorPictureBox);
            this.messageGroupBox.Controls.Add(titleLabel);
            this.messageGroupBox.Controls.Add(successPictureBox);
            this.messageGroupBox.Controls.Add(messageLabel);
            this.messageGroupBox.Font = new System.Drawing.Font(ResourceStrings.Get(6277), 1.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.messageGroupBox.Location = new System.Drawing.Point(13, 12);
            this.messageGroupBox.Name = ResourceStrings.Get(293);
            this.messageGroupBox.Size = new System.Drawing.Size(536, 120);
            this.messageGroupBox.TabIndex = 1;
            this.messageGroupBox.TabStop = false;
            this.warningPictureBox.BackgroundImage = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(110069));
            this.warningPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.warningPictureBox.Location = new System.Drawing.Point(6, 25);
            this.warningPictureBox.Name = ResourceStrings.Get(110132);
            this.warningPictureBox.Size = new System.Drawing.Size(68, 68);
            this.warningPictureBox.TabIndex = 7;
            this.warningPictureBox.TabStop = false;
            this.warningPictureBox.Visible = false;
            this.errorPictureBox.BackgroundImage = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(110163));
            this.errorPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.errorPictureBox.Location = new System.Drawing.Point(6, 25);
            this.errorPictureBox.Name = ResourceStrings.Get(110224);
            this.errorPictureBox.Size = new System.Drawing.Size(68, 68);
            this.errorPictureBox.TabIndex = 6;
            this.errorPictureBox.TabStop = false;
            this.errorPictureBox.Visible = false;
            titleLabel.AutoSize = true;
            titleLabel.Font = new System.Drawing.Font(ResourceStrings.Get(6277), 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            titleLabel.Location = new System.Drawing.Point(88, 25);
            titleLabel.Name = ResourceStrings.Get(7292);
            titleLabel.Size = new System.Drawing.Size(207, 24);
            titleLabel.TabIndex = 5;
            titleLabel.Text = ResourceStrings.Get(110253);
            successPictureBox.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(110312));
            successPictureBox.Location = new System.Drawing.Point(6, 25);
            successPictureBox.Name = ResourceStrings.Get(110359);
            successPictureBox.Size = new System.Drawing.Size(68, 68);
            successPictureBox.TabIndex = 3;
            successPictureBox.TabStop = false;
            messageLabel.Font = new System.Drawing.Font(ResourceStrings.Get(6277), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            messageLabel.Location = new System.Drawing.Point(89, 61);
            messageLabel.Name = ResourceStrings.Get(110394);
            messageLabel.Size = new System.Drawing.Size(422, 35);
            messageLabel.TabIndex = 1;
            messageLabel.Text = ResourceStrings.Get(110421);
            closeButton.Enabled = false;
            closeButton.Font = new System.Drawing.Font(ResourceStrings.Get(6277), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            closeButton.Location = new System.Drawing.Point(264, 138);
            closeButton.Name = ResourceStrings.Get(110478);
            closeButton.Size = new System.Drawing.Size(135, 28);
            closeButton.TabIndex = 4;
            closeButton.Text = ResourceStrings.Get(52608);
            closeButton.Click += new System.EventHandler(CloseButton_Click);
            continueButton.Font = new System.Drawing.Font(ResourceStrings.Get(6277), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            continueButton.Location = new System.Drawing.Point(414, 138);
            continueButton.Name = ResourceStrings.Get(110511);
            continueButton.Size = new System.Drawing.Size(135, 28);
            continueButton.TabIndex = 2;
            continueButton.Text = ResourceStrings.Get(110546);
            continueButton.Click += new System.EventHandler(this.ContinueButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 176);
            this.Controls.Add(this.messageGroupBox);
            this.Controls.Add(closeButton);
            this.Controls.Add(continueButton);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = ResourceStrings.Get(110559);
            this.Text = ResourceStrings.Get(110582);
            Load += new System.EventHandler(SessionAlreadyComplete_Load);
            this.messageGroupBox.ResumeLayout(false);
            this.messageGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.warningPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.errorPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)successPictureBox).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Subscribers receive no sender or event arguments.
        /// </summary>
        public delegate void ContinueClickedHandler();
    }
}
