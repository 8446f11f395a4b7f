using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// List of results (filing results in TaxNetFileForm, the documents of a store entry in ZW): R lists texts,
	/// or the result controls (JQ, KQ) of an ArrayList one below the other; a click on the list raises S.
	/// </summary>
	public class GL : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.FlowLayoutPanel list;

		public GL()
		{
			InitializeComponent();
		}

		public delegate void HL(object sender);
		public event HL S;

		public void R(System.Collections.Specialized.StringCollection texts)
		{
			this.list.Controls.Clear();
			foreach (string text in texts)
				this.Add(text);
		}

		public void R(System.Collections.ArrayList items)
		{
			this.list.Controls.Clear();
			foreach (object item in items)
			{
				Control control = item as Control;
				if (control != null)
				{
					control.Click += new EventHandler(this.OnClick);
					this.list.Controls.Add(control);
				}
				else
					this.Add(Convert.ToString(item));
			}
		}

		private void Add(string text)
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Text = text;
			label.Click += new EventHandler(this.OnClick);
			this.list.Controls.Add(label);
		}

		private void OnClick(object sender, EventArgs e)
		{
			if (this.S != null)
				this.S(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.list = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// list
			// 
			this.list.AutoScroll = true;
			this.list.Dock = System.Windows.Forms.DockStyle.Fill;
			this.list.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.list.Name = "list";
			this.list.WrapContents = false;
			this.list.Click += new System.EventHandler(this.OnClick);
			this.list.TabIndex = 0;
			// 
			// GL
			// 
			this.Controls.Add(this.list);
			this.Name = "GL";
			this.Size = new System.Drawing.Size(400, 300);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
