/*
 * Collects a tax security number typed twice, along with one or two consent checkboxes, and
 * decides whether the signing dialog ends with OK or Cancel. The constructor clears both boxes.
 * Callers may preset the number through SecurityNumber and later read back the trimmed value and
 * both checkbox states. SignaturePage_Load replaces the English captions when JIR.Locale is not
 * English. Clicking OK on the okCancel1 strip runs OkCancel_OK_Click, which applies its checks in
 * a fixed order and stops at the first failure with a message and a Cancel result. VerifyInput
 * holds the format rule and is static, so it can be called without a form.
 */
namespace A {
  #region Using directives

  using System;


  using System.ComponentModel;


  using System.Text.RegularExpressions;

  using System.Windows.Forms;

  #endregion

  /// <summary>
  ///   Electronic signature form.
  /// </summary>
  public class SignaturePage : System.Windows.Forms.Form {
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// First entry of the number; SecurityNumber reads only this box, while the second box serves
    /// the match check in OkCancel_OK_Click.
    /// </summary>
    private System.Windows.Forms.TextBox securityNumberTXT;
    private System.Windows.Forms.TextBox secondSecurityNumberTXT;
    private System.Windows.Forms.GroupBox groupBox2;
    private ZenleRex.OkCancel okCancel1;
    private System.Windows.Forms.CheckBox checkBoxHasSigned;
    private System.Windows.Forms.CheckBox checkBoxHasSignedAsDonor;
    private System.ComponentModel.Container components;

    public SignaturePage() {
      InitializeComponent();
      ShowInTaskbar = false;
      // Both entry boxes start empty, so a number is present only if the caller sets
      // SecurityNumber or the user types it.
      securityNumberTXT.Text = "";
      secondSecurityNumberTXT.Text = "";
      okCancel1.OkHandled = true;
    }

    /// <summary>
    ///   Gets or sets the security number.
    /// </summary>
    /// <value>The security number.</value>
    public string SecurityNumber {
      get {
        // Trimmed on read only; OkCancel_OK_Click compares and validates the raw box text, so a
        // value with surrounding spaces fails VerifyInput even though this getter returns it
        // without them.
        return securityNumberTXT.Text.Trim();
      }

      set {
        // Writing both boxes lets a preset value pass the match check in OkCancel_OK_Click without
        // retyping.
        securityNumberTXT.Text = value;
        secondSecurityNumberTXT.Text = value;
      }
    }

    /// <summary>
    ///   Gets or sets the grantor check.
    /// </summary>
    /// <value>The grantor check.</value>
    public bool GrantorCheck {
      get {
        // One of the two consent boxes; OkCancel_OK_Click rejects a number longer than five
        // characters when neither this box nor the SpouseCheck box is checked.
        return checkBoxHasSigned.Checked;
      }

      set {
        checkBoxHasSigned.Checked = value;
      }
    }

    /// <summary>
    ///   Gets or sets the spouse check.
    /// </summary>
    /// <value>The spouse check.</value>
    public bool SpouseCheck {
      get {
        return checkBoxHasSignedAsDonor.Checked;
      }

      set {
        checkBoxHasSignedAsDonor.Checked = value;
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Places the two entry boxes in groupBox2 inside groupBox1 together with the checkboxes,
    /// limits each box to 70 typed characters, and wires the OK click and the Load event to this
    /// class's handlers.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignaturePage));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.checkBoxHasSignedAsDonor = new System.Windows.Forms.CheckBox();
      this.checkBoxHasSigned = new System.Windows.Forms.CheckBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.securityNumberTXT = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.secondSecurityNumberTXT = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.okCancel1 = new ZenleRex.OkCancel();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.checkBoxHasSignedAsDonor);
      this.groupBox1.Controls.Add(this.checkBoxHasSigned);
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.pictureBox1);
      this.groupBox1.Location = new System.Drawing.Point(13, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(729, 542);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      // 
      // checkBoxHasSignedAsDonor
      // 
      this.checkBoxHasSignedAsDonor.Location = new System.Drawing.Point(26, 459);
      this.checkBoxHasSignedAsDonor.Name = "checkBoxHasSignedAsDonor";
      this.checkBoxHasSignedAsDonor.Size = new System.Drawing.Size(691, 74);
      this.checkBoxHasSignedAsDonor.TabIndex = 19;
      this.checkBoxHasSignedAsDonor.Text = "I verify with my electronic signature that this electronically filed tax return c" +
          "onsists of the same tax information that I have reviewed and approved.";
      this.checkBoxHasSignedAsDonor.UseVisualStyleBackColor = true;

      // 
      // checkBoxHasSigned
      // 
      this.checkBoxHasSigned.Location = new System.Drawing.Point(26, 387);
      this.checkBoxHasSigned.Name = "checkBoxHasSigned";
      this.checkBoxHasSigned.Size = new System.Drawing.Size(691, 75);
      this.checkBoxHasSigned.TabIndex = 18;
      this.checkBoxHasSigned.Text = "I verify with my electronic signature that this electronically filed tax return c" +
          "onsists of the same tax information that I have reviewed and approved.";
      this.checkBoxHasSigned.UseVisualStyleBackColor = true;

      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.securityNumberTXT);
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.secondSecurityNumberTXT);
      this.groupBox2.Controls.Add(this.label3);
      this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox2.ForeColor = System.Drawing.Color.Black;
      this.groupBox2.Location = new System.Drawing.Point(26, 218);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(691, 161);
      this.groupBox2.TabIndex = 17;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Sign as..";

      // 
      // securityNumberTXT
      // 
      this.securityNumberTXT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
      this.securityNumberTXT.ForeColor = System.Drawing.Color.Black;
      this.securityNumberTXT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.securityNumberTXT.Location = new System.Drawing.Point(14, 57);
      this.securityNumberTXT.MaxLength = 70;
      this.securityNumberTXT.Name = "securityNumberTXT";
      this.securityNumberTXT.Size = new System.Drawing.Size(647, 28);
      this.securityNumberTXT.TabIndex = 15;

      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(10, 31);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(460, 35);
      this.label2.TabIndex = 13;
      this.label2.Text = "Type electronically your Tax Security Number here";

      // 
      // secondSecurityNumberTXT
      // 
      this.secondSecurityNumberTXT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
      this.secondSecurityNumberTXT.ForeColor = System.Drawing.Color.Black;
      this.secondSecurityNumberTXT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.secondSecurityNumberTXT.Location = new System.Drawing.Point(14, 117);
      this.secondSecurityNumberTXT.MaxLength = 70;
      this.secondSecurityNumberTXT.Name = "secondSecurityNumberTXT";
      this.secondSecurityNumberTXT.Size = new System.Drawing.Size(647, 28);
      this.secondSecurityNumberTXT.TabIndex = 16;

      // 
      // label3
      // 
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.ForeColor = System.Drawing.Color.Black;
      this.label3.Location = new System.Drawing.Point(10, 92);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(448, 35);
      this.label3.TabIndex = 14;
      this.label3.Text = "Re-type electronically for confirmation your Tax Security Number here";

      // 
      // label4
      // 
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = System.Drawing.Color.Black;
      this.label4.Location = new System.Drawing.Point(38, 35);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(679, 164);
      this.label4.TabIndex = 12;
      this.label4.Text = 
@"Your Tax Security Number (Residents) contains two alphabetical characters and seven numeric characters; and Tax Security Number (Non Residents) contains three alphabetical characters and six numeric characters.";

      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = (System.Drawing.Image)(resources.GetObject("pictureBox1.Image"));
      this.pictureBox1.Location = new System.Drawing.Point(13, 35);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(25, 23);
      this.pictureBox1.TabIndex = 11;
      this.pictureBox1.TabStop = false;

      // 
      // okCancel1
      // 
      this.okCancel1.BackColor = System.Drawing.Color.DeepSkyBlue;
      this.okCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.okCancel1.Location = new System.Drawing.Point(0, 578);
      this.okCancel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.okCancel1.Name = "okCancel1";
      this.okCancel1.Size = new System.Drawing.Size(765, 67);
      this.okCancel1.TabIndex = 1;
      this.okCancel1.OK_Click += new System.EventHandler(this.OkCancel_OK_Click);

      // 
      // SignaturePage
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
      this.ClientSize = new System.Drawing.Size(765, 645);
      this.Controls.Add(this.okCancel1);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "SignaturePage";
      this.ShowInTaskbar = false;
      this.Text = "Electronic Signature";
      this.Load += new System.EventHandler(this.SignaturePage_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Verifies the input.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <returns>Returns bool.</returns>
    public static bool VerifyInput(string input) {
      // Null or empty input fails before any pattern is built.
      if (string.IsNullOrEmpty(input)) {
        return false;
      }

      try {
        // Both alternatives are anchored at start and end, so only exactly two letters then seven
        // digits, or three letters then six digits, match in any letter case: "ab1234567" and
        // "ABC123456" pass, while "AB123456" (eight characters) and "A1234567B" fail.
        Regex validate = new Regex("^[A-Z]{2}\\d{7}$|^[A-Z]{3}\\d{6}$", RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture |
                                                                        RegexOptions.Compiled);
        return validate.IsMatch(input);
      } catch (Exception) {
        // Any exception from building or running the pattern is reported as invalid input rather
        // than thrown to the caller.
        return false;
      }
    }

    /// <summary>
    /// ok cancel 1_ ok click.
    /// </summary>
    /// <param name="sender"> The sender.</param>
    /// <param name="e"> The event argument.</param>
    private void OkCancel_OK_Click(object sender, System.EventArgs e) {
      // When the first box has text and the second is empty, the user is told to fill both boxes
      // and focus moves to the second box before the dialog ends.
      if (securityNumberTXT.Text.Length != 0) {
        if (secondSecurityNumberTXT.Text.Length == 0) {
          if (JIR.Locale == VFR.English) {
            DialogResult r = MessageBox.Show( this,
                                              "Please type your tax security number in both boxes correctly.",
                                              "Incorrect online tax return signing",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Error);
          } else {
            DialogResult r = MessageBox.Show( this,
                                              "Needs Translation to use for signing of tax return",
                                              "Incorrect online tax return signing",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Error);
          }

          bool task = secondSecurityNumberTXT.Focus();
          // Setting DialogResult on a modally shown form closes it, so each failed check ends the
          // dialog with Cancel rather than leaving it open.
          DialogResult = DialogResult.Cancel;
          return;
        }
      }

      // The comparison is exact, case-sensitive and untrimmed; it also catches the case where only
      // the second box has text.
      if (!securityNumberTXT.Text.Equals(secondSecurityNumberTXT.Text)) {
        if (JIR.Locale == VFR.English) {
          MessageBox.Show( this,
                           "Your tax security numbers don't match. In one text box you typed a different number than in the second text box. Please re-type the security numbers in order to confirm them match.",
                           "Incorrect online tax return signing",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);
        } else {
          DialogResult
            r =
                MessageBox.Show( this,
                                 "Needs Translation since the second tax security number does not need to be typed again for abort at this point",
                                 "Incorrect online tax return signing",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
        }

        DialogResult = DialogResult.Cancel;
        return;
      }

      // Both boxes are equal at this point, so the format check runs only when they hold text, and
      // two empty boxes skip it.
      if ((securityNumberTXT.Text.Length != 0) && (secondSecurityNumberTXT.Text.Length != 0)) {
        if (!VerifyInput(securityNumberTXT.Text)) {
          if (JIR.Locale == VFR.English) {
            DialogResult r2 =
              MessageBox.Show( this,
                               "You may apply electronically using signup.example Internet Service. Your Tax Security Number contains two alphabetical characters and seven numeric characters for residents and three alphabetical characters and six numeric characters for nonresidents; if not then the value entered above is not the correct number and you will need to correct your Tax Security Number entry. Enter your Tax Security Number or Number again for confirmation below.",
                               "Incorrect online tax return signing",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
          } else {
            MessageBox.Show( this,
                             "Needs Translation when it corresponds to a valid format and uses AAA BBBBB.CC format which files 2-digit in decimals",
                             "Incorrect online tax return signing",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
          }

          DialogResult = DialogResult.Cancel;
          return;
        }
      }

      // Because && binds tighter than ||, this rejects a number longer than five characters with
      // neither box checked, or a checked box with a number shorter than five; for example, a
      // valid nine-character number with both boxes clear is turned back here.
      if ((SecurityNumber.Length > 5) &&
          ((!checkBoxHasSigned.Checked) && (!checkBoxHasSignedAsDonor.Checked)) ||
          ((checkBoxHasSigned.Checked || checkBoxHasSignedAsDonor.Checked) &&
           (SecurityNumber.Length < 5))) {
        if (JIR.Locale == VFR.English) {
          DialogResult r =
            MessageBox.Show( this,
                             "You need to click on the checkbox agreeing by being redundant with the verification.",
                             "Incorrect online tax return signing",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
        } else {
          DialogResult r =
            MessageBox.Show( this,
                             "You need also to check the checkbox which agrees verification of the signature.",
                             "Incorrect online tax return signing",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
        }

        DialogResult = DialogResult.Cancel;
        return;
      }

      // Reached only after every check passes; the form is hidden, not disposed, so the caller can
      // still read SecurityNumber and both checkbox properties.
      DialogResult = DialogResult.OK;
      Hide();
    }

    /// <summary>
    /// ok cancel 1_ cancel click.
    /// </summary>
    /// <param name="sender"> The sender.</param>
    /// <param name="e"> The e.</param>
    private void OkCancel_Cancel_Click(object sender, EventArgs e) {
      // Clearing both boxes makes SecurityNumber read empty after this handler runs.
      securityNumberTXT.Text = "";
      secondSecurityNumberTXT.Text = "";
      DialogResult = DialogResult.Cancel;
      Hide();
    }

    /// <summary>
    /// signature page_ load.
    /// </summary>
    /// <param name="sender"> The sender.</param>
    /// <param name="e"> The event argument.</param>
    private void SignaturePage_Load(object sender, EventArgs e) {
      // Only the captions and the window title change here; VerifyInput applies the same pattern
      // whatever the locale.
      if (JIR.Locale != VFR.English) {
        this.groupBox2.Text = "You are signing as a UK resident";
        this.label3.Text = "Confirm your UK National Insurance";
        this.label2.Text = "Your UK National Insurance";
        this.label4.Text =
          @"Your UK National Insurance contains two letter followed by a group of four, six or eight numbers and letter, such as QQ123456A.";
        this.Text = "UK IHT 403 Electronic signature";
        this.checkBoxHasSigned.Text =
          "I verify with my electronic signature that this electronically filed tax return consists of the same IHT 430 information that I have reviewed and approved.";
        this.checkBoxHasSignedAsDonor.Text =
          "I verify with my electronic signature that this electronically filed tax return consists of the same tax information that I have signed as a Donee.";
      }
    }
  }
}
