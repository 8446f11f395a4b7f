using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using ZenleRex;

namespace A
{
	public class AO : System.Windows.Forms.Form
	{
		#region Form Controls

		public string S;

		private IContainer components = null; //required for component designer support

		private OkCancel okCancel;
		private RichTextBox richTextBox;

		#endregion

		public AO()
		{
			InitializeComponent();
		}

		private void FormLoad(object sender, System.EventArgs e)
		{
			okCancel.SingleButton = true;

			try
			{
				Assembly assem = Assembly.GetExecutingAssembly();
				string rn = assem.GetName().Name;
				Stream resourceStream = assem.GetManifestResourceStream(rn + OZ.R(22357) + this.S);

				this.richTextBox.LoadFile(resourceStream, RichTextBoxStreamType.RichText);
			}
			catch (Exception)
			{
			}
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			okCancel = new OkCancel();
			this.richTextBox = new RichTextBox();
			this.SuspendLayout();
			//
			// okCancel
			//
			okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			okCancel.BorderStyle = BorderStyle.FixedSingle;
			okCancel.Dock = DockStyle.Bottom;
			okCancel.Location = new System.Drawing.Point(0, 697);
			okCancel.Margin = new Padding(4, 5, 4, 5);
			okCancel.Name = OZ.R(410);
			okCancel.Size = new System.Drawing.Size(1180, 70);
			okCancel.TabIndex = 0;
			//
			// richTextBox
			//
			this.richTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.richTextBox.Location = new System.Drawing.Point(0, 1);
			this.richTextBox.Name = OZ.R(24116);
			this.richTextBox.Size = new System.Drawing.Size(1180, 700);
			this.richTextBox.TabIndex = 1;
			this.richTextBox.Text = "";
			//
			// Form
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1180, 767);
			this.Controls.Add(this.richTextBox);
			this.Controls.Add(okCancel);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = OZ.R(446334);
			this.Text = OZ.R(446353);
			this.Load += new EventHandler(FormLoad);
			this.ResumeLayout(false);
		}
	}
}
