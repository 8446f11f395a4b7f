using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// The returns of an opened tax file (OpenTaxFileForm, XT): KI sets the file and lists its entries;
	/// QI are the ticked entries, WI all of them; ticking an entry raises U with it; XI ticks the entry with the given id.
	/// </summary>
	public class CM : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckedListBox list;

		public CM()
		{
			InitializeComponent();
		}

		public delegate void YM(WFR item);
		public event YM U;
		private List<WFR> entries = new List<WFR>();

		public YFR KI
		{
			set
			{
				this.entries.Clear();
				this.list.Items.Clear();
				foreach (WFR entry in value.RI(null))
				{
					this.entries.Add(entry);
					this.list.Items.Add(entry.firstName + " " + entry.lastName);
				}
			}
		}

		public List<WFR> QI
		{
			get
			{
				List<WFR> result = new List<WFR>();
				foreach (int index in this.list.CheckedIndices)
					result.Add(this.entries[index]);
				return result;
			}
		}

		public List<WFR> WI
		{
			get { return new List<WFR>(this.entries); }
		}

		private void OnItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (this.U != null && e.NewValue == CheckState.Checked)
				this.U(this.entries[e.Index]);
		}

		public void XI(int id)
		{
			int index = this.entries.FindIndex(entry => entry.N == id);
			if (index >= 0)
				this.list.SetItemChecked(index, true);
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
			this.list = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// list
			// 
			this.list.CheckOnClick = true;
			this.list.Dock = System.Windows.Forms.DockStyle.Fill;
			this.list.FormattingEnabled = true;
			this.list.Name = "list";
			this.list.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnItemCheck);
			this.list.TabIndex = 0;
			// 
			// CM
			// 
			this.Controls.Add(this.list);
			this.Name = "CM";
			this.Size = new System.Drawing.Size(552, 390);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
