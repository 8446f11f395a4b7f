/*
 * Shows a heading over one of two pictures that sit at the same spot. RefreshDisplay shows the
 * federal picture and text when JIR.O equals VFR.FederalReturn, otherwise the state ones, hiding
 * the other picture. Until it is called, both pictures are visible and the designer text shows.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
using A;

namespace ZenleRex
{
	public class TaxQuickGuide : UserControl
	{
		private PictureBox pictureBoxFed;
		private Label labelInfo;
		private PictureBox pictureBoxState;
		private System.ComponentModel.Container components;

		public TaxQuickGuide()
		{
			InitializeComponent();
		}

		public void RefreshDisplay()
		{
			if (JIR.O == VFR.FederalReturn)
			{
				labelInfo.Text = OZ.R(8603);
				pictureBoxFed.Visible = true;
				pictureBoxState.Visible = false;
			}
			else
			{
				pictureBoxFed.Visible = false;
				pictureBoxState.Visible = true;
				labelInfo.Text = OZ.R(8753);
			}
		}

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

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxQuickGuide));
            this.pictureBoxFed = new System.Windows.Forms.PictureBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.pictureBoxState = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxFed
            // 
            this.pictureBoxFed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxFed.BackgroundImage")));
            this.pictureBoxFed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxFed.Location = new System.Drawing.Point(0, 26);
            this.pictureBoxFed.Name = "pictureBoxFed";
            this.pictureBoxFed.Size = new System.Drawing.Size(866, 333);
            this.pictureBoxFed.TabIndex = 1;
            this.pictureBoxFed.TabStop = false;
            // 
            // labelInfo
            // 
            this.labelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo.ForeColor = System.Drawing.Color.Blue;
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(888, 23);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.Text = "State Return     Click here for useful tips on navigation and entry";
            // 
            // pictureBoxState
            // 
            this.pictureBoxState.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxState.BackgroundImage")));
            this.pictureBoxState.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxState.Location = new System.Drawing.Point(0, 26);
            this.pictureBoxState.Name = "pictureBoxState";
            this.pictureBoxState.Size = new System.Drawing.Size(866, 338);
            this.pictureBoxState.TabIndex = 3;
            this.pictureBoxState.TabStop = false;
            // 
            // TaxQuickGuide
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.pictureBoxFed);
            this.Controls.Add(this.pictureBoxState);
            this.Name = "TaxQuickGuide";
            this.Size = new System.Drawing.Size(915, 419);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
