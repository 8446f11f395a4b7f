/*
 * A dialog of the same shape as CG, with fewer fields. OnLoad fills a read-only box from the sum
 * of two ZK lookups and an editable box from MK. OnTextChanged keeps a read-only total of both
 * boxes. OnOKSalesButton writes the editable value and the total to the VIR object, then hides the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using ZenleRex;

namespace A
{
	public class VG : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the constructor; read in OnLoad and written in OnOKSalesButton.
		/// </summary>
		private VIR MyTax;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox TextBoxTobaccoExempt;
		private System.Windows.Forms.Label LabelTobaccoExempt;
		private System.Windows.Forms.Label LabelTotalSales;
		private System.Windows.Forms.TextBox TextBoxTotalSales;
		private System.Windows.Forms.Label label5;
		private OkCancel OK_Cancel_Button;
		private System.Windows.Forms.TextBox TextBoxCreditDSDIncluded;
		private CA HorizontalRule1;
		private CA HorizontalRule2;
		private CA HorizontalRule3;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Stores the reference only; values are read when the Load event fires.
		/// </summary>
		public VG(VIR MyTaxEx)
		{	
			InitializeComponent();
			ShowInTaskbar = false;
			MyTax = MyTaxEx;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// method with the editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.HorizontalRule1 = new CA();
			this.HorizontalRule2 = new CA();
			this.HorizontalRule3 = new CA();
			this.TextBoxTobaccoExempt = new System.Windows.Forms.TextBox();
			this.LabelTobaccoExempt = new System.Windows.Forms.Label();
			this.LabelTotalSales = new System.Windows.Forms.Label();
			this.TextBoxTotalSales = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TextBoxCreditDSDIncluded = new System.Windows.Forms.TextBox();
			this.OK_Cancel_Button = new ZenleRex.OkCancel();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.HorizontalRule3);
			this.groupBox1.Controls.Add(this.HorizontalRule2);
			this.groupBox1.Controls.Add(this.HorizontalRule1);
			this.groupBox1.Controls.Add(this.TextBoxTobaccoExempt);
			this.groupBox1.Controls.Add(this.LabelTobaccoExempt);
			this.groupBox1.Controls.Add(this.TextBoxTotalSales);
			this.groupBox1.Controls.Add(this.LabelTotalSales);
			this.groupBox1.Controls.Add(this.TextBoxCreditDSDIncluded);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox1.Location = new System.Drawing.Point(16, 8);
			this.groupBox1.Name = OZ.R(293);
			this.groupBox1.Size = new System.Drawing.Size(488, 144);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// HorizontalRule1
			// 
			this.HorizontalRule1.A = System.Drawing.Color.Black;
			this.HorizontalRule1.Location = new System.Drawing.Point(19, 43);
			this.HorizontalRule1.Name = OZ.R(308401);
			this.HorizontalRule1.Size = new System.Drawing.Size(305, 1);
			this.HorizontalRule1.TabIndex = 35;
			this.HorizontalRule1.Text = OZ.R(308401);
			// 
			// HorizontalRule2
			// 
			this.HorizontalRule2.A = System.Drawing.Color.Black;
			this.HorizontalRule2.Location = new System.Drawing.Point(19, 83);
			this.HorizontalRule2.Name = OZ.R(308215);
			this.HorizontalRule2.Size = new System.Drawing.Size(305, 1);
			this.HorizontalRule2.TabIndex = 36;
			this.HorizontalRule2.Text = OZ.R(308215);
			// 
			// HorizontalRule3
			// 
			this.HorizontalRule3.A = System.Drawing.Color.Black;
			this.HorizontalRule3.Location = new System.Drawing.Point(19, 131);
			this.HorizontalRule3.Name = OZ.R(308184);
			this.HorizontalRule3.Size = new System.Drawing.Size(305, 1);
			this.HorizontalRule3.TabIndex = 37;
			this.HorizontalRule3.Text = OZ.R(308184);
			// 
			// TextBoxTobaccoExempt
			// 
			this.TextBoxTobaccoExempt.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.TextBoxTobaccoExempt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxTobaccoExempt.Location = new System.Drawing.Point(336, 64);
			this.TextBoxTobaccoExempt.Name = OZ.R(315127);
			this.TextBoxTobaccoExempt.Size = new System.Drawing.Size(120, 20);
			this.TextBoxTobaccoExempt.TabIndex = 13;
			this.TextBoxTobaccoExempt.Text = OZ.R(6192);
			this.TextBoxTobaccoExempt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxTobaccoExempt.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.TextBoxTobaccoExempt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.TextBoxTobaccoExempt.Leave += new System.EventHandler(this.OnRangeLevel);
			// 
			// LabelTobaccoExempt
			// 
			this.LabelTobaccoExempt.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTobaccoExempt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelTobaccoExempt.Location = new System.Drawing.Point(16, 64);
			this.LabelTobaccoExempt.Name = OZ.R(317419);
			this.LabelTobaccoExempt.Size = new System.Drawing.Size(288, 23);
			this.LabelTobaccoExempt.TabIndex = 12;
			this.LabelTobaccoExempt.Text = OZ.R(11406);
			// 
			// LabelTotalSales
			// 
			this.LabelTotalSales.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTotalSales.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelTotalSales.Location = new System.Drawing.Point(16, 112);
			this.LabelTotalSales.Name = OZ.R(168191);
			this.LabelTotalSales.Size = new System.Drawing.Size(288, 23);
			this.LabelTotalSales.TabIndex = 6;
			this.LabelTotalSales.Text = OZ.R(130441);
			// 
			// TextBoxTotalSales
			// 
			this.TextBoxTotalSales.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxTotalSales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxTotalSales.Location = new System.Drawing.Point(336, 112);
			this.TextBoxTotalSales.Name = OZ.R(315207);
			this.TextBoxTotalSales.ReadOnly = true;
			this.TextBoxTotalSales.Size = new System.Drawing.Size(120, 20);
			this.TextBoxTotalSales.TabIndex = 7;
			this.TextBoxTotalSales.Text = OZ.R(6192);
			this.TextBoxTotalSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(16, 24);
			this.label5.Name = OZ.R(319117);
			this.label5.Size = new System.Drawing.Size(288, 23);
			this.label5.TabIndex = 0;
			this.label5.Text = OZ.R(319136);
			// 
			// TextBoxCreditDSDIncluded
			// 
			this.TextBoxCreditDSDIncluded.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxCreditDSDIncluded.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxCreditDSDIncluded.Location = new System.Drawing.Point(336, 24);
			this.TextBoxCreditDSDIncluded.Name = OZ.R(319088);
			this.TextBoxCreditDSDIncluded.ReadOnly = true;
			this.TextBoxCreditDSDIncluded.Size = new System.Drawing.Size(120, 20);
			this.TextBoxCreditDSDIncluded.TabIndex = 3;
			this.TextBoxCreditDSDIncluded.Text = OZ.R(6192);
			this.TextBoxCreditDSDIncluded.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxCreditDSDIncluded.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.TextBoxCreditDSDIncluded.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.TextBoxCreditDSDIncluded.Leave += new System.EventHandler(this.OnRangeLevel);
			// 
			// OK_Cancel_Button
			// 
			this.OK_Cancel_Button.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.OK_Cancel_Button.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OK_Cancel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.OK_Cancel_Button.Location = new System.Drawing.Point(0, 170);
			this.OK_Cancel_Button.Name = OZ.R(410);
			this.OK_Cancel_Button.Size = new System.Drawing.Size(522, 46);
			this.OK_Cancel_Button.TabIndex = 2;
			this.OK_Cancel_Button.OK_Click += new System.EventHandler(OnOKSalesButton);
			// 
			// VG
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(522, 216);
			this.Controls.Add(this.OK_Cancel_Button);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = OZ.R(135964);
			this.ShowInTaskbar = false;
			this.Text = OZ.R(319179);
			this.Load += new System.EventHandler(this.OnLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		//---Sum up the text Boxes
		private void OnTextChanged(object Sender, System.EventArgs E)
		{
			double Value = 0;

			try
			{
				// Recomputed from zero each time, with empty boxes counted as nothing. An
				// exception while reading leaves the previous total displayed.
				Value = 0;
				if (TextBoxCreditDSDIncluded.Text.Length != 0)
				{
					Value += QW.O(TextBoxCreditDSDIncluded.Text);
				}

				if (TextBoxTobaccoExempt.Text.Length != 0)
				{
					Value += QW.O(TextBoxTobaccoExempt.Text);
				}

				TextBoxTotalSales.Text = Value.ToString();
				if (TextBoxTotalSales.Text.IndexOf(OZ.R(22357)) == -1)
				{
					TextBoxTotalSales.Text = TextBoxTotalSales.Text + OZ.R(131589);
				}
			}
			catch(System.Exception)
			{
			}
		}

		//---Update the form and exit
		private void OnOKSalesButton(object Sender, System.EventArgs E)
		{
			double Value = 0;
      
			try
			{
				// Refreshes the total before it is stored below.
				OnTextChanged(Sender, E);
				Value = 0;
				//---Start HST Summary Section
				MyTax.ER(true);
				// Only the editable tobacco box is written between ER(true) and FA(); the
				// read-only box is never stored.
				if (TextBoxTobaccoExempt.Text.Length != 0)
				{
					Value = QW.O(TextBoxTobaccoExempt.Text);
					MyTax.GA(OZ.R(45220), OZ.R(319303), 0, Value);
				}
				MyTax.FA();

				//---Total Sales
				if (TextBoxTotalSales.Text.Length != 0)
				{
					// The total is written after FA(), outside the ER/FA pair.
					Value = QW.O(TextBoxTotalSales.Text);
					MyTax.GA(OZ.R(45220), OZ.R(157530), 0, Value);
				}
			}
			catch(System.Exception)
			{
				// FA also runs on failure, and the form hides either way.
				MyTax.FA();
			}
			this.Hide();
		}

		//---Data Entry Validation
		private void OnKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// A key is kept only when QW.K accepts the current text plus that key.
			TextBox SampleTextBox = sender as TextBox;

			if(SampleTextBox == null)
			{
				return;
			}
			//Check Sample Textbox field for valide entry
			if(QW.K(SampleTextBox.Text, e.KeyChar) == true)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		//---Track and reformat changes to the text Boxes
		private void OnRangeLevel(object sender, System.EventArgs e)
		{
			TextBox SampleTextBox = sender as TextBox;
			if (SampleTextBox == null)
			{
				return;
			}

			// An empty box receives OZ.R(6192) first, so the suffix check below always sees text.
			if (SampleTextBox.Text.Length == 0)
			{
				SampleTextBox.Text+=OZ.R(6192);
			} 
      
			// OZ.R(131589) is appended only when OZ.R(22357) is missing; each change raises
			// TextChanged and updates the total.
			if(SampleTextBox.Text.IndexOf(OZ.R(22357)) == -1)
			{
				if (SampleTextBox.Text.Length != 0)
				{
					SampleTextBox.Text+=OZ.R(131589);
				}
			}
		}

		//---Main Load Routine
		private void OnLoad(object sender, System.EventArgs e)
		{
			if (JIR.O == VFR.XGE_FRENCH)
			{ 
				this.SetFrenchLanguage();
			}
			// For example, lookups returning 12.5 and 7.5 give 20, which Convert.ToString renders
			// as "20".
			double Value = this.MyTax.ZK(OZ.R(68089), OZ.R(55692));
			Value = Value + this.MyTax.ZK(OZ.R(55677), OZ.R(319290));
			TextBoxCreditDSDIncluded.Text = System.Convert.ToString(Value);
			// This assignment and the one above each raise TextChanged, so the total is ready once
			// loading ends.
			TextBoxTobaccoExempt.Text = this.MyTax.MK(OZ.R(45220), OZ.R(319303)).ToString();
		}

		//---Set language to French------------------
		private void SetFrenchLanguage()
		{
			// Called from OnLoad. The total label is set to the same string InitializeComponent
			// already gave it.
			this.Text = OZ.R(318912);
			this.label5.Text = OZ.R(319027);
			this.LabelTobaccoExempt.Text = OZ.R(11129);
			this.LabelTotalSales.Text = OZ.R(130441);
		}
	} //class
} //namespace
