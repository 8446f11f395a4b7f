/*
 * Shows a bar with OK and Cancel buttons, or a single Done button, for the Form it sits on, and
 * reports the choice by setting that form's DialogResult. The constructor builds the controls
 * through Initialize and starts in two-button mode, and the SingleButton setter later swaps which
 * buttons are visible. Each click handler finds the parent Form, sets OK or Cancel on it and hides
 * it. For OK and Cancel, subscribing to OK_Click or Cancel_Click sets a flag that stops the hide,
 * so the subscriber decides what happens next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using A;

namespace ZenleRex
    {
	public class OkCancel : System.Windows.Forms.UserControl
        {
		private System.ComponentModel.IContainer components;
		private GlassPanel glassPanel1;
		private NiceButton okButton;
		private NiceButton cancelButton;
		private NiceButton doneButton;
		/// <summary>
		/// When true, a Cancel click still sets DialogResult but leaves the parent form visible; it
		/// becomes true once a Cancel_Click handler is added.
		/// </summary>
		private bool cancel_hide = false;
		/// <summary>
		/// When true, an OK click sets DialogResult but does not hide the parent form; it is set by
		/// adding an OK_Click handler or by assigning OkHandled.
		/// </summary>
		private bool ok_hide  = false;
		/// <summary>
		/// Holds the last SingleButton value; false means OK and Cancel are shown and Done is
		/// hidden.
		/// </summary>
		private bool single_button  = false;

		public OkCancel()
		{
			ok_hide = cancel_hide =  false;
			// Initialize must run first because it creates the buttons that the lines below
			// dereference.
			Initialize();
			if (Tw.Default== TaxFormGraphics.Distro.Drake)
				cancelButton.Text = LR.getString("CANCEL");
			// single_button still holds its initial false here, so OK and Cancel start visible and
			// Done starts hidden until SingleButton is assigned.
			if (single_button == false)
				{
				doneButton.Visible = false;
				okButton.Visible = true;
				cancelButton.Visible = true;
				}
			else
				{
				doneButton.Visible = true;
				okButton.Visible = false;
				cancelButton.Visible = false;
				}


		}

		public bool OkHandled
			{
			set
				{
				ok_hide = true;
				}
			}


		public bool OkEnabled
			{
			set
				{
				this.okButton.Enabled = value;
				}
			}
	
		public bool DoneEnabled
			{
			set
				{
				this.doneButton.Enabled = value;
				}
			}

		[Browsable(false)]
		public string OKLabel
			{
			set
				{
				okButton.Text = value;
				}
			}

		[Browsable(false)]
		public string CancelLabel
			{
			set
				{
				cancelButton.Text = value;
				}
			}

		[Browsable(false)]
		public bool SingleButton
			{
			// In single-button mode Done replaces both buttons, and its text comes from one of two
			// LR.getString keys, chosen by the same Distro check the constructor uses.
			set
				{
				single_button = value;
				if (single_button == false)
					{
					doneButton.Visible = false;
					okButton.Visible = true;
					cancelButton.Visible = true;
					}
				else
					{
					doneButton.Visible = true;
					okButton.Visible = false;
					cancelButton.Visible = false;
					if (Tw.Default== TaxFormGraphics.Distro.Drake)
						doneButton.Text = LR.getString("USEFORM");
					else
						doneButton.Text = LR.getString("FINISHED");

					}
				}
			}

		[Browsable(true)]
		public event System.EventHandler OK_Click
			{
			// the user of this class hooks up to know when the user
			// wants to confirm this dialog
			add
				{
				// Subscribing also sets ok_hide, so OkButtonClick stops hiding the form and the
				// handler takes over. Removing the handler does not clear the flag.
				okButton.Click += value;
				ok_hide = true;
				}
			remove
				{
				okButton.Click  -= value;
				}
			}

		[Browsable(true)]
		public event System.EventHandler Cancel_Click
			{
			// the user of this class hooks up to know when the user
			// wants to cancel this dialog
			add
				{
				// As with OK_Click, adding a handler sets cancel_hide for good, even if the
				// handler is later removed.
				cancelButton.Click += value;
				cancel_hide = true;
				}
			remove
				{
				cancelButton.Click  -= value;
				}
			}

		private void CancelButtonClick(object sender, System.EventArgs e)
			{
            // Only a direct parent that is a Form is handled; if the bar sits inside another
            // container, the cast yields null and this click leaves every form unchanged.
            Form f = this.Parent as Form;
			if (f != null)
				{
                f.DialogResult = DialogResult.Cancel;
				if (cancel_hide == false)
					f.Hide ();
				}
			}



		private void OkButtonClick(object sender, System.EventArgs e)
			{
            Form f = this.Parent as Form;
			if (f != null)
				{
				// For a form shown with ShowDialog, setting a DialogResult other than None already
				// ends the modal loop, so the Hide below matters mainly for a form shown
				// modelessly.
				f.DialogResult = DialogResult.OK;
				}
			if (f != null)
			    {
				if (ok_hide == false)
					f.Hide ();

			    }
			}

		private void DoneButtonClick(object sender, System.EventArgs e)
			{
			Form f = this.Parent as Form;
			if (f != null)
				{
				f.DialogResult = DialogResult.OK;
                f.Hide();


                }

            // Walks up from the grandparent to the nearest enclosing Form, so a Done bar nested
            // inside a panel still sets OK on its window and hides it.
            Control control = this.Parent.Parent;
			while (control != null && !(control is Form))
				{
				control = control.Parent;
				}

			if (control != null)
				{
                Form f1 = control as Form;
				if (f1 != null)
				    {
                    f1.DialogResult = DialogResult.OK;
					f1.Hide();
				    }
				}
			}


		private void GlassPanel1Resize(object sender, System.EventArgs e)
			{
			// Centres Done horizontally in the panel using integer division; with the default
			// width of 455 and a button width of 75, X = 227 - 37 = 190.
			doneButton.Location =     new System.Drawing.Point(glassPanel1.Width /2 - doneButton.Width/2 ,doneButton.Location.Y);
			}

		private void OkCancel_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a call with disposing true releases the components container; the base class
			// then disposes the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void Initialize()
		{
            this.glassPanel1 = new GlassPanel();
            this.doneButton = new NiceButton();
            this.cancelButton = new NiceButton();
            this.okButton = new NiceButton();
            // Layout is suspended while the properties are set and resumed at the end, so the
            // control is not laid out again after each change.
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.BackColor = System.Drawing.Color.DarkBlue;
            this.glassPanel1.Controls.Add(this.doneButton);
            this.glassPanel1.Controls.Add(this.cancelButton);
            this.glassPanel1.Controls.Add(this.okButton);
            this.glassPanel1.CornerRadius = 1;
            // Docking fills the whole control with the panel, so resizing OkCancel raises the
            // panel's Resize event.
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glassPanel1.GlowColor = System.Drawing.Color.Black;
            this.glassPanel1.InnerBorderColor = System.Drawing.Color.Transparent;
            this.glassPanel1.Location = new System.Drawing.Point(0, 0);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(455, 46);
            this.glassPanel1.TabIndex = 2;
            // Hooks the handler that recentres Done each time the docked panel changes size.
            this.glassPanel1.Resize += new System.EventHandler(this.GlassPanel1Resize);
            // 
            // doneButton
            // 
            this.doneButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.doneButton.BackColor = System.Drawing.Color.Red;
            this.doneButton.BackColor2 = System.Drawing.Color.Transparent;
            this.doneButton.Location = new System.Drawing.Point(184, 9);
            this.doneButton.Name = "doneButton";
            this.doneButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.doneButton.Size = new System.Drawing.Size(75, 28);
            this.doneButton.TabIndex = 2;
            this.doneButton.Text = "doneButton";
            this.doneButton.Click += new System.EventHandler(this.DoneButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cancelButton.BackColor = System.Drawing.Color.Red;
            this.cancelButton.BackColor2 = System.Drawing.Color.Transparent;
            this.cancelButton.Location = new System.Drawing.Point(357, 9);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.cancelButton.Size = new System.Drawing.Size(75, 28);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "cancelButton";
            this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.BackColor = System.Drawing.Color.Red;
            this.okButton.BackColor2 = System.Drawing.Color.Transparent;
            this.okButton.Location = new System.Drawing.Point(31, 9);
            this.okButton.Name = "okButton";
            this.okButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.okButton.Size = new System.Drawing.Size(75, 28);
            // The tab order runs OK (0), then Cancel (1), then Done (2).
            this.okButton.TabIndex = 0;
            this.okButton.Text = "okButton";
            this.okButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // OkCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.glassPanel1);
            this.Name = "OkCancel";
            this.Size = new System.Drawing.Size(455, 46);
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

			}
		#endregion
		}
    }
