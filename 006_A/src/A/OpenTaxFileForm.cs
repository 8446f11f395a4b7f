/*
 * Lets the user choose a file path and optional password, builds a DR from them and hands it to
 * the embedded CM screen through its KI property. The constructor fills the placeholder tokens
 * <year>, <e>, <f> and <g> in the designer texts from CKJ.R. When JIR.O equals VFR.T it then
 * overwrites several of those texts with fixed strings. Browse fills the path and enables Create
 * New, which builds a new DR but leaves the dialog open. The prior-year button instead picks a
 * file, builds a DR from it, sets openedExisting and closes the dialog with OK. OK and Cancel only
 * set DialogResult and hide, so the caller reads TaxFile and SelectedForms after ShowDialog
 * returns.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace A
{
	public class OpenTaxFileForm : Form
	{
		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if ((disposing))
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Static, so handlers attach to the class rather than to one form and stay attached until
		/// removed.
		/// </summary>
		public static event TaxReturnEventHandler TaxReturnSelected;

		public delegate void TaxReturnEventHandler(YFR sender);

		public static void RaiseTaxReturnSelected(YFR sender)
		{
			// With no subscribers the event field is null, and invoking it would throw
			// NullReferenceException.
			if (TaxReturnSelected != null)
			{
				TaxReturnSelected(sender);
			}
		}

		private System.Windows.Forms.ImageList imageList;
		private Panel topPanel;
		private SplitContainer splitContainer;
		private CM screen;
		private GroupBox editGroupBox;
		private AHJ createNewButton;
		private TextBox passwordTextBox;
		private TextBox fileNameTextBox;
		private AHJ browseButton;
		private Label passwordLabel;
		private Label fileNameLabel;
		private OpenFileDialog openFileDialog;
		private ZenleRex.OkCancel okCancel;
		private Label applicableLabel;
		private GroupBox createGroupBox;
		private Label createLabel;
		private AHJ createFromPriorYearButton;

		/// <summary>
		/// Called only from the constructor, after the placeholder substitution, so its assignments
		/// to applicableLabel and the title replace the substituted text.
		/// </summary>
		private void ApplyLanguageTexts()
		{
			createNewButton.Text = "Create New";
			browseButton.Text = "Browse";
			passwordLabel.Text = "Choose file to open";
			fileNameLabel.Text = "Save As filename";
			applicableLabel.Text = "Applicable to " + 2019.ToString() + " Tax Forms and Schedules ";
			Text = "Tax Year " + 2019.ToString();
		}

		public OpenTaxFileForm()
		    : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
			openedExisting = false;
			// The year string is cut after its first two characters, so an R of "wxyz" gives
			// "1yz040" here and "1yz065" below. Substring(2) throws if R is shorter than two
			// characters.
			string individualForm = "1" + CKJ.R.Substring(2) + "040";
			string partnershipForm = "1" + CKJ.R.Substring(2) + "065";
			string taxYear = CKJ.R;

			// Replace leaves a text unchanged when its token is absent, so each control only picks
			// up the tokens it contains.
			applicableLabel.Text = applicableLabel.Text.Replace("<year>", taxYear);
			applicableLabel.Text = applicableLabel.Text.Replace("<g>", "9");
			Text = Text.Replace("<year>", taxYear);
			createLabel.Text = createLabel.Text.Replace("<year>", taxYear);
			editGroupBox.Text = editGroupBox.Text.Replace("<year>", taxYear);
			this.createGroupBox.Text = this.createGroupBox.Text.Replace("<f>", partnershipForm);
			this.createGroupBox.Text = this.createGroupBox.Text.Replace("<e>", individualForm);
			createLabel.Text = createLabel.Text.Replace("<f>", partnershipForm);
			createLabel.Text = createLabel.Text.Replace("<e>", individualForm);
			this.createFromPriorYearButton.Text = this.createFromPriorYearButton.Text.Replace("<f>", partnershipForm);
			this.createFromPriorYearButton.Text = this.createFromPriorYearButton.Text.Replace("<e>", individualForm);

			// This branch overwrites the substituted texts of the prior-year button, createLabel,
			// editGroupBox and createGroupBox with fixed strings.
			if (JIR.O == VFR.T)
			{
				ApplyLanguageTexts();
				this.createFromPriorYearButton.Text = "Create New Data Based On 2018 Tax Return Data e" + individualForm + " and f" + partnershipForm;
				createLabel.Text = OZ.R(414005) + taxYear + OZ.R(129146) + individualForm + OZ.R(414173) + taxYear + OZ.R(129146) + partnershipForm + OZ.R(26864);
				editGroupBox.Text = OZ.R(414234) + taxYear;
				this.createGroupBox.Text = "Create New Data Based On 2019 e" + individualForm + " and f" + partnershipForm;
			}
		}

		public void Prepare()
		{
		}

		#region  Open A Tax File Click 
		private void BrowseButton_Click(System.Object sender, System.EventArgs e)
		{
			// Both checks are off so that a name for a file that does not exist yet can be typed
			// into the open dialog.
			openFileDialog.CheckPathExists = false;
			openFileDialog.CheckFileExists = false;
			// The last two digits of the year literal fill the first placeholder of the resource
			// format string.
			openFileDialog.Filter = string.Format(OZ.R(412680), Convert.ToString(2019).Substring(2));
			if (fileNameTextBox.Text != null)
			{
				openFileDialog.FileName = fileNameTextBox.Text;
			}

			// Only OK with a non-empty name copies the path and enables Create New. Cancelling
			// leaves both as they were.
			if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if (openFileDialog.FileName != null)
				{
					if (openFileDialog.FileName.Length != 0)
					{
						createNewButton.Enabled = true;
						fileNameTextBox.Text = openFileDialog.FileName;
					}
				}
			}

			openFileDialog.Dispose();

		}
		#endregion

		#region  Create A New Tax File 
		/// <summary>
		/// Holds the most recently built DR. Each create replaces it, and CloseTaxFile clears it.
		/// </summary>
		private DR taxFile;
		public DR TaxFile
		{
			get
			{
				return taxFile;
			}
		}

		private void CreateNewButton_Click(System.Object sender, System.EventArgs e)
		{   // Create New File

			try
			{
				// The password overload is used only for non-empty text. Whitespace counts as a
				// password.
				if (!string.IsNullOrEmpty(passwordTextBox.Text))
				{
					taxFile = new DR(fileNameTextBox.Text, passwordTextBox.Text);
				}
				else
				{
					taxFile = new DR(fileNameTextBox.Text);
				}

				// A throw at any of these steps skips the later ones, but taxFile keeps the new DR
				// already assigned above.
				taxFile.UI();
				LAJ.R(taxFile.QI, VAJ.New);
				screen.KI = taxFile;
			}
			catch (Exception ex)
			{
				MessageBox.Show(OZ.R(412711) + ex.Message, "Error", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Calls KI on the current file if there is one, then drops the reference so TaxFile
		/// returns null.
		/// </summary>
		public void CloseTaxFile()
		{
			if ((taxFile != null))
			{
				taxFile.KI();
			}
			this.taxFile = null;

		}
		#endregion

		#region  Open File Click 
		/// <summary>
		/// False from the constructor and set true only by the prior-year path. It chooses which
		/// screen list SelectedForms returns.
		/// </summary>
		private bool openedExisting;
		public List<WFR> SelectedForms
		{
			get
			{
				if (openedExisting)
				{
					return screen.WI;
				}
				else
				{
					return screen.QI;
				}
			}
		}

		private void OkCancel_OK_Click(System.Object sender, System.EventArgs e)
		{
			// Hide keeps the instance alive, so TaxFile and SelectedForms remain readable after
			// ShowDialog returns.
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Hide();
		}

		private void OkCancel_Cancel_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Hide();
		}

		private void SplitContainerPanel2_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		/// <summary>
		/// Uses the same dialog setup as Browse but builds the DR directly from the chosen file and
		/// closes the form on success.
		/// </summary>
		private void CreateFromPriorYearButton_Click(System.Object sender, System.EventArgs e)
		{
			openFileDialog.CheckPathExists = false;
			openFileDialog.CheckFileExists = false;
			openFileDialog.Filter = string.Format(OZ.R(412841), Convert.ToString(2019).Substring(2));

			if (fileNameTextBox.Text != null)
			{
				openFileDialog.FileName = fileNameTextBox.Text;
			}

			if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if (openFileDialog.FileName != null)
				{
					if (openFileDialog.FileName.Length != 0)
					{
						try
						{
							if (!string.IsNullOrEmpty(passwordTextBox.Text))
							{
								taxFile = new DR(openFileDialog.FileName, passwordTextBox.Text);
							}
							else
							{
								taxFile = new DR(openFileDialog.FileName);
							}

							taxFile.UI();
							// An exception from the Existing mode falls back to New mode. An
							// exception from that fallback reaches the outer catch.
							try
							{
								LAJ.R(taxFile.QI, VAJ.Existing);
							}
							catch (Exception)
							{
								LAJ.R(taxFile.QI, VAJ.New);
							}
							screen.KI = taxFile;
							// From here SelectedForms returns screen.WI, and the dialog ends with
							// OK without the user pressing OK.
							openedExisting = true;
							DialogResult = System.Windows.Forms.DialogResult.OK;
							Hide();
						}
						catch (Exception ex)
						{
							// On failure the form stays open, and openedExisting keeps its
							// previous value.
							MessageBox.Show(OZ.R(412711) + ex.Message, "Error", MessageBoxButtons.OK);
						}

					}
				}
			}

			openFileDialog.Dispose();
		}
		#endregion

		#region  Windows Form Designer generated code 
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenTaxFileForm));
			this.imageList = new ImageList(this.components);
			this.topPanel = new Panel();
			this.editGroupBox = new GroupBox();
			this.passwordTextBox = new TextBox();
			this.fileNameTextBox = new TextBox();
			this.passwordLabel = new Label();
			this.fileNameLabel = new Label();
			this.applicableLabel = new Label();
			this.splitContainer = new SplitContainer();
			this.openFileDialog = new OpenFileDialog();
			this.createGroupBox = new GroupBox();
			this.createLabel = new Label();
			this.createFromPriorYearButton = new AHJ();
			this.okCancel = new ZenleRex.OkCancel();
			this.createNewButton = new AHJ();
			this.browseButton = new AHJ();
			this.screen = new CM();
			this.topPanel.SuspendLayout();
			this.editGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.createGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// ImageList1
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "undo.ico");
			this.imageList.Images.SetKeyName(1, "down.ico");
			this.imageList.Images.SetKeyName(2, "up.ico");
			this.imageList.Images.SetKeyName(3, "close.ico");
			this.imageList.Images.SetKeyName(4, "001.ico");
			// 
			// Panel1
			// 
			this.topPanel.AutoScroll = true;
			this.topPanel.BackColor = System.Drawing.SystemColors.Control;
			this.topPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.topPanel.Controls.Add(this.editGroupBox);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "Panel1";
			this.topPanel.Size = new System.Drawing.Size(592, 167);
			this.topPanel.TabIndex = 2;
			// 
			// GroupBox2
			// 
			this.editGroupBox.Controls.Add(this.createNewButton);
			this.editGroupBox.Controls.Add(this.passwordTextBox);
			this.editGroupBox.Controls.Add(this.fileNameTextBox);
			this.editGroupBox.Controls.Add(this.browseButton);
			this.editGroupBox.Controls.Add(this.passwordLabel);
			this.editGroupBox.Controls.Add(this.fileNameLabel);
			this.editGroupBox.Controls.Add(this.applicableLabel);
			this.editGroupBox.ForeColor = System.Drawing.Color.Blue;
			this.editGroupBox.Location = new System.Drawing.Point(14, 3);
			this.editGroupBox.Name = "GroupBox2";
			this.editGroupBox.Size = new System.Drawing.Size(567, 150);
			this.editGroupBox.TabIndex = 3;
			this.editGroupBox.TabStop = false;
			this.editGroupBox.Text = OZ.R(412904);
			// 
			// TextBox2
			// 
			this.passwordTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.passwordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.passwordTextBox.Location = new System.Drawing.Point(105, 87);
			this.passwordTextBox.Name = "TextBox2";
			this.passwordTextBox.PasswordChar = '#';
			this.passwordTextBox.Size = new System.Drawing.Size(146, 20);
			this.passwordTextBox.TabIndex = 3;
			// 
			// TextBox1
			// 
			this.fileNameTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.fileNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fileNameTextBox.Enabled = false;
			this.fileNameTextBox.Location = new System.Drawing.Point(105, 58);
			this.fileNameTextBox.Name = "TextBox1";
			this.fileNameTextBox.Size = new System.Drawing.Size(385, 20);
			this.fileNameTextBox.TabIndex = 0;
			// 
			// Label5
			// 
			this.passwordLabel.AutoSize = true;
			this.passwordLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.passwordLabel.Location = new System.Drawing.Point(7, 89);
			this.passwordLabel.Name = "Label5";
			this.passwordLabel.Size = new System.Drawing.Size(97, 13);
			this.passwordLabel.TabIndex = 4;
			this.passwordLabel.Text = "Password (optional)";
			// 
			// Label4
			// 
			this.fileNameLabel.AutoSize = true;
			this.fileNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fileNameLabel.Location = new System.Drawing.Point(7, 60);
			this.fileNameLabel.Name = "Label4";
			this.fileNameLabel.Size = new System.Drawing.Size(101, 13);
			this.fileNameLabel.TabIndex = 2;
			this.fileNameLabel.Text = OZ.R(413084);
			// 
			// Label1
			// 
			this.applicableLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.applicableLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.applicableLabel.Location = new System.Drawing.Point(7, 16);
			this.applicableLabel.Name = "Label1";
			this.applicableLabel.Size = new System.Drawing.Size(545, 44);
			this.applicableLabel.TabIndex = 8;
			this.applicableLabel.Text = "Applicable to <year> Tax Forms and Schedules - <g>";
			// 
			// SplitContainer1
			// 
			this.splitContainer.IsSplitterFixed = true;
			this.splitContainer.Location = new System.Drawing.Point(0, 82);
			this.splitContainer.Name = "SplitContainer1";
			this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// SplitContainer1.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.topPanel);
			// 
			// SplitContainer1.Panel2
			// 
			this.splitContainer.Panel2.AutoScroll = true;
			this.splitContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer.Panel2.Controls.Add(this.screen);
			this.splitContainer.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.SplitContainerPanel2_Paint);
			this.splitContainer.Size = new System.Drawing.Size(592, 569);
			this.splitContainer.SplitterDistance = 167;
			this.splitContainer.SplitterWidth = 1;
			this.splitContainer.TabIndex = 4;
			// 
			// OpenFileDialog1
			// 
			this.openFileDialog.FileName = "OpenFileDialog1";
			// 
			// GroupBox1
			// 
			this.createGroupBox.Controls.Add(this.createLabel);
			this.createGroupBox.Controls.Add(this.createFromPriorYearButton);
			this.createGroupBox.ForeColor = System.Drawing.Color.Blue;
			this.createGroupBox.Location = new System.Drawing.Point(12, 12);
			this.createGroupBox.Name = "GroupBox1";
			this.createGroupBox.Size = new System.Drawing.Size(570, 63);
			this.createGroupBox.TabIndex = 6;
			this.createGroupBox.TabStop = false;
			this.createGroupBox.Text = OZ.R(413465);
			// 
			// Label9
			// 
			this.createLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.createLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.createLabel.Location = new System.Drawing.Point(13, 16);
			this.createLabel.Name = "Label9";
			this.createLabel.Size = new System.Drawing.Size(369, 44);
			this.createLabel.TabIndex = 9;
			this.createLabel.Text = OZ.R(413542);
			// 
			// CreateNewToggleButton
			// 
			this.createFromPriorYearButton.RS = System.Drawing.Color.FromArgb(0, 64, 64);
			this.createFromPriorYearButton.AS = System.Drawing.Color.Black;
			this.createFromPriorYearButton.ZS = System.Drawing.Color.Red;
			this.createFromPriorYearButton.KS = System.Drawing.Color.White;
			this.createFromPriorYearButton.Location = new System.Drawing.Point(388, 19);
			this.createFromPriorYearButton.Name = "CreateNewToggleButton";
			this.createFromPriorYearButton.Size = new System.Drawing.Size(176, 30);
			this.createFromPriorYearButton.TabIndex = 2;
			this.createFromPriorYearButton.Text = OZ.R(413784);
			this.createFromPriorYearButton.Click += new System.EventHandler(this.CreateFromPriorYearButton_Click);
			// 
			// OkCancel1
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 657);
			this.okCancel.Name = "OkCancel1";
			this.okCancel.Size = new System.Drawing.Size(592, 46);
			this.okCancel.TabIndex = 5;
			this.okCancel.OK_Click += new System.EventHandler(this.OkCancel_OK_Click);
			this.okCancel.Cancel_Click += new System.EventHandler(this.OkCancel_Cancel_Click);
			// 
			// Browse5
			// 
			this.createNewButton.RS = System.Drawing.Color.FromArgb(0, 64, 64);
			this.createNewButton.AS = System.Drawing.Color.Black;
			this.createNewButton.ZS = System.Drawing.Color.Red;
			this.createNewButton.KS = System.Drawing.Color.White;
			this.createNewButton.Location = new System.Drawing.Point(105, 113);
			this.createNewButton.Name = "Browse5";
			this.createNewButton.Size = new System.Drawing.Size(146, 32);
			this.createNewButton.TabIndex = 7;
			this.createNewButton.Text = "Create New";
			this.createNewButton.Click += new System.EventHandler(this.CreateNewButton_Click);
			// 
			// Browse1
			// 
			this.browseButton.RS = System.Drawing.Color.FromArgb(0, 64, 64);
			this.browseButton.AS = System.Drawing.Color.Black;
			this.browseButton.ZS = System.Drawing.Color.Red;
			this.browseButton.KS = System.Drawing.Color.White;
			this.browseButton.Location = new System.Drawing.Point(496, 55);
			this.browseButton.Name = "Browse1";
			this.browseButton.Size = new System.Drawing.Size(65, 23);
			this.browseButton.TabIndex = 1;
			this.browseButton.Text = "Browse...";
			this.browseButton.Click += new System.EventHandler(this.BrowseButton_Click);
			// 
			// oScreen1
			// 
			this.screen.BackColor = System.Drawing.SystemColors.Control;
			this.screen.Location = new System.Drawing.Point(15, 5);
			this.screen.Name = "oScreen1";
			this.screen.Size = new System.Drawing.Size(552, 390);
			this.screen.TabIndex = 3;
			// 
			// Form3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 703);
			this.Controls.Add(this.createGroupBox);
			this.Controls.Add(this.okCancel);
			this.Controls.Add(this.splitContainer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Form3";
			this.Text = "ZenleRex 2019 Software";
			this.topPanel.ResumeLayout(false);
			this.editGroupBox.ResumeLayout(false);
			this.editGroupBox.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.createGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
