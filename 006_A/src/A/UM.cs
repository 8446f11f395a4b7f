using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Tax-year stores (start page, PastYearTaxDataForm, TaxNetFileForm): S maps each year to its store (YFR);
	/// JI sets the view; choosing a year raises T with its store.
	/// </summary>
	public class UM : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListBox years;

		public UM()
		{
			InitializeComponent();
		}

		public enum VT { S, U, R }
		public delegate void IM(YFR sender);
		public event IM T;
		public static System.Collections.Hashtable S = new System.Collections.Hashtable();
		private VT view;

		public void JI(VT view)
		{
			this.view = view;
			this.years.Items.Clear();
			foreach (object year in UM.S.Keys)
				this.years.Items.Add(year);
		}

		private void OnDoubleClick(object sender, EventArgs e)
		{
			if (this.years.SelectedItem != null && this.T != null)
				this.T(UM.S[this.years.SelectedItem] as YFR);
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
			this.years = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// years
			// 
			this.years.Dock = System.Windows.Forms.DockStyle.Fill;
			this.years.FormattingEnabled = true;
			this.years.Name = "years";
			this.years.DoubleClick += new System.EventHandler(this.OnDoubleClick);
			this.years.TabIndex = 0;
			// 
			// UM
			// 
			this.Controls.Add(this.years);
			this.Name = "UM";
			this.Size = new System.Drawing.Size(400, 300);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
