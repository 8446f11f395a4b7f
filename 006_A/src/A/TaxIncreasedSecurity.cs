/*
 * Shows a one-button notice about added tax return security, with a window title and message
 * picked on load from the signing identifier and form type given to the constructor. The
 * constructor only stores those two values. OnLoad, run by the form's Load event, compares the
 * identifier against the CtGiftStids constants in order and calls the matching Set method, which
 * writes Text and label1.Text. The first matching identifier wins. An identifier that matches none
 * leaves the title and message empty, since InitializeComponent sets neither.
 */
namespace A {
  #region Using directives

  using System;


  #endregion

  /// <summary>
  ///   Form that informs about the increased security of a tax return.
  /// </summary>
  public class TaxIncreasedSecurity : System.Windows.Forms.Form {
    /// <summary>
    /// Signing identifier from the constructor, compared in OnLoad against CtGiftStids values to
    /// choose which Set method runs.
    /// </summary>
    private string stid;
    /// <summary>
    /// Consulted only for the resident identifier, where it must equal
    /// CtGiftConst.TaxFormTypes.TYPE_709GT for any text to be set.
    /// </summary>
    private string formType;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private ZenleRex.OkCancel okCancel1;
    private System.ComponentModel.Container components;

    public TaxIncreasedSecurity(string stid, string formType) {
      InitializeComponent();
      ShowInTaskbar = false;
      okCancel1.SingleButton = true;
      // Stored rather than applied at once, because the text is chosen in OnLoad after the
      // constructor has returned and the form is loading.
      this.stid = stid;
      this.formType = formType;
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
    /// Lays out the icon, a message label with no initial text, and the OK strip docked at the
    /// bottom, then wires Load to OnLoad so the text is filled in when the form first loads.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxIncreasedSecurity));
      this.label1 = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.okCancel1 = new ZenleRex.OkCancel();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();

      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Location = new System.Drawing.Point(0, 39);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(570, 356);
      this.label1.TabIndex = 0;

      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = (System.Drawing.Image)(resources.GetObject("pictureBox1.Image"));
      this.pictureBox1.Location = new System.Drawing.Point(12, 3);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(32, 32);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 4;
      this.pictureBox1.TabStop = false;

      // 
      // okCancel1
      // 
      this.okCancel1.BackColor = System.Drawing.Color.DeepSkyBlue;
      this.okCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.okCancel1.Location = new System.Drawing.Point(0, 398);
      this.okCancel1.Name = "okCancel1";
      this.okCancel1.Size = new System.Drawing.Size(570, 46);
      this.okCancel1.TabIndex = 5;

      // 
      // TaxIncreasedSecurity
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(570, 444);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.okCancel1);
      this.Controls.Add(this.pictureBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "TaxIncreasedSecurity";
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.OnLoad);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }

    private void OkCancel_Cancel_Click(object sender, EventArgs e) {
      // Hides instead of closing, so the owner keeps a usable instance and reads Cancel from
      // DialogResult.
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Hide();
    }

    /// <summary>
    /// Each of the six Set methods tests for the French locale, but both branches assign the same
    /// title and message, so neither the locale nor the method chosen in OnLoad changes what is
    /// displayed.
    /// </summary>
    private void SetTaxSecGrantor() {
      if (JIR.Locale == VFR.French) {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      } else {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      }
    }

    private void SetTaxSecDonee() {
      if (JIR.Locale == VFR.French) {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      } else {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      }
    }

    private void SetTaxCtGrantor() {
      if (JIR.Locale == VFR.French) {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      } else {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      }
    }

    private void SetTaxCtDonee() {
      if (JIR.Locale == VFR.French) {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      } else {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      }
    }

    private void SetTaxCtJointGrantor() {
      if (JIR.Locale == VFR.French) {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      } else {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      }
    }

    private void SetTaxCtJointDonee() {
      if (JIR.Locale == VFR.French) {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      } else {
        Text = "Connecticut Gift Tax - Form CT-709GT";
        label1.Text = "We have enhanced the security of your tax return. The new security is designed to protect your tax information and personal information from people you may have permitted to access your computer remotely.";
      }
    }

    /// <summary>
    /// Sets the tax security text when the form loads.
    /// </summary>
    private void OnLoad(object sender, EventArgs e) {
      // A resident identifier with any other form type enters this branch but sets nothing, and
      // the else-if chain then stops, so the later identifiers are never tried.
      if (stid == CtGiftStids.ResidentSigningFsid) {
        if (formType == CtGiftConst.TaxFormTypes.TYPE_709GT) {
          SetTaxSecGrantor();
        }
      } else if (stid == CtGiftStids.NonresidentSigningTsid) {
        // The remaining identifiers map one-to-one onto the other five Set methods, with no form
        // type test.
        SetTaxSecDonee();
      } else if (stid == CtGiftStids.GrantorSigningFsid) {
        SetTaxCtGrantor();
      } else if (stid == CtGiftStids.DoneeSigningTsid) {
        SetTaxCtDonee();
      } else if (stid == CtGiftStids.JointGrantorSigningFsid) {
        SetTaxCtJointGrantor();
      } else if (stid == CtGiftStids.JointDoneeSigningTsid) {
        SetTaxCtJointDonee();
      }
    } // OnLoad
  }
}
