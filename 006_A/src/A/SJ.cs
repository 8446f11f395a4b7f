using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Notes of one column of the multi-column editor (AJ): L is the text (AJ sets it from the row before showing).
	/// </summary>
	public class SJ : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ZenleRex.OkCancel okCancel;
		private System.Windows.Forms.TextBox notes;
		private VIR engine;
		private int column;

		public SJ(VIR engine, int column, bool R)
		{
			InitializeComponent();
			this.engine = engine;
			this.column = column;
		}

		public string L
		{
			get { return this.notes.Text; }
			set { this.notes.Text = value; }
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
			this.notes = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 204);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(400, 46);
			this.okCancel.TabIndex = 0;
			// 
			// notes
			// 
			this.notes.Location = new System.Drawing.Point(0, 0);
			this.notes.Name = "notes";
			this.notes.Size = new System.Drawing.Size(400, 20);
			this.notes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.notes.Multiline = true;
			this.notes.TabIndex = 1;
			// 
			// SJ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 250);
			this.Controls.Add(this.notes);
			this.Controls.Add(this.okCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SJ";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
