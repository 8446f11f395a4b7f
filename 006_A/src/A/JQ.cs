using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>A form named in a result line is to be opened (OG's form groups page opens it).</summary>
	public delegate void PIR(object sender, string formName);

	/// <summary>
	/// Result line of a form group (OG's form groups, TaxNetFileForm): II is its text; the link names the form R
	/// (field A, row N or T) and raises O with it.
	/// </summary>
	public class JQ : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label text;
		private System.Windows.Forms.LinkLabel link;
		private VIR B;
		private string F;
		public event PIR O;

		public JQ(VIR S, string R, string A, int N, string K) : this(S, R, A, N, null, K)
		{
		}

		public JQ(VIR S, string R, string A, int N, string T, string M)
		{
			InitializeComponent();
			this.B = S;
			this.F = R;
			this.link.Text = R + " " + A + " " + (T ?? Convert.ToString(N)) + " " + M;
		}

		public string II
		{
			get { return this.text.Text; }
			set { this.text.Text = value; }
		}

		private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.O != null)
				this.O(this, this.F);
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
