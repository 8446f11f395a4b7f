using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>A form named in a result line is to be opened (OG's form groups page opens it).</summary>
	public delegate void PIR(object sender, string formName);

	/// <summary>
	/// Result line of a form group (OG's form groups, TaxNetFileForm): II is its text; the link names the form
	/// (with its field, row and last text) and raises O with it.
	/// </summary>
	public class JQ : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label text;
		private System.Windows.Forms.LinkLabel link;
		private VIR taxReturn;
		private string form;
		public event PIR O;

		public JQ(VIR taxReturn, string form, string field, int row, string lastText) : this(taxReturn, form, field, row, null, lastText)
		{
		}

		public JQ(VIR taxReturn, string form, string field, int row, string rowText, string lastText)
		{
			InitializeComponent();
			this.taxReturn = taxReturn;
			this.form = form;
			this.link.Text = form + " " + field + " " + (rowText ?? Convert.ToString(row)) + " " + lastText;
		}

		public string II
		{
			get { return this.text.Text; }
			set { this.text.Text = value; }
		}

		private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.O != null)
				this.O(this, this.form);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.text = new System.Windows.Forms.Label();
			this.link = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			this.text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.text.Name = "text";
			this.link.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.link.Name = "link";
			this.link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClicked);
			this.Controls.Add(this.text);
			this.Controls.Add(this.link);
			this.Name = "JQ";
			this.Size = new System.Drawing.Size(520, 40);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
