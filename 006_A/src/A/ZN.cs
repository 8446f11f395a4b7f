/*
 * A dialog edits a ratio stored in the VIR object passed to its constructor, using two radio
 * buttons or a typed value. FormLoad reads the stored kind and ratio through MK and either selects
 * a radio or fills the text box. The radio and text handlers keep each other in step. OnOkClick
 * checks a typed ratio against the range 0 to 1, passes a kind string and a number to GA for the
 * active choice, and hides the form.
 */
using STM;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace A
{
	public class ZN : System.Windows.Forms.Form
	{
		private VIR taxData;

		private System.Windows.Forms.GroupBox groupBox;

		private System.Windows.Forms.RadioButton fullRadio;

		private System.Windows.Forms.RadioButton noneRadio;

		private System.Windows.Forms.TextBox ratioText;

		private System.Windows.Forms.Label ratioLabel;

		private System.Windows.Forms.Label headerLabel;

		private ZenleRex.OkCancel okCancel;

		private CA separatorLine;

		private System.ComponentModel.Container components;

		public ZN(VIR taxData)
		{
			this.InitializeComponent();
			base.ShowInTaskbar = false;
			this.taxData = taxData;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.headerLabel = new System.Windows.Forms.Label();
			this.ratioText = new System.Windows.Forms.TextBox();
			this.noneRadio = new System.Windows.Forms.RadioButton();
			this.fullRadio = new System.Windows.Forms.RadioButton();
			this.ratioLabel = new System.Windows.Forms.Label();
			this.okCancel = new ZenleRex.OkCancel();
			this.separatorLine = new STM.CA();
			this.groupBox.SuspendLayout();
			base.SuspendLayout();
			this.groupBox.Controls.Add(this.separatorLine);
			this.groupBox.Controls.Add(this.headerLabel);
			this.groupBox.Controls.Add(this.ratioText);
			this.groupBox.Controls.Add(this.noneRadio);
			this.groupBox.Controls.Add(this.fullRadio);
			this.groupBox.Controls.Add(this.ratioLabel);
			this.groupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox.ForeColor = System.Drawing.Color.Blue;
			this.groupBox.Location = new System.Drawing.Point(16, 16);
			this.groupBox.Name = OZ.R(293);
			this.groupBox.Size = new System.Drawing.Size(480, 176);
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			this.headerLabel.Font = new System.Drawing.Font(OZ.R(6277), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.headerLabel.ForeColor = System.Drawing.Color.Black;
			this.headerLabel.Location = new System.Drawing.Point(8, 16);
			this.headerLabel.Name = OZ.R(7292);
			this.headerLabel.Size = new System.Drawing.Size(464, 23);
			this.headerLabel.TabIndex = 4;
			this.headerLabel.Text = OZ.R(475878);
			this.ratioText.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.ratioText.ForeColor = System.Drawing.Color.Black;
			this.ratioText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ratioText.Location = new System.Drawing.Point(368, 120);
			this.ratioText.MaxLength = 5;
			this.ratioText.Name = OZ.R(475981);
			this.ratioText.Size = new System.Drawing.Size(100, 20);
			this.ratioText.TabIndex = 2;
			this.ratioText.TextChanged += new System.EventHandler(this.OnRatioTextChanged);
			this.ratioText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnRatioKeyPress);
			this.noneRadio.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.noneRadio.Font = new System.Drawing.Font(OZ.R(6277), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.noneRadio.ForeColor = System.Drawing.Color.Black;
			this.noneRadio.Location = new System.Drawing.Point(11, 78);
			this.noneRadio.Name = OZ.R(475998);
			this.noneRadio.Size = new System.Drawing.Size(457, 34);
			this.noneRadio.TabIndex = 1;
			this.noneRadio.Text = OZ.R(476019);
			this.noneRadio.UseVisualStyleBackColor = false;
			this.noneRadio.CheckedChanged += new System.EventHandler(this.OnRadioCheckedChanged);
			this.fullRadio.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.fullRadio.Font = new System.Drawing.Font(OZ.R(6277), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.fullRadio.ForeColor = System.Drawing.Color.Black;
			this.fullRadio.Location = new System.Drawing.Point(11, 48);
			this.fullRadio.Name = OZ.R(476223);
			this.fullRadio.Size = new System.Drawing.Size(457, 24);
			this.fullRadio.TabIndex = 0;
			this.fullRadio.Text = OZ.R(476234);
			this.fullRadio.UseVisualStyleBackColor = false;
			this.fullRadio.CheckedChanged += new System.EventHandler(this.OnRadioCheckedChanged);
			this.ratioLabel.Font = new System.Drawing.Font(OZ.R(6277), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ratioLabel.ForeColor = System.Drawing.Color.Black;
			this.ratioLabel.Location = new System.Drawing.Point(8, 122);
			this.ratioLabel.Name = OZ.R(476380);
			this.ratioLabel.Size = new System.Drawing.Size(344, 23);
			this.ratioLabel.TabIndex = 3;
			this.ratioLabel.Text = OZ.R(476395);
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 218);
			this.okCancel.Name = OZ.R(410);
			this.okCancel.Size = new System.Drawing.Size(512, 46);
			this.okCancel.TabIndex = 1;
			this.okCancel.OK_Click += new System.EventHandler(this.OnOkClick);
			this.separatorLine.A = System.Drawing.Color.Black;
			this.separatorLine.Location = new System.Drawing.Point(11, 139);
			this.separatorLine.Name = OZ.R(308215);
			this.separatorLine.Size = new System.Drawing.Size(348, 1);
			this.separatorLine.TabIndex = 18;
			this.separatorLine.Text = OZ.R(308215);
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(512, 264);
			base.Controls.Add(this.okCancel);
			base.Controls.Add(this.groupBox);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			base.Name = OZ.R(476504);
			this.Text = OZ.R(476527);
			base.Load += new System.EventHandler(this.FormLoad);
			this.groupBox.ResumeLayout(false);
			this.groupBox.PerformLayout();
			base.ResumeLayout(false);
		}

		private void OnOkClick(object sender, System.EventArgs e)
		{
			// A typed value outside 0..1, such as 1.5, is reported through JJ and then selected.
			// Nothing is passed to GA and the form stays open, while 0.75 passes.
			if (this.ratioText.Text.Length != 0)
			{
				double ratio = QW.O(this.ratioText.Text);
				if (ratio < 0.0 || ratio > 1.0)
				{
					this.taxData.JJ(QAU.U, WAU.VEM, OZ.R(9200), OZ.R(476608));
					this.ratioText.Focus();
					this.ratioText.SelectAll();
					return;
				}
			}
			// This is overwritten only in the last branch, where neither radio is set and the box
			// is empty. That branch stores a ratio of 1.0.
			this.taxData.GA(OZ.R(46315), OZ.R(476615), OZ.R(6189));
			if (this.fullRadio.Checked)
			{
				this.taxData.GA(OZ.R(46315), OZ.R(476634), OZ.R(12637));
				this.taxData.GA(OZ.R(46315), OZ.R(476653), 1.0);
			}
			else if (this.noneRadio.Checked)
			{
				this.taxData.GA(OZ.R(46315), OZ.R(476634), OZ.R(12640));
				this.taxData.GA(OZ.R(46315), OZ.R(476653), 0.0);
			}
			else if (this.ratioText.Text.Length != 0)
			{
				this.taxData.GA(OZ.R(46315), OZ.R(476634), OZ.R(9200));
				this.taxData.GA(OZ.R(46315), OZ.R(476653), QW.O(this.ratioText.Text));
			}
			else
			{
				this.taxData.GA(OZ.R(46315), OZ.R(476634), OZ.R(9200));
				this.taxData.GA(OZ.R(46315), OZ.R(476653), 1.0);
				this.taxData.GA(OZ.R(46315), OZ.R(476615), OZ.R(9200));
			}
			this.Hide();
		}

		private void OnCancelClick(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Control keys such as Backspace always pass. An empty box accepts only '0' and a
		/// one-character box accepts only '.'. Every non-control key must also pass QW.K.
		/// </summary>
		private void OnRatioKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			System.Windows.Forms.TextBox textBox = sender as System.Windows.Forms.TextBox;
			if (textBox == null)
			{
				e.Handled = true;
			}
			if (char.IsControl(e.KeyChar))
			{
				e.Handled = false;
				return;
			}
			if (textBox.Text.Length == 0)
			{
				if (!e.KeyChar.Equals('0'))
				{
					e.Handled = true;
					return;
				}
			}
			else if (textBox.Text.Length == 1)
			{
				if (!e.KeyChar.Equals('.'))
				{
					e.Handled = true;
					return;
				}
			}
			if (QW.K(textBox.Text, e.KeyChar))
			{
				e.Handled = false;
				return;
			}
			e.Handled = true;
		}

		private void FormLoad(object sender, System.EventArgs e)
		{
			// The kind picks a radio. Otherwise the stored ratio is shown, unless it equals one of
			// two excluded strings.
			string kind = ((object)this.taxData.MK(OZ.R(46315), OZ.R(476634))).ToString();
			string storedRatio = ((object)this.taxData.MK(OZ.R(46315), OZ.R(476653))).ToString();
			this.ratioText.Text = OZ.R(9200);
			if (kind.Equals(OZ.R(12637)))
			{
				this.fullRadio.Checked = true;
			}
			else if (kind.Equals(OZ.R(12640)))
			{
				this.noneRadio.Checked = true;
			}
			else if (!storedRatio.Equals(OZ.R(476608)) && !storedRatio.Equals(OZ.R(12637)))
			{
				this.ratioText.Text = storedRatio;
			}
			// Captions and the title are replaced only when JIR.O is not VFR.S.
			if (JIR.O == VFR.S)
			{
				return;
			}
			this.fullRadio.Text = OZ.R(476672);
			this.noneRadio.Text = OZ.R(476842);
			this.ratioLabel.Text = OZ.R(477072);
			this.Text = OZ.R(120717);
			this.headerLabel.Text = OZ.R(477187);
		}

		/// <summary>
		/// Writes a marker text that OnRatioTextChanged recognises, so the radio stays checked.
		/// </summary>
		private void OnRadioCheckedChanged(object sender, System.EventArgs e)
		{
			if (this.fullRadio.Checked)
			{
				this.ratioText.Text = OZ.R(476608);
				return;
			}
			if (this.noneRadio.Checked)
			{
				this.ratioText.Text = OZ.R(6192);
			}
		}

		/// <summary>
		/// Any other text clears both radios, so OnOkClick falls through to the typed-ratio branch.
		/// </summary>
		private void OnRatioTextChanged(object sender, System.EventArgs e)
		{
			if (!this.ratioText.Text.Equals(OZ.R(476608)) && !this.ratioText.Text.Equals(OZ.R(6192)))
			{
				this.fullRadio.Checked = false;
				this.noneRadio.Checked = false;
			}
		}
	}
}
