/*
 * Collects a value C and an adjustment V through two text boxes. The properties and text boxes
 * keep each other in step. A setter formats a nonzero number with {0:n} or clears the box for 0.
 * Each TextChanged handler parses its box with QW.O and treats empty text as 0. The OK button
 * marks the result OK and hides the dialog, leaving both fields readable afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace A
{
	public class WO : System.Windows.Forms.Form
	{
		System.Windows.Forms.GroupBox groupBox;
		System.Windows.Forms.Label valueLabel;
		ZenleRex.OkCancel okCancel;
		System.Windows.Forms.TextBox valueTextBox;
		System.Windows.Forms.TextBox valueAdjTextBox;
		System.Windows.Forms.Label valueAdjLabel;
		private System.ComponentModel.Container components = null;
		double currentValue = 0;
		double valueAdjustment = 0;

		public WO()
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
			valueAdjTextBox = new System.Windows.Forms.TextBox();
			valueAdjLabel = new System.Windows.Forms.Label();
			valueTextBox = new System.Windows.Forms.TextBox();
			valueLabel = new System.Windows.Forms.Label();
			okCancel = new ZenleRex.OkCancel();
			groupBox.SuspendLayout();
			SuspendLayout();
			groupBox.Controls.Add(valueAdjTextBox);
			groupBox.Controls.Add(valueAdjLabel);
			groupBox.Controls.Add(valueTextBox);
			groupBox.Controls.Add(valueLabel);
			groupBox.Location = new System.Drawing.Point(16, 12);
			groupBox.Name = "S";
			groupBox.Size = new System.Drawing.Size(352, 124);
			groupBox.TabIndex = 0;
			groupBox.TabStop = false;
			// 
			// ValueAdjTB
			// 
			valueAdjTextBox.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			valueAdjTextBox.ForeColor = System.Drawing.Color.Black;
			valueAdjTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			valueAdjTextBox.Location = new System.Drawing.Point(243, 77);
			valueAdjTextBox.Name = "ValueAdjTB";
			valueAdjTextBox.Size = new System.Drawing.Size(103, 20);
			valueAdjTextBox.TabIndex = 6;
			valueAdjTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			valueAdjTextBox.TextChanged += new System.EventHandler(ValueAdjTextBox_TextChanged);
			// 
			// ValueAdjLabel
			// 
			valueAdjLabel.Location = new System.Drawing.Point(16, 79);
			valueAdjLabel.Name = "ValueAdjLabel";
			valueAdjLabel.Size = new System.Drawing.Size(280, 18);
			valueAdjLabel.TabIndex = 5;
			valueAdjLabel.Text = "Value Adjustment";
			// 
			// ValueTB
			// 
			valueTextBox.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			valueTextBox.ForeColor = System.Drawing.Color.Black;
			valueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			valueTextBox.Location = new System.Drawing.Point(243, 30);
			valueTextBox.Name = "ValueTB";
			valueTextBox.Size = new System.Drawing.Size(103, 20);
			valueTextBox.TabIndex = 4;
			valueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			valueTextBox.TextChanged += new System.EventHandler(ValueTextBox_TextChanged);
			// 
			// ValueLabel
			// 
			valueLabel.Location = new System.Drawing.Point(16, 32);
			valueLabel.Name = "ValueLabel";
			valueLabel.Size = new System.Drawing.Size(180, 18);
			valueLabel.TabIndex = 0;
			valueLabel.Text = "Value";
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
			// WO
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(384, 197);
			Controls.Add(okCancel);
			Controls.Add(groupBox);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			Name = "WO";
			ShowInTaskbar = false;
			Text = "Extraordinary Charges";
			Load += new System.EventHandler(this.WO_Load);
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			ResumeLayout(false);
		}

		private void WO_Load(object sender, System.EventArgs e)
		{
			// The two labels and the title change only when JIR.O is not default(VFR).
			if(JIR.O == default(VFR))
			{
				return;
			}
			valueLabel.Text = "Величина";
			valueAdjLabel.Text = "Корректировка на размер обложки";
			Text = "Дополнительные платежи";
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
				return valueAdjustment;
			}
			set
			{
				valueAdjustment = value;
				if(valueAdjustment != 0)
				{
					// Assigning Text fires ValueAdjTextBox_TextChanged, which overwrites
					// valueAdjustment with QW.O of the formatted string rather than keeping the
					// assigned double.
					valueAdjTextBox.Text = System.String.Format("{0:n}", valueAdjustment);
				}
				else
				{
					valueAdjTextBox.Text = "";
				}
			}
		}


		private void ValueTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Clearing the box yields 0, which matches the setter writing empty text for 0.
			if(valueTextBox.Text.Length != 0)
			{
				currentValue = QW.O(valueTextBox.Text);
			}
			else
			{
				currentValue = 0;
			}
		}


		private void ValueAdjTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if(valueAdjTextBox.Text.Length != 0)
			{
				valueAdjustment = QW.O(valueAdjTextBox.Text);
			}
			else
			{
				valueAdjustment = 0;
			}
		}
	}
}
