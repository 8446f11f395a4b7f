/*
 * Hosts one of two panels, chosen by the options flag: an RG panel when true, otherwise an AA
 * panel. The panel is created only in Load_Create_File, so CreateFile and OK rely on Load having
 * run. CreateFile starts the panel's work against a progress bar scaled to 91, and OK asks the
 * panel to finish and then hides the form.
 */
namespace A
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class PA : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		
		private bool options=false;
		
		private AA _ea=null;
		private RG _pa=null;

		private System.Windows.Forms.ProgressBar progressBar1;
		private AHJ gradientButton1;
		private ZenleRex.OkCancel okCancel;
		private System.ComponentModel.IContainer components = null;

		public PA()
		{
			InitializeComponent();
            ShowInTaskbar = false;
        }
		public PA(bool opt)
		{
			options=opt;
			_ea=null;
			_pa=null;
			InitializeComponent();
            ShowInTaskbar = false;
        }

		private void OK(object sender, System.EventArgs e)
		{
			if(options)
			{
				_pa.KR();
			}
			else
			{
				_ea.JU();
			}
            Hide();
		}
		private void Load_Create_File(object sender, System.EventArgs e)
		{
			if(JIR.O==VFR.French) this.Text="MITS";
			if(JIR.O==VFR.French) this.gradientButton1.Text="Create MITS File";


			if(options)
			{
				_pa=new RG();
				this.groupBox1.Controls.Add(_pa);
				_pa.GR=true;
				_pa.S+=new OL(this.OnProgressChange2);
				
			}
			else
			{
				_ea=new AA();
				this.groupBox1.Controls.Add(_ea);
				_ea.S+=new OL(this.OnProgressChange1);
			}
		    QW.A(gradientButton1);
		}
		
		///This handler is called by the ELFGenerator to send progress messages to
		///the any event handlers that may registered.

		private void OnProgressChange1(object sender, int amount)
		{
			// Wraps at 100, then clamps to the bar maximum: amount 95 gives min(95, 91) = 91, and
			// amount 130 gives 30.
			progressBar1.Value=Math.Min(amount%100, progressBar1.Maximum);
		}
		private void OnProgressChange2(object sender, int amount)
		{
			// Wraps at 91 so the value stays below the bar maximum; amount 95 shows 4.
			progressBar1.Value=amount%91;
		}
		
		private void CreateFile(object sender, System.EventArgs e)
		{
			try
			{
		
				progressBar1.Maximum=91;
				progressBar1.Step=1;
				progressBar1.Value=0;
				
					if(options)
					{
						_pa.AR();
					}
					else
					{
						_ea.RU();
					}
			
				// Set to the maximum once the call returns, whatever value the last progress event
				// left.
				progressBar1.Value=91; //Done, make sure it hits the maximum
			
			}
			catch(Exception ex)
			{
				// Any failure is reported in a message box, and the bar stays where the last event
				// put it.
				DialogResult res = MessageBox.Show("Not Done "+ex.Message);
			}
		}
		
		protected override void Dispose( bool disposing )
		{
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

        private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.gradientButton1 = new AHJ();
            this.okCancel = new ZenleRex.OkCancel();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 336);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(177, 355);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(324, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // gradientButton1
            // 
            this.gradientButton1.YS = System.Drawing.Color.DodgerBlue;
            this.gradientButton1.RS = System.Drawing.Color.Gray;
            this.gradientButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientButton1.AS = System.Drawing.Color.Blue;
            this.gradientButton1.ZS = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.gradientButton1.KS = System.Drawing.Color.Khaki;
            this.gradientButton1.Location = new System.Drawing.Point(13, 355);
            this.gradientButton1.Name = "gradientButton1";
            this.gradientButton1.VS = System.Drawing.Color.Snow;
            this.gradientButton1.Size = new System.Drawing.Size(137, 23);
            this.gradientButton1.TabIndex = 2;
            this.gradientButton1.Text = "Create File";
            this.gradientButton1.Click += new System.EventHandler(this.CreateFile);
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.Location = new System.Drawing.Point(0, 384);
            this.okCancel.Name = "okCancel";
            this.okCancel.Size = new System.Drawing.Size(516, 46);
            this.okCancel.TabIndex = 1;
            this.okCancel.OK_Click += new System.EventHandler(this.OK);
            // 
            // PA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 430);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.gradientButton1);
            this.Controls.Add(this.okCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PA";
            this.Text = "Create Electronic File";
            this.Load += new System.EventHandler(this.Load_Create_File);
            this.ResumeLayout(false);

		}
        #endregion
    }//end class
}//end of A
