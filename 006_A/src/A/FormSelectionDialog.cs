extern alias A005;
using System;
using System.Windows.Forms;
using Cat = A005::A;

namespace A
{
	/// <summary>
	/// The form selection a form command opens (DG, JW, ML, RN, TO, TW): a list of form names; the chosen one is Choice.
	/// The list holds the entries its caller branches on (OZ.R(68236), the slips tab, for JW, RN, TO and TW), then the forms
	/// of the return's form set that a.FA opens: the federal catalogue its view UI shows (the provincial views offer none).
	/// </summary>
	public class FormSelectionDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.ListBox list;
		private VIR taxReturn;

		protected FormSelectionDialog(VIR taxReturn, string name, params string[] entries)
		{
			InitializeComponent();
			this.taxReturn = taxReturn;
			this.Name = name;
			this.list.Items.AddRange(entries);
			foreach (Cat.PA f in new Cat.TA(new Cat.QWL(taxReturn.OR) { TL = taxReturn.HU }, new Cat.DJ(), 0, 0).XN)
				if (f != null) this.list.Items.Add(f.B);
		}

		/// <summary>
		/// The chosen entry; OZ.R(72048) when none is chosen.
		/// </summary>
		protected string Choice
		{
			get { return ChoiceOr(OZ.R(72048)); }
		}

		/// <summary>
		/// The chosen entry; none when none is chosen.
		/// </summary>
		protected string ChoiceOr(string none)
		{
			return this.list.SelectedItem != null ? this.list.SelectedItem.ToString() : none;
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
			this.list = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 254);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(400, 46);
			this.okCancel.TabIndex = 0;
			// 
			// list
			// 
			this.list.Dock = System.Windows.Forms.DockStyle.Fill;
			this.list.FormattingEnabled = true;
			this.list.Name = "list";
			this.list.Size = new System.Drawing.Size(400, 254);
			this.list.TabIndex = 1;
			// 
			// FormSelectionDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.list);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
