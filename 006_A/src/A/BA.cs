/*
 * Shows text in a browser with print and save buttons. M asks for confirmation through Q, then
 * runs GX.RS on a BackgroundWorker while a CK dialog is shown modally. Progress text goes to that
 * dialog, and on success GX.DI is loaded into the browser. The string "Cancelled" in prog.C links
 * the cancel handler, the worker callbacks and M's return value.
 */
namespace A
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class BA : System.Windows.Forms.Form
	{
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.WebBrowser browser;
		private System.Windows.Forms.GroupBox groupBox1;
		private AHJ print;
		private AHJ save;
		private System.ComponentModel.IContainer components = null;


		public BA()
		{

			InitializeComponent();
            ShowInTaskbar = false;

        }


		public bool M(System.Windows.Forms.IWin32Window owner)
		{
			if(!Q(owner))
			{
				return false;
			}
			
			// type is read once here, so every closure below uses the same language; true picks
			// the English messages.
			bool type=JIR.O==VFR.English;
			
			System.ComponentModel.BackgroundWorker worky = new System.ComponentModel.BackgroundWorker();
			CK prog=new CK();

			// Marks C as Cancelled first, so the completed handler will not overwrite it with
			// Done, then asks the worker to stop.
			prog.S+=new CK.YK(delegate
			{
				prog.C="Cancelled";
				worky.CancelAsync();
				prog.V=type?"Cancelling, please wait...":"Annulation en cours, veuillez patienter...";
			});

			worky.WorkerReportsProgress=true;
			worky.WorkerSupportsCancellation=true;
		
			worky.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(delegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
			{
				// A worker exception counts as a cancel, so M returns false and the browser is
				// left unchanged.
				if(e.Error!=null){prog.C="Cancelled";return;}
				if(prog.C.Equals("Cancelled")){return;}
				prog.C="Done";
				browser.DocumentText=GX.DI;
				prog.V=type?"The electronic return is ready.":"La déclaration électronique est prête.";
			});
			worky.DoWork += new System.ComponentModel.DoWorkEventHandler(delegate(object sender, System.ComponentModel.DoWorkEventArgs e)
			{
				GX.RS(worky,JIR.QS.DI);
			});
			worky.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(delegate(object sender, System.ComponentModel.ProgressChangedEventArgs e)
			{
				prog.V=e.UserState.ToString();
				// A progress report of exactly 10 percent is treated as a cancel: its text is
				// still shown, but M will return false.
				if(e.ProgressPercentage==10){prog.C="Cancelled";}
			});
			
			// All handlers are attached before the worker starts. ShowDialog then blocks until
			// prog closes, so the check below sees the final state.
			worky.RunWorkerAsync();
			DialogResult rs=prog.ShowDialog(owner);

			if(prog.C=="Cancelled"){return false;}
			return true;
		}
        
        private void print_Click(object sender, System.EventArgs e)
        {
            browser.ShowPrintDialog();
        }
        
        private void save_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            saveFileDialog1.Filter = "Xhtml files (*.xhtml)|*.xhtml|All files (*.*)|*.*";
            saveFileDialog1.CheckFileExists = false;
     

            if (saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Writes GX.DI, not the browser's current contents. CheckFileExists set to false
                // lets the user type a new file name.
                System.IO.File.WriteAllText(saveFileDialog1.FileName, GX.DI);
            }

            saveFileDialog1.Dispose();
        }

        public static bool Q(System.Windows.Forms.IWin32Window owner)
		{
			PK diag1= new PK(true);

			return (diag1.ShowDialog(owner)==DialogResult.OK);

		}



		private void BA_Load(object sender, System.EventArgs e)
		{
            okCancel.SingleButton = true;
            QW.A(print);
            QW.A(save);
        }

			
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code

        private void InitializeComponent()
		{
            this.okCancel = new ZenleRex.OkCancel();
            this.browser = new System.Windows.Forms.WebBrowser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.save = new AHJ();
            this.print = new AHJ();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.Location = new System.Drawing.Point(0, 772);
            this.okCancel.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.okCancel.Name = "okCancel";
            this.okCancel.Size = new System.Drawing.Size(960, 70);
            this.okCancel.TabIndex = 0;
            // 
            // browser
            // 
            this.browser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.browser.Location = new System.Drawing.Point(18, 14);
            this.browser.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.browser.MinimumSize = new System.Drawing.Size(30, 31);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(924, 685);
            this.browser.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.save);
            this.groupBox1.Controls.Add(this.print);
            this.groupBox1.Location = new System.Drawing.Point(18, 702);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(924, 58);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.save.Location = new System.Drawing.Point(600, 15);
            this.save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(260, 35);
            this.save.TabIndex = 1;
            this.save.Text = "Save To File";
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // print
            // 
            this.print.Location = new System.Drawing.Point(52, 15);
            this.print.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(260, 35);
            this.print.TabIndex = 0;
            this.print.Text = "Print";
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // ElfBrowserUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 842);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.browser);
            this.Controls.Add(this.okCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ElfBrowserUI";
            this.ShowInTaskbar = false;
            this.Text = "Electronic Tax Return Viewer";
            this.Load += new System.EventHandler(this.BA_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }//end of BA
}//end of A
