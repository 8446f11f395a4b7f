/*
 * Dialog holding two numbers, C and V, each mirrored in a text box. The setters write a nonzero
 * value formatted with {0:n} and write empty text for 0. The TextChanged handlers parse typed text
 * back with QW.O, and empty text gives 0. OK sets DialogResult to OK and hides the form so the
 * caller can read C and V.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace A
{
	public class VO : System.Windows.Forms.Form
	{
		System.Windows.Forms.GroupBox groupBox;
		System.Windows.Forms.Label valueLabel;
		ZenleRex.OkCancel okCancel;
		System.Windows.Forms.TextBox valueTextBox;
		System.Windows.Forms.TextBox adjustmentTextBox;
		System.Windows.Forms.Label adjustmentLabel;
		private System.ComponentModel.Container components = null;
		double currentValue = 0;
		double adjustment = 0;

		public VO()
		{
			InitializeComponent();
			ShowInTaskbar = false;
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			groupBox = new System.Windows.Forms.GroupBox();
			valueLabel = new System.Windows.Forms.Label();
			okCancel = new ZenleRex.OkCancel();
			valueTextBox = new System.Windows.Forms.TextBox();
			adjustmentLabel = new System.Windows.Forms.Label();
			adjustmentTextBox = new System.Windows.Forms.TextBox();
			groupBox.SuspendLayout();
			SuspendLayout();
			groupBox.Controls.Add(adjustmentTextBox);
			groupBox.Controls.Add(adjustmentLabel);
			groupBox.Controls.Add(valueTextBox);
			groupBox.Controls.Add(valueLabel);
			groupBox.Location = new System.Drawing.Point(16, 12);
			groupBox.Name = "S";
			groupBox.Size = new System.Drawing.Size(352, 124);
			groupBox.TabIndex = 0;
			groupBox.TabStop = false;
			// 
			// ValueLabel
			// 
			valueLabel.Location = new System.Drawing.Point(16, 32);
			valueLabel.Name = "ValueLabel";
			valueLabel.Size = new System.Drawing.Size(180, 18);
			valueLabel.TabIndex = 0;
			valueLabel.Text = "Sums pēc nodokļa";
			// 
			// WOkCancel
			// 
			okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			okCancel.Location = new System.Drawing.Point(0, 151);
			okCancel.Name = "WOkCancel";
			okCancel.Size = new System.Drawing.Size(384, 46);
			okCancel.TabIndex = 1;
			okCancel.OK_Click += new System.EventHandler(this.OkCancel_OKClick);
			// 
			// ValueTB
			// 
			valueTextBox.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			valueTextBox.ForeColor = System.Drawing.Color.Black;
			valueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			valueTextBox.Location = new System.Drawing.Point(223, 30);
			valueTextBox.Name = "ValueTB";
			valueTextBox.Size = new System.Drawing.Size(103, 20);
			valueTextBox.TabIndex = 4;
			valueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			valueTextBox.TextChanged += new System.EventHandler(ValueTextBox_TextChanged);
			// 
			// ValueLabel
			// 
			adjustmentLabel.Location = new System.Drawing.Point(16, 79);
			adjustmentLabel.Name = "ValueLabel";
			adjustmentLabel.Size = new System.Drawing.Size(180, 18);
			adjustmentLabel.TabIndex = 5;
			adjustmentLabel.Text = "Nokautēn nodokļia";
			// 
			// ValueTB
			// 
			adjustmentTextBox.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			adjustmentTextBox.ForeColor = System.Drawing.Color.Black;
			adjustmentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			adjustmentTextBox.Location = new System.Drawing.Point(223, 77);
			adjustmentTextBox.Name = "ValueTB";
			adjustmentTextBox.Size = new System.Drawing.Size(103, 20);
			adjustmentTextBox.TabIndex = 6;
			adjustmentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			adjustmentTextBox.TextChanged += new System.EventHandler(AdjustmentTextBox_TextChanged);
			// 
			// WO
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(384, 197);
			Controls.Add(okCancel);
			Controls.Add(groupBox);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			Name = "WO";
			ShowInTaskbar = false;
			Text = "Sums pie nodokļa";
			Load += new System.EventHandler(this.VO_Load);
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			ResumeLayout(false);
		}

		private void VO_Load(object sender, System.EventArgs e)
		{
			// The labels and title are replaced only when JIR.O differs from default(VFR).
			if(JIR.O == default(VFR))
			{
				return;
			}
			valueLabel.Text = "Sums pēc nodokļa";
			adjustmentLabel.Text = "Nokautēn nodokļia";
			Text = "Papildmaksājumi";
		}


		private void OkCancel_OKClick(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Hide();
		}


		public double C
		{
			get
			{
				return currentValue;
			}
			set
			{
				currentValue = value;
				if(currentValue != 0)
				{
					// Setting Text raises ValueTextBox_TextChanged, so currentValue ends up as
					// QW.O of the formatted text. For example, 1234.5 becomes "1,234.50" in an
					// en-US culture and is parsed back.
					valueTextBox.Text = System.String.Format("{0:n}", currentValue);
				}
				else
				{
					valueTextBox.Text = "";
				}
			}
		}


		public double V
		{
			get
			{
				return adjustment;
			}
			set
			{
				adjustment = value;
				if(adjustment != 0)
				{
					adjustmentTextBox.Text = System.String.Format("{0:n}", adjustment);
				}
				else
				{
					adjustmentTextBox.Text = "";
				}
			}
		}


		private void ValueTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if(valueTextBox.Text.Length != 0)
			{
				currentValue = QW.O(valueTextBox.Text);
			}
			else
			{
				currentValue = 0;
			}
		}


		private void AdjustmentTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if(adjustmentTextBox.Text.Length != 0)
			{
				adjustment = QW.O(adjustmentTextBox.Text);
			}
			else
			{
				adjustment = 0;
			}
		}
	}
}
