/*
 * A dialog that loads figures from the VIR object passed to its constructor into text boxes when
 * the form loads. While the user edits, it keeps a read-only total of four of those boxes up to
 * date. When OK is clicked, it writes the entries back to that object and then hides itself. Key
 * presses are filtered through QW.K, leaving a box normalises its text, and the commission figure
 * comes from a separate ZO dialog. OnLoad reads the shared VIR object and OnOKSalesButton writes
 * it, so edits reach it only when OK runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using ZenleRex;
using Crownwood.Magic.Controls;

namespace A
{
	public class CG : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the constructor; OnLoad and OnOKSalesButton both dereference it.
		/// </summary>
		private VIR MyTax;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox TextBoxPromo;
		private System.Windows.Forms.Label LabelPromo;
		private System.Windows.Forms.TextBox TextBoxFuel;
		private System.Windows.Forms.TextBox TextBoxHH;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TextBoxECommcerce;
		private System.Windows.Forms.Label LabelECommcerce;
		private System.Windows.Forms.TextBox TextBoxTobaccoExempt;
		private System.Windows.Forms.Label LabelTobaccoExempt;
		private System.Windows.Forms.Label LabelCreditDSDIncluded;
		private System.Windows.Forms.TextBox TextBoxTotalSales;
		private System.Windows.Forms.TextBox TextBoxCommision;
		private System.Windows.Forms.Label LabelTotalSales;
		private System.Windows.Forms.GroupBox groupBox2;
		private OkCancel OK_Cancel_Button;
		private Crownwood.Magic.Controls.GlassButton GlassButtonCommision;
		private CA HorizontalRule1;
		private CA HorizontalRule2;
		private CA HorizontalRule3;
		private CA HorizontalRule4;
		private CA HorizontalRule5;
		private CA HorizontalRule6;
		private CA HorizontalRule7;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only stores the reference; no values are read until the Load event runs OnLoad.
		/// </summary>
		public CG(VIR MyTaxEx)
		{	
			InitializeComponent();
			ShowInTaskbar = false;
			MyTax = MyTaxEx;
		}

		//---Set language to French------------------
		void SetFrenchLanguage()
		{
			// Runs from OnLoad, after InitializeComponent, so these captions replace the designer
			// texts.
			this.groupBox2.Text = OZ.R(317742);
			this.Text = OZ.R(317823);
			this.LabelECommcerce.Text = OZ.R(317886);
			this.LabelPromo.Text = OZ.R(316324);
			this.LabelCreditDSDIncluded.Text = OZ.R(316255);
			this.LabelTobaccoExempt.Text = OZ.R(318001);
			this.LabelTotalSales.Text = OZ.R(318124);
			this.GlassButtonCommision.Text = OZ.R(318183);
			this.label5.Text = OZ.R(130441);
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
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.HorizontalRule1 = new CA();
			this.HorizontalRule2 = new CA();
			this.HorizontalRule3 = new CA();
			this.HorizontalRule4 = new CA();
			this.HorizontalRule5 = new CA();
			this.GlassButtonCommision = new Crownwood.Magic.Controls.GlassButton();
			this.TextBoxCommision = new System.Windows.Forms.TextBox();
			this.TextBoxTobaccoExempt = new System.Windows.Forms.TextBox();
			this.LabelTobaccoExempt = new System.Windows.Forms.Label();
			this.LabelTotalSales = new System.Windows.Forms.Label();
			this.TextBoxHH = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TextBoxPromo = new System.Windows.Forms.TextBox();
			this.LabelPromo = new System.Windows.Forms.Label();
			this.LabelCreditDSDIncluded = new System.Windows.Forms.Label();
			this.LabelECommcerce = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.HorizontalRule6 = new CA();
			this.HorizontalRule7 = new CA();
			this.TextBoxECommcerce = new System.Windows.Forms.TextBox();
			this.TextBoxFuel = new System.Windows.Forms.TextBox();
			this.TextBoxTotalSales = new System.Windows.Forms.TextBox();
			this.OK_Cancel_Button = new ZenleRex.OkCancel();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.HorizontalRule1);
			this.groupBox1.Controls.Add(this.HorizontalRule2);
			this.groupBox1.Controls.Add(this.HorizontalRule3);
			this.groupBox1.Controls.Add(this.HorizontalRule4);
			this.groupBox1.Controls.Add(this.HorizontalRule5);
			this.groupBox1.Controls.Add(this.GlassButtonCommision);
			this.groupBox1.Controls.Add(this.TextBoxCommision);
			this.groupBox1.Controls.Add(this.TextBoxTotalSales);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.TextBoxHH);
			this.groupBox1.Controls.Add(this.TextBoxFuel);
			this.groupBox1.Controls.Add(this.TextBoxECommcerce);
			this.groupBox1.Controls.Add(this.LabelCreditDSDIncluded);
			this.groupBox1.Controls.Add(this.LabelPromo);
			this.groupBox1.Controls.Add(this.LabelECommcerce);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.ForeColor = System.Drawing.Color.Black;
			this.groupBox1.Location = new System.Drawing.Point(16, 12);
			this.groupBox1.Name = OZ.R(293);
			this.groupBox1.Size = new System.Drawing.Size(560, 336);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// HorizontalRule1
			// 
			this.HorizontalRule1.A = System.Drawing.Color.Black;
			this.HorizontalRule1.Location = new System.Drawing.Point(12, 317);
			this.HorizontalRule1.Name = OZ.R(308025);
			this.HorizontalRule1.Size = new System.Drawing.Size(401, 1);
			this.HorizontalRule1.TabIndex = 51;
			this.HorizontalRule1.Text = OZ.R(308025);
			// 
			// HorizontalRule2
			// 
			this.HorizontalRule2.A = System.Drawing.Color.Black;
			this.HorizontalRule2.Location = new System.Drawing.Point(15, 139);
			this.HorizontalRule2.Name = OZ.R(308370);
			this.HorizontalRule2.Size = new System.Drawing.Size(401, 1);
			this.HorizontalRule2.TabIndex = 50;
			this.HorizontalRule2.Text = OZ.R(308370);
			// 
			// HorizontalRule3
			// 
			this.HorizontalRule3.A = System.Drawing.Color.Black;
			this.HorizontalRule3.Location = new System.Drawing.Point(15, 107);
			this.HorizontalRule3.Name = OZ.R(308401);
			this.HorizontalRule3.Size = new System.Drawing.Size(401, 1);
			this.HorizontalRule3.TabIndex = 49;
			this.HorizontalRule3.Text = OZ.R(308401);
			// 
			// HorizontalRule4
			// 
			this.HorizontalRule4.A = System.Drawing.Color.Black;
			this.HorizontalRule4.Location = new System.Drawing.Point(15, 75);
			this.HorizontalRule4.Name = OZ.R(308947);
			this.HorizontalRule4.Size = new System.Drawing.Size(401, 1);
			this.HorizontalRule4.TabIndex = 48;
			this.HorizontalRule4.Text = OZ.R(308947);
			// 
			// HorizontalRule5
			// 
			this.HorizontalRule5.A = System.Drawing.Color.Black;
			this.HorizontalRule5.Location = new System.Drawing.Point(15, 43);
			this.HorizontalRule5.Name = OZ.R(308184);
			this.HorizontalRule5.Size = new System.Drawing.Size(401, 1);
			this.HorizontalRule5.TabIndex = 47;
			this.HorizontalRule5.Text = OZ.R(308184);
			// 
			// GlassButtonCommision
			// 
			this.GlassButtonCommision.BackColor = Color.Gray;
			this.GlassButtonCommision.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.GlassButtonCommision.ForeColor = System.Drawing.Color.Black;
			this.GlassButtonCommision.GlowColor = System.Drawing.Color.Red;
			this.GlassButtonCommision.Location = new System.Drawing.Point(18, 114);
			this.GlassButtonCommision.Name = OZ.R(318218);
			this.GlassButtonCommision.Size = new System.Drawing.Size(361, 24);
			this.GlassButtonCommision.TabIndex = 31;
			this.GlassButtonCommision.Text = OZ.R(318251);
			this.GlassButtonCommision.Click += new System.EventHandler(this.OnCommision);
			// 
			// TextBoxCommision
			// 
			this.TextBoxCommision.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxCommision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxCommision.Location = new System.Drawing.Point(423, 120);
			this.TextBoxCommision.Name = OZ.R(315127);
			this.TextBoxCommision.ReadOnly = true;
			this.TextBoxCommision.Size = new System.Drawing.Size(120, 20);
			this.TextBoxCommision.TabIndex = 13;
			this.TextBoxCommision.Text = OZ.R(6192);
			this.TextBoxCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxCommision.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.TextBoxCommision.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.TextBoxCommision.Leave += new System.EventHandler(this.OnRangeLevel);
			// 
			// TextBoxTotalSales
			// 
			this.TextBoxTotalSales.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxTotalSales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxTotalSales.Location = new System.Drawing.Point(420, 298);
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
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(12, 298);
			this.label5.Name = OZ.R(168191);
			this.label5.Size = new System.Drawing.Size(288, 23);
			this.label5.TabIndex = 6;
			this.label5.Text = OZ.R(130441);
			// 
			// LabelCreditDSDIncluded
			// 
			this.LabelCreditDSDIncluded.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCreditDSDIncluded.ForeColor = System.Drawing.Color.Black;
			this.LabelCreditDSDIncluded.Location = new System.Drawing.Point(15, 88);
			this.LabelCreditDSDIncluded.Name = OZ.R(317468);
			this.LabelCreditDSDIncluded.Size = new System.Drawing.Size(398, 23);
			this.LabelCreditDSDIncluded.TabIndex = 2;
			this.LabelCreditDSDIncluded.Text = OZ.R(317479);
			// 
			// TextBoxHH
			// 
			this.TextBoxHH.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxHH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxHH.Location = new System.Drawing.Point(423, 88);
			this.TextBoxHH.Name = OZ.R(317430);
			this.TextBoxHH.ReadOnly = true;
			this.TextBoxHH.Size = new System.Drawing.Size(120, 20);
			this.TextBoxHH.TabIndex = 5;
			this.TextBoxHH.Text = OZ.R(6192);
			this.TextBoxHH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxHH.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.TextBoxHH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.TextBoxHH.Leave += new System.EventHandler(this.OnRangeLevel);
			// 
			// TextBoxFuel
			// 
			this.TextBoxFuel.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxFuel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxFuel.Location = new System.Drawing.Point(423, 56);
			this.TextBoxFuel.Name = OZ.R(318312);
			this.TextBoxFuel.ReadOnly = true;
			this.TextBoxFuel.Size = new System.Drawing.Size(120, 20);
			this.TextBoxFuel.TabIndex = 4;
			this.TextBoxFuel.Text = OZ.R(6192);
			this.TextBoxFuel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxFuel.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.TextBoxFuel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.TextBoxFuel.Leave += new System.EventHandler(this.OnRangeLevel);
			// 
			// TextBoxECommcerce
			// 
			this.TextBoxECommcerce.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxECommcerce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxECommcerce.Location = new System.Drawing.Point(423, 24);
			this.TextBoxECommcerce.Name = OZ.R(315533);
			this.TextBoxECommcerce.ReadOnly = true;
			this.TextBoxECommcerce.Size = new System.Drawing.Size(120, 20);
			this.TextBoxECommcerce.TabIndex = 3;
			this.TextBoxECommcerce.Text = OZ.R(6192);
			this.TextBoxECommcerce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxECommcerce.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.TextBoxECommcerce.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.TextBoxECommcerce.Leave += new System.EventHandler(this.OnRangeLevel);
			// 
			// LabelPromo
			// 
			this.LabelPromo.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPromo.ForeColor = System.Drawing.Color.Black;
			this.LabelPromo.Location = new System.Drawing.Point(15, 56);
			this.LabelPromo.Name = OZ.R(318331);
			this.LabelPromo.Size = new System.Drawing.Size(398, 23);
			this.LabelPromo.TabIndex = 1;
			this.LabelPromo.Text = OZ.R(317376);
			// 
			// LabelECommcerce
			// 
			this.LabelECommcerce.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelECommcerce.ForeColor = System.Drawing.Color.Black;
			this.LabelECommcerce.Location = new System.Drawing.Point(15, 24);
			this.LabelECommcerce.Name = OZ.R(315440);
			this.LabelECommcerce.Size = new System.Drawing.Size(402, 23);
			this.LabelECommcerce.TabIndex = 0;
			this.LabelECommcerce.Text = OZ.R(318346);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.HorizontalRule6);
			this.groupBox2.Controls.Add(this.HorizontalRule7);
			this.groupBox2.Controls.Add(this.LabelTobaccoExempt);
			this.groupBox2.Controls.Add(this.TextBoxPromo);
			this.groupBox2.Controls.Add(this.LabelTotalSales);
			this.groupBox2.Controls.Add(this.TextBoxTobaccoExempt);
			this.groupBox2.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(18, 167);
			this.groupBox2.Name = OZ.R(318441);
			this.groupBox2.Size = new System.Drawing.Size(440, 100);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = OZ.R(318466);
			// 
			// HorizontalRule6
			// 
			this.HorizontalRule6.A = System.Drawing.Color.Black;
			this.HorizontalRule6.Location = new System.Drawing.Point(11, 55);
			this.HorizontalRule6.Name = OZ.R(308215);
			this.HorizontalRule6.Size = new System.Drawing.Size(289, 1);
			this.HorizontalRule6.TabIndex = 43;
			this.HorizontalRule6.Text = OZ.R(308215);
			// 
			// HorizontalRule7
			// 
			this.HorizontalRule7.A = System.Drawing.Color.Black;
			this.HorizontalRule7.Location = new System.Drawing.Point(11, 85);
			this.HorizontalRule7.Name = OZ.R(308091);
			this.HorizontalRule7.Size = new System.Drawing.Size(289, 1);
			this.HorizontalRule7.TabIndex = 42;
			this.HorizontalRule7.Text = OZ.R(308091);
			// 
			// LabelTobaccoExempt
			// 
			this.LabelTobaccoExempt.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTobaccoExempt.ForeColor = System.Drawing.Color.Black;
			this.LabelTobaccoExempt.Location = new System.Drawing.Point(8, 24);
			this.LabelTobaccoExempt.Name = OZ.R(318531);
			this.LabelTobaccoExempt.Size = new System.Drawing.Size(288, 32);
			this.LabelTobaccoExempt.TabIndex = 9;
			this.LabelTobaccoExempt.Text = OZ.R(318548);
			// 
			// TextBoxPromo
			// 
			this.TextBoxPromo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.TextBoxPromo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxPromo.ForeColor = System.Drawing.Color.Black;
			this.TextBoxPromo.Location = new System.Drawing.Point(312, 34);
			this.TextBoxPromo.Name = OZ.R(318645);
			this.TextBoxPromo.Size = new System.Drawing.Size(120, 22);
			this.TextBoxPromo.TabIndex = 8;
			this.TextBoxPromo.Text = OZ.R(6192);
			this.TextBoxPromo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxPromo.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.TextBoxPromo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.TextBoxPromo.Leave += new System.EventHandler(this.OnRangeLevel);
			// 
			// LabelTotalSales
			// 
			this.LabelTotalSales.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTotalSales.ForeColor = System.Drawing.Color.Black;
			this.LabelTotalSales.Location = new System.Drawing.Point(8, 64);
			this.LabelTotalSales.Name = OZ.R(318670);
			this.LabelTotalSales.Size = new System.Drawing.Size(292, 23);
			this.LabelTotalSales.TabIndex = 10;
			this.LabelTotalSales.Text = OZ.R(318689);
			// 
			// TextBoxTobaccoExempt
			// 
			this.TextBoxTobaccoExempt.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.TextBoxTobaccoExempt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxTobaccoExempt.ForeColor = System.Drawing.Color.Black;
			this.TextBoxTobaccoExempt.Location = new System.Drawing.Point(312, 64);
			this.TextBoxTobaccoExempt.Name = OZ.R(318732);
			this.TextBoxTobaccoExempt.Size = new System.Drawing.Size(120, 22);
			this.TextBoxTobaccoExempt.TabIndex = 11;
			this.TextBoxTobaccoExempt.Text = OZ.R(6192);
			this.TextBoxTobaccoExempt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;			
			this.TextBoxTobaccoExempt.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.TextBoxTobaccoExempt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
			this.TextBoxTobaccoExempt.Leave += new System.EventHandler(this.OnRangeLevel);
			// 
			// OK_Cancel_Button
			// 
			this.OK_Cancel_Button.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.OK_Cancel_Button.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OK_Cancel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.OK_Cancel_Button.Location = new System.Drawing.Point(0, 366);
			this.OK_Cancel_Button.Name = OZ.R(410);
			this.OK_Cancel_Button.Size = new System.Drawing.Size(589, 46);
			this.OK_Cancel_Button.TabIndex = 2;
			this.OK_Cancel_Button.OK_Click += new System.EventHandler(OnOKSalesButton);
			// 
			// CG
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(589, 412);
			this.Controls.Add(this.OK_Cancel_Button);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = OZ.R(135852);
			this.ShowInTaskbar = false;
			this.Text = OZ.R(318759);
			this.Load += new System.EventHandler(this.OnLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		//---Sum up the text Boxes
		private void OnTextChanged(object Sender, System.EventArgs E)
		{
			// The total is rebuilt from scratch on each change, so edit order never matters. Empty
			// boxes are skipped. The promo and tobacco boxes also raise this handler, but they are
			// not added.
			double Value = 0;
			double CommisionValue = 0;

			try
			{
				Value = 0;
				CommisionValue = 0;				
				if (TextBoxECommcerce.Text.Length != 0)
				{				
					Value += QW.O(TextBoxECommcerce.Text);
				}

				if (TextBoxFuel.Text.Length != 0)
				{
					Value += QW.O(TextBoxFuel.Text);
				}

				if (TextBoxHH.Text.Length != 0)
				{
					Value += QW.O(TextBoxHH.Text);
				}

				if (TextBoxCommision.Text.Length != 0)
				{
					CommisionValue = QW.O(TextBoxCommision.Text);
					Value += CommisionValue;
				}

				// If reading any box throws, execution never reaches here and the displayed total
				// keeps its previous text.
				TextBoxTotalSales.Text = Value.ToString();
				// The suffix is appended only when the formatted total lacks OZ.R(22357).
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
		private void OnOKSalesButton(object sender, System.EventArgs e)
		{
			double Value = 0;
      
			try
			{
				// Recomputes the total first so the value stored at the end matches the boxes as
				// they are now.
				OnTextChanged(sender, e);
				Value = 0;
				//---Start HST Summary Section
				MyTax.ER(true);
				// Each of these three boxes is written only when non-empty; an empty box makes no
				// GA call at all.
				if (TextBoxECommcerce.Text.Length != 0)
				{

					Value = QW.O(TextBoxECommcerce.Text);
					MyTax.GA(OZ.R(318816), OZ.R(315840), 0, Value);
				}
				if (TextBoxFuel.Text.Length != 0)
				{
					Value = QW.O(TextBoxFuel.Text);
					MyTax.GA(OZ.R(318816), OZ.R(315853), 0, Value);
				}
				if (TextBoxHH.Text.Length != 0)
				{
					Value = QW.O(TextBoxHH.Text);
					MyTax.GA(OZ.R(318816), OZ.R(315866), 0, Value);
				}
				MyTax.FA();
				//---Start Additional Calclulations Section
				Value = 0;
				// Unlike the three boxes above, promo and tobacco are always written, with 0 when
				// their box is empty.
				if (TextBoxPromo.Text.Length != 0)
				{
					Value = QW.O(TextBoxPromo.Text);
				}
				MyTax.GA(OZ.R(318816), OZ.R(318843), 0, Value);
				Value = 0;
				if (TextBoxTobaccoExempt.Text.Length != 0)
				{
					Value = QW.O(TextBoxTobaccoExempt.Text);
				}
				MyTax.GA(OZ.R(318816), OZ.R(318854), 0, Value);

				//---Total Sales
				if (TextBoxTotalSales.Text.Length != 0)
				{
					Value = QW.O(TextBoxTotalSales.Text);
					MyTax.GA(OZ.R(45180), OZ.R(318865), 0, Value);
				}
			}
			catch(System.Exception)
			{
				// On any exception, FA is still called after ER(true). Values written before the
				// failure are not undone, and the form still hides below.
				MyTax.FA();
			}
			// Hides rather than closes, so the instance and its control values stay alive for
			// whoever holds the form.
			this.Hide();
		}

		//---Data Entry Validation
		private void OnKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled to true drops the keystroke; QW.K receives the text before the key
			// is applied, plus the key itself.
			TextBox SampleTextBox = sender as TextBox;

			// Senders that are not TextBoxes return early, so their key stays unfiltered.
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
			// Runs when focus leaves a box. Each Text assignment here raises TextChanged, so the
			// total refreshes as the text is normalised.
			TextBox SampleTextBox = sender as TextBox;
			if (SampleTextBox == null)
			{
				return;
			}

			// An empty box first gets OZ.R(6192), the same text every box starts with, so the
			// Length check below then always passes.
			if (SampleTextBox.Text.Length == 0)
			{
				SampleTextBox.Text+=OZ.R(6192);
			} 
      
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
			// The language is switched before any values are filled in.
			if (JIR.O == VFR.XGE_FRENCH)
			{ 
				this.SetFrenchLanguage();
			}
			QW.A(GlassButtonCommision);
			// Shows the difference of two UK lookups under the same first key; for example, 100
			// and 20 give QW.T(80).
			TextBoxECommcerce.Text = QW.T(this.MyTax.UK(OZ.R(318816), OZ.R(315840)) - this.MyTax.UK(OZ.R(318816), OZ.R(318880)));
			TextBoxFuel.Text = this.MyTax.MK(OZ.R(318816), OZ.R(315853)).ToString();
			TextBoxHH.Text = this.MyTax.MK(OZ.R(318816), OZ.R(315866)).ToString();
			TextBoxPromo.Text = this.MyTax.MK(OZ.R(318816), OZ.R(318843)).ToString();
			TextBoxTobaccoExempt.Text = this.MyTax.MK(OZ.R(318816), OZ.R(318854)).ToString();

			// Every assignment above raises TextChanged, so the total is refreshed after each one
			// and is complete once this line runs.
			TextBoxCommision.Text = this.MyTax.MK(OZ.R(318816), OZ.R(315879)).ToString();

		}

		/// <summary>
		/// Opens a ZO dialog seeded with the button caption minus OZ.R(58417). Only an OK result
		/// copies its A value, formatted by QW.T, into the read-only commission box, which then
		/// refreshes the total.
		/// </summary>
		private void OnCommision(object sender, System.EventArgs e)
		{
			ZO Commission = new ZO(OZ.R(318893));
			Commission.K = (GlassButtonCommision.Text.Replace(OZ.R(58417), ""));
			if(Commission.ShowDialog(this) == DialogResult.OK)
			{
				TextBoxCommision.Text = QW.T(Commission.A);
			}
		}
	} //class
} //namespace
