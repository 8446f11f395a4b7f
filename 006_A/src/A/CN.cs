/*
 * A WinForms picker dialog fills a list box according to the KH kind given to its constructor. On
 * OK it passes the selected text to JIR.QS.GA, along with the entity, column and row index it was
 * given. For KH.S the list is one fixed leading entry plus one of two NA arrays, chosen by JIR.O.
 * For KH.U the list comes from the rows of a table returned by QZ.FGI. Any other kind leaves the
 * list empty.
 */
using STM;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace A
{
	public class CN : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox;

		private ZenleRex.OkCancel okCancel;

		private System.Windows.Forms.ListBox listBox;

		private string entityName;

		private string columnName;

		private int rowIndex;

		private KH listKind;

		public CN()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// An index of -1 makes the KH.S path of OnOkClick call the GA overload that takes no row
		/// index.
		/// </summary>
		public CN(KH kind, string entity, string column, int index)
		{
			this.InitializeComponent();
			this.entityName = entity;
			this.columnName = column;
			this.rowIndex = index;
			this.listKind = kind;
			this.listBox.Items.Clear();
			KH current = this.listKind;
			if (current != KH.S)
			{
				if (current != KH.U)
				{
					return;
				}
				this.listBox.Items.AddRange(this.LookupItems);
			}
			else
			{
				this.listBox.Items.Add(OZ.R(472301));
				if (JIR.O == VFR.S)
				{
					this.listBox.Items.AddRange(NA.U);
				}
				else
				{
					this.listBox.Items.AddRange(NA.S);
				}
			}
		}

		private void OnOkClick(object sender, EventArgs e)
		{
			// With no selection, which is always the case for kinds other than KH.S and KH.U, OK
			// only hides the form.
			if (this.listBox.SelectedIndex == -1)
			{
				this.Hide();
				return;
			}
			KH current = this.listKind;
			if (current != KH.S)
			{
				if (current == KH.U)
				{
					string text = this.listBox.SelectedItem.ToString();
					// Only entries containing the OZ.R(110622) marker are sent. The code is the
					// trimmed text before the first ':', so "A1: Name" sends "A1".
					if (text.Contains(OZ.R(110622)))
					{
						string code = text.Trim().Split(new char[]
						{
							':'
						})[0];
						JIR.QS.GA(this.entityName, this.columnName, this.rowIndex, code);
					}
				}
			}
			else
			{
				string text = this.listBox.SelectedItem.ToString();
				// The fixed leading entry is replaced by the OZ.R(9200) string before it is passed
				// on.
				if (text.Equals(OZ.R(472301)))
				{
					text = OZ.R(9200);
				}
				if (this.rowIndex == -1)
				{
					JIR.QS.GA(this.entityName, this.columnName, text);
				}
				else
				{
					JIR.QS.GA(this.entityName, this.columnName, this.rowIndex, text);
				}
			}
			this.Hide();
		}

		private string[] LookupItems
		{
			get
			{
				string nameColumn = OZ.R(472310);
				if (JIR.O == VFR.U)
				{
					nameColumn = OZ.R(472325);
				}
				DataTable dataTable = QZ.FGI(OZ.R(472340));
				int count = dataTable.Rows.Count;
				string[] items = new string[count];
				int filled = 0;
				foreach (DataRow dataRow in dataTable.Rows)
				{
					// This guard and the padding loop below keep exactly Rows.Count entries in the
					// array.
					if (filled >= count)
					{
						break;
					}
					items[filled] = OZ.R(472359) + dataRow[OZ.R(472378)].ToString() + OZ.R(472387) + dataRow[nameColumn].ToString();
					filled++;
				}
				for (int i = filled; i < count; i++)
				{
					items[i] = OZ.R(9200);
				}
				return items;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.okCancel = new ZenleRex.OkCancel();
			this.listBox = new System.Windows.Forms.ListBox();
			this.groupBox.SuspendLayout();
			base.SuspendLayout();
			this.groupBox.Controls.Add(this.listBox);
			this.groupBox.Location = new System.Drawing.Point(12, 12);
			this.groupBox.Name = OZ.R(472398);
			this.groupBox.Size = new System.Drawing.Size(468, 284);
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 313);
			this.okCancel.Name = OZ.R(410);
			this.okCancel.Size = new System.Drawing.Size(492, 46);
			this.okCancel.TabIndex = 1;
			this.okCancel.OK_Click += new System.EventHandler(this.OnOkClick);
			this.listBox.FormattingEnabled = true;
			this.listBox.Location = new System.Drawing.Point(6, 19);
			this.listBox.Name = OZ.R(472415);
			this.listBox.Size = new System.Drawing.Size(456, 251);
			this.listBox.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(492, 359);
			base.Controls.Add(this.okCancel);
			base.Controls.Add(this.groupBox);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			base.Name = OZ.R(472432);
			this.Text = OZ.R(472459);
			this.groupBox.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
