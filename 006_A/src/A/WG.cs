/*
 * A Windows Forms dialog that shows two read-only amounts and lets the user edit three others. The
 * three editable boxes share one set of key, leave and text-changed handlers. Callers fill the
 * read-only boxes through the UI and RI setters, and preset or read the editable amounts through
 * E, FI and II, which convert between text and double via QW. On load, a placeholder in two labels
 * is replaced, and when JIR.O equals VFR.O every caption is swapped for alternate text.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
//using RayForm;
using ZenleRex;
using TaxFormGraphics;
using TaxEngine;
//using MenuFrame;
//using NewFilingChecklistNamespace;
//using ParkwayTax;
//using RenderingEngine;
//using Accounts;
//using Helper2;
//using ImageAndCode;
//using Lexx;
//using ZENLEREXRES;

namespace A
{
	public class WG : Form
	{
		private GroupBox pensionGroupBox;
		private Label firstAmountLabel;
		private Label secondAmountLabel;
		private TextBox pensionAmountTextBox;
		private ZenleRex.OkCancel okCancel;
		private TextBox secondAmountTextBox;
		private TextBox firstAmountTextBox;
		private Label pensionAmountLabel;
		private TextBox smallAmountTextBox;
		private Label smallAmountLabel;
		private Label thirdAmountLabel;
		private TextBox thirdAmountTextBox;

		private System.ComponentModel.Container components;

		public WG()
		{
			this.InitializeComponent();
			this.ShowInTaskbar = false;
		}

		private void ApplyAlternateLanguageText()
		{
			this.pensionGroupBox.Text = OZ.R(310693);
			this.secondAmountLabel.Text = OZ.R(310897);
			this.thirdAmountLabel.Text = OZ.R(311045) + 2019.ToString() + OZ.R(311177);
			// The form caption and the group box share this string, which overwrites the group box
			// text set above.
			this.Text = (this.pensionGroupBox.Text = OZ.R(311246));
			this.pensionAmountLabel.Text = OZ.R(311359);
			this.smallAmountLabel.Text = OZ.R(311486);
			this.firstAmountLabel.Text = OZ.R(311710);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pensionGroupBox = new GroupBox();
			this.thirdAmountLabel = new Label();
			this.thirdAmountTextBox = new TextBox();
			this.smallAmountTextBox = new TextBox();
			this.smallAmountLabel = new Label();
			this.pensionAmountLabel = new Label();
			this.secondAmountTextBox = new TextBox();
			this.firstAmountTextBox = new TextBox();
			this.pensionAmountTextBox = new TextBox();
			this.secondAmountLabel = new Label();
			this.firstAmountLabel = new Label();
			this.okCancel = new ZenleRex.OkCancel();
			this.pensionGroupBox.SuspendLayout();
			base.SuspendLayout();
			this.pensionGroupBox.Controls.Add(this.thirdAmountLabel);
			this.pensionGroupBox.Controls.Add(this.thirdAmountTextBox);
			this.pensionGroupBox.Controls.Add(this.smallAmountTextBox);
			this.pensionGroupBox.Controls.Add(this.smallAmountLabel);
			this.pensionGroupBox.Controls.Add(this.pensionAmountLabel);
			this.pensionGroupBox.Controls.Add(this.secondAmountTextBox);
			this.pensionGroupBox.Controls.Add(this.firstAmountTextBox);
			this.pensionGroupBox.Controls.Add(this.pensionAmountTextBox);
			this.pensionGroupBox.Controls.Add(this.secondAmountLabel);
			this.pensionGroupBox.Controls.Add(this.firstAmountLabel);
			this.pensionGroupBox.FlatStyle = FlatStyle.System;
			this.pensionGroupBox.Font = new Font(OZ.R(6277), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pensionGroupBox.ForeColor = SystemColors.WindowText;
			this.pensionGroupBox.Location = new Point(16, 16);
			this.pensionGroupBox.Name = OZ.R(311918);
			this.pensionGroupBox.Size = new Size(673, 311);
			this.pensionGroupBox.TabIndex = 0;
			this.pensionGroupBox.TabStop = false;
			this.pensionGroupBox.Text = OZ.R(311945);
			this.thirdAmountLabel.FlatStyle = FlatStyle.System;
			this.thirdAmountLabel.Location = new Point(16, 130);
			this.thirdAmountLabel.Name = OZ.R(7220);
			this.thirdAmountLabel.Size = new Size(495, 35);
			this.thirdAmountLabel.TabIndex = 10;
			this.thirdAmountLabel.Text = OZ.R(312020);
			this.thirdAmountTextBox.BackColor = Color.FromArgb(255, 247, 135);
			this.thirdAmountTextBox.ForeColor = Color.Black;
			this.thirdAmountTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.thirdAmountTextBox.Location = new Point(547, 128);
			this.thirdAmountTextBox.MaxLength = 12;
			this.thirdAmountTextBox.Name = OZ.R(308887);
			this.thirdAmountTextBox.Size = new Size(120, 22);
			this.thirdAmountTextBox.TabIndex = 9;
			this.thirdAmountTextBox.TextAlign = HorizontalAlignment.Right;
			this.thirdAmountTextBox.TextChanged += new EventHandler(this.AmountTextBox_TextChanged);
			this.thirdAmountTextBox.KeyPress += new KeyPressEventHandler(this.AmountTextBox_KeyPress);
			this.thirdAmountTextBox.Leave += new EventHandler(this.AmountTextBox_Leave);
			this.smallAmountTextBox.BackColor = Color.FromArgb(255, 247, 135);
			this.smallAmountTextBox.ForeColor = Color.Black;
			this.smallAmountTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.smallAmountTextBox.Location = new Point(547, 231);
			this.smallAmountTextBox.MaxLength = 12;
			this.smallAmountTextBox.Name = OZ.R(312232);
			this.smallAmountTextBox.Size = new Size(120, 22);
			this.smallAmountTextBox.TabIndex = 8;
			this.smallAmountTextBox.TextAlign = HorizontalAlignment.Right;
			this.smallAmountTextBox.TextChanged += new EventHandler(this.AmountTextBox_TextChanged);
			this.smallAmountTextBox.KeyPress += new KeyPressEventHandler(this.AmountTextBox_KeyPress);
			this.smallAmountTextBox.Leave += new EventHandler(this.AmountTextBox_Leave);
			this.smallAmountLabel.FlatStyle = FlatStyle.System;
			this.smallAmountLabel.Location = new Point(16, 233);
			this.smallAmountLabel.Name = OZ.R(7233);
			this.smallAmountLabel.Size = new Size(495, 58);
			this.smallAmountLabel.TabIndex = 7;
			this.smallAmountLabel.Text = OZ.R(312257);
			this.pensionAmountLabel.FlatStyle = FlatStyle.System;
			this.pensionAmountLabel.Location = new Point(16, 179);
			this.pensionAmountLabel.Name = OZ.R(7292);
			this.pensionAmountLabel.Size = new Size(495, 35);
			this.pensionAmountLabel.TabIndex = 6;
			this.pensionAmountLabel.Text = OZ.R(312519);
			this.secondAmountTextBox.BackColor = SystemColors.Window;
			this.secondAmountTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.secondAmountTextBox.Location = new Point(547, 83);
			this.secondAmountTextBox.MaxLength = 12;
			this.secondAmountTextBox.Name = OZ.R(312638);
			this.secondAmountTextBox.ReadOnly = true;
			this.secondAmountTextBox.Size = new Size(120, 22);
			this.secondAmountTextBox.TabIndex = 5;
			this.secondAmountTextBox.TextAlign = HorizontalAlignment.Right;
			this.firstAmountTextBox.BackColor = SystemColors.Window;
			this.firstAmountTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.firstAmountTextBox.Location = new Point(547, 31);
			this.firstAmountTextBox.MaxLength = 12;
			this.firstAmountTextBox.Name = OZ.R(312659);
			this.firstAmountTextBox.ReadOnly = true;
			this.firstAmountTextBox.Size = new Size(120, 22);
			this.firstAmountTextBox.TabIndex = 4;
			this.firstAmountTextBox.TextAlign = HorizontalAlignment.Right;
			this.pensionAmountTextBox.BackColor = Color.FromArgb(255, 247, 135);
			this.pensionAmountTextBox.ForeColor = Color.Black;
			this.pensionAmountTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.pensionAmountTextBox.Location = new Point(547, 177);
			this.pensionAmountTextBox.MaxLength = 12;
			this.pensionAmountTextBox.Name = OZ.R(312684);
			this.pensionAmountTextBox.Size = new Size(120, 22);
			this.pensionAmountTextBox.TabIndex = 2;
			this.pensionAmountTextBox.TextAlign = HorizontalAlignment.Right;
			this.pensionAmountTextBox.TextChanged += new EventHandler(this.AmountTextBox_TextChanged);
			this.pensionAmountTextBox.KeyPress += new KeyPressEventHandler(this.AmountTextBox_KeyPress);
			this.pensionAmountTextBox.Leave += new EventHandler(this.AmountTextBox_Leave);
			this.secondAmountLabel.FlatStyle = FlatStyle.System;
			this.secondAmountLabel.Location = new Point(16, 85);
			this.secondAmountLabel.Name = OZ.R(312709);
			this.secondAmountLabel.Size = new Size(495, 35);
			this.secondAmountLabel.TabIndex = 1;
			this.secondAmountLabel.Text = OZ.R(312736);
			this.firstAmountLabel.FlatStyle = FlatStyle.System;
			this.firstAmountLabel.Location = new Point(16, 33);
			this.firstAmountLabel.Name = OZ.R(312888);
			this.firstAmountLabel.Size = new Size(525, 41);
			this.firstAmountLabel.TabIndex = 0;
			this.firstAmountLabel.Text = OZ.R(312911);
			this.okCancel.BackColor = Color.DeepSkyBlue;
			this.okCancel.BorderStyle = BorderStyle.FixedSingle;
			this.okCancel.Dock = DockStyle.Bottom;
			this.okCancel.Location = new Point(0, 333);
			this.okCancel.Name = OZ.R(410);
			this.okCancel.Size = new Size(701, 46);
			this.okCancel.TabIndex = 1;
			this.okCancel.OK_Click += new EventHandler(this.OkCancel_OkClick);
			this.okCancel.Load += new EventHandler(this.OkCancel_Load);
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(701, 379);
			this.Controls.Add(this.okCancel);
			this.Controls.Add(this.pensionGroupBox);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = OZ.R(313085);
			this.ShowInTaskbar = false;
			this.Text = OZ.R(313128);
			this.Load += new EventHandler(this.WG_Load);
			this.pensionGroupBox.ResumeLayout(false);
			this.pensionGroupBox.PerformLayout();
			base.ResumeLayout(false);
		}

		private bool IsZero(double value)
		{
			return value > -1E-06 && value < 1E-06;
		}

		private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox textBox = sender as TextBox;
			if(textBox == null)
			{
			}
			else
			{
				// QW.K judges the pressed character against the current text; setting Handled to
				// true drops the key.
				if(QW.K(textBox.Text, e.KeyChar))
				{
					e.Handled = false;
				}
				else
				{
					e.Handled = true;
				}
			}
		}

		private void AmountTextBox_Leave(object sender, EventArgs e)
		{
			TextBox textBox = sender as TextBox;
			if(textBox == null)
			{
			}
			else
			{
				// An empty box first gets a default string, and the check below then reads the
				// updated Text.
				if(textBox.Text.Length == 0)
				{
					textBox.Text += OZ.R(6192);
				}
				// If the marker string is absent from non-empty text, a suffix is appended once.
				if(textBox.Text.IndexOf(OZ.R(22357)) == -1)
				{
					if(textBox.Text.Length != 0)
					{
						textBox.Text += OZ.R(131589);
					}
				}
			}
		}

		public double E
		{
			get
			{
				// An empty box reads as 0.0, so QW.O never receives empty text.
				if(this.pensionAmountTextBox.Text.Length != 0)
				{
					return QW.O(this.pensionAmountTextBox.Text);
				}
				return 0.0;
			}
			set
			{
				this.pensionAmountTextBox.Text = QW.T(value);
			}
		}

		public double FI
		{
			get
			{
				if(this.smallAmountTextBox.Text.Length != 0)
				{
					return QW.O(this.smallAmountTextBox.Text);
				}
				return 0.0;
			}
			set
			{
				this.smallAmountTextBox.Text = QW.T(value);
			}
		}

		public double II
		{
			get
			{
				if(this.thirdAmountTextBox.Text.Length != 0)
				{
					return QW.O(this.thirdAmountTextBox.Text);
				}
				return 0.0;
			}
			set
			{
				this.thirdAmountTextBox.Text = QW.T(value);
			}
		}

		/// <summary>
		/// Write-only, and it feeds a read-only box.
		/// </summary>
		public double UI
		{
			set
			{
				this.firstAmountTextBox.Text = QW.T(value);
			}
		}

		public double RI
		{
			set
			{
				this.secondAmountTextBox.Text = QW.T(value);
			}
		}

		private void WG_Load(object sender, EventArgs e)
		{
			this.secondAmountLabel.Text = this.secondAmountLabel.Text.Replace(OZ.R(164744), OZ.R(26242));
			this.thirdAmountLabel.Text = this.thirdAmountLabel.Text.Replace(OZ.R(164744), Convert.ToString(2019));
			// Runs after the replacements above and overwrites both labels; the alternate third
			// label builds the year in directly.
			if(JIR.O == VFR.O)
			{
				this.ApplyAlternateLanguageText();
			}
		}

		private void OkCancel_OkClick(object sender, EventArgs e)
		{
			// Hiding rather than closing keeps the amounts readable through the properties.
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void AmountTextBox_TextChanged(object sender, EventArgs e)
		{
		}

		private void OkCancel_Load(object sender, EventArgs e)
		{
		}
	}
}
