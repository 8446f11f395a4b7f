using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Adding and removing forms (a.ET): the forms of both view sets, checked while in the return.
	/// On OK every form whose check changed gets Z set; a.ET adds (NI false) or removes it and clears Z.
	/// </summary>
	public class HW : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.CheckedListBox list;
		private E[] federalForms;
		private E[] provincialForms;

		public HW(KI federal, XI provincial)
		{
			InitializeComponent();
			this.federalForms = federal.TA;
			this.provincialForms = provincial.TA;
			foreach (E entry in this.federalForms)
				this.list.Items.Add(entry.C, entry.NI);
			foreach (E entry in this.provincialForms)
				this.list.Items.Add(entry.C, entry.NI);
		}

		private void OnOk(object sender, EventArgs e)
		{
			// Items hold the federal forms first, then the provincial ones, in the order they were added.
			for (int i = 0; i < this.federalForms.Length + this.provincialForms.Length; i++)
			{
				E entry = i < this.federalForms.Length ? this.federalForms[i] : this.provincialForms[i - this.federalForms.Length];
				entry.Z = this.list.GetItemChecked(i) != entry.NI;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.okCancel = new ZenleRex.OkCancel();
			this.list = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 354);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(400, 46);
			this.okCancel.TabIndex = 0;
			this.okCancel.OK_Click += new System.EventHandler(this.OnOk);
			// 
			// list
			// 
			this.list.CheckOnClick = true;
			this.list.Dock = System.Windows.Forms.DockStyle.Fill;
			this.list.FormattingEnabled = true;
			this.list.Name = "list";
			this.list.Size = new System.Drawing.Size(400, 354);
			this.list.TabIndex = 1;
			// 
			// HW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 400);
			this.Controls.Add(this.list);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HW";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
