/*
 * Lists the PI entries of an NA object in three columns and edits them through ZH dialogs.
 * FillList stores the data.PI element in each row's Tag, and the edit and remove handlers cast
 * that Tag back to GA. Each add, edit or remove sets changed, which C exposes. New entries get
 * GA.S++ as their first argument and 0 for their last two.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace A
{
	public class YO : System.Windows.Forms.Form
	{
		/// <summary>
		/// With data null the form cannot fill or change the list, and the click handlers need the
		/// NA constructor.
		/// </summary>
		public YO()
		{
			InitializeComponent();
			ShowInTaskbar = false;
			changed = false;
			data = null;
		}

		public YO(NA S)
		{
			InitializeComponent();
			ShowInTaskbar = false;
			data = S;
			changed = false;
			FillList();
			okCancel.SingleButton = true;
		}


		public bool C
		{
			get
			{
				return changed;
			}
		}


		private void AddPayment_Click(object sender, System.EventArgs e)
		{
			ZH dialog = new ZH();
			DialogResult result = dialog.ShowDialog(this);

			if(dialog.DialogResult == DialogResult.OK)
			{
				data.PI.S(new GA(GA.S++, dialog.B, dialog.D, dialog.Z, 0, 0));
				FillList();
				changed = true;
			}
			dialog.Dispose();
		}

		private void EditPayment_Click(object sender, System.EventArgs e)
		{
			if(paymentsList.SelectedIndices.Count == 0)
			{
				return;
			}

			// The row position is enough here, since the entry itself comes from the row's Tag.
			System.Int32 index = paymentsList.SelectedIndices[0];
			if(index == -1)
			{
				return;
			}

			GA entry = (GA) paymentsList.Items[index].Tag;
			ZH dialog = new ZH(entry.K, entry.U, entry.T);
			DialogResult result = dialog.ShowDialog(this);

			if(dialog.DialogResult == DialogResult.OK)
			{
				// Dialog values come back as K from B, U from Z and T from D. After that, FillList
				// rebuilds all rows.
				entry.K = dialog.B;
				entry.U = dialog.Z;
				entry.T = dialog.D;
				FillList();
				changed = true;
			}
			dialog.Dispose();
		}

		private void RemovePayment_Click(object sender, System.EventArgs e)
		{
			if(paymentsList.SelectedIndices.Count == 0)
			{
				return;
			}

			// Removal calls N on the entry in the selected row's Tag and then drops only that row,
			// without rerunning FillList.
			System.Int32 index = paymentsList.SelectedIndices[0];
			if(index == -1)
			{
				return;
			}

			((GA) paymentsList.Items[index].Tag).N();
			paymentsList.Items.RemoveAt(index);

			changed = true;
		}


		private void PaymentsList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(paymentsList.Items.Count > 0)
			{
				changeButton.Enabled = true;
				deleteButton.Enabled = true;
			}
		}


		private void FillList()
		{
			paymentsList.Items.Clear();
			System.String[] text = new System.String[]
			{
				"",
				"",
				""
			};
			System.Int32 count = data.PI.Count;
			for(System.Int32 index = 0; index < count; index++)
			{
				// Entries with a U of 0 are left out. The columns show U formatted with {0:n},
				// then K, then T converted with Convert.ToString, with empty text for a T of 0.
				if(data.PI[index].U != 0)
				{
					text[0] = (data.PI[index].U != 0? System.String.Format("{0:n}", data.PI[index].U): "");
					text[1] = data.PI[index].K;
					text[2] = (data.PI[index].T != 0? System.Convert.ToString(data.PI[index].T): "");
					System.Windows.Forms.ListViewItem item = paymentsList.Items.Add(new System.Windows.Forms.ListViewItem(text));
					item.Tag = data.PI[index];
				}
			}
			// The buttons start disabled after every rebuild and are enabled again by the
			// selection handler.
			changeButton.Enabled = false;
			deleteButton.Enabled = false;
		}


		private void YO_Load(object sender, System.EventArgs e)
		{
			if(JIR.O == default(VFR))
			{
				return;
			}
			changeButton.Text = "Изменить";
			deleteButton.Text = "Удалить";
			addButton.Text = "Добавить";
			colorColumn.Text = "Дополнительные платежи";
			descriptionColumn.Text = "Описание";
			sumColumn.Text = "Сумма";
			Text = "Дополнительные платежи";
			groupBox.Text = "Дополнительные платежи";
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			groupBox = new System.Windows.Forms.GroupBox();
			changeButton = new System.Windows.Forms.Button();
			deleteButton = new System.Windows.Forms.Button();
			addButton = new System.Windows.Forms.Button();
			paymentsList = new System.Windows.Forms.ListView();
			colorColumn = new System.Windows.Forms.ColumnHeader();
			descriptionColumn = new System.Windows.Forms.ColumnHeader();
			sumColumn = new System.Windows.Forms.ColumnHeader();
			okCancel = new ZenleRex.OkCancel();
			groupBox.SuspendLayout();
			SuspendLayout();
			// 
			// GroupBox1
			// 
			groupBox.Controls.Add(changeButton);
			groupBox.Controls.Add(deleteButton);
			groupBox.Controls.Add(addButton);
			groupBox.Controls.Add(paymentsList);
			groupBox.Font = new System.Drawing.Font("Arial Cyr", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			groupBox.ForeColor = System.Drawing.Color.Black;
			groupBox.Location = new System.Drawing.Point(12, 12);
			groupBox.Name = "GroupBox1";
			groupBox.Size = new System.Drawing.Size(428, 189);
			groupBox.TabIndex = 8;
			groupBox.TabStop = false;
			groupBox.Text = "Обложка";
			// 
			// ChangeBT
			// 
			changeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			changeButton.Location = new System.Drawing.Point(334, 160);
			changeButton.Name = "ChangeBT";
			changeButton.Size = new System.Drawing.Size(75, 23);
			changeButton.TabIndex = 14;
			changeButton.Text = "Изменить";
			changeButton.Click += new System.EventHandler(EditPayment_Click);
			// 
			// DeleteBT
			// 
			deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			deleteButton.Location = new System.Drawing.Point(159, 160);
			deleteButton.Name = "DeleteBT";
			deleteButton.Size = new System.Drawing.Size(75, 23);
			deleteButton.TabIndex = 13;
			deleteButton.Text = "Удалить";
			deleteButton.Click += new System.EventHandler(RemovePayment_Click);
			// 
			// AddBT
			// 
			addButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			addButton.Location = new System.Drawing.Point(6, 160);
			addButton.Name = "AddBT";
			addButton.Size = new System.Drawing.Size(75, 23);
			addButton.TabIndex = 12;
			addButton.Text = "Добавить";
			addButton.Click += new System.EventHandler(AddPayment_Click);
			// 
			// DOList
			// 
			paymentsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			paymentsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
  {
   colorColumn,
   descriptionColumn,
   sumColumn
  });
			paymentsList.ForeColor = System.Drawing.Color.Blue;
			paymentsList.FullRowSelect = true;
			paymentsList.GridLines = true;
			paymentsList.Location = new System.Drawing.Point(6, 20);
			paymentsList.MultiSelect = false;
			paymentsList.Name = "DOList";
			paymentsList.Size = new System.Drawing.Size(414, 134);
			paymentsList.TabIndex = 11;
			paymentsList.UseCompatibleStateImageBehavior = false;
			paymentsList.View = System.Windows.Forms.View.Details;
			paymentsList.SelectedIndexChanged += new System.EventHandler(PaymentsList_SelectedIndexChanged);
			// 
			// COLOR
			// 
			colorColumn.Text = "Обложка";
			colorColumn.Width = 80;
			// 
			// DESCR
			// 
			descriptionColumn.Text = "Описание";
			descriptionColumn.Width = 249;
			// 
			// SUMCOL
			// 
			sumColumn.Text = "Сумма";
			sumColumn.Width = 80;
			// 
			// WOkCancel
			// 
			okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			okCancel.Location = new System.Drawing.Point(0, 222);
			okCancel.Name = "WOkCancel";
			okCancel.Size = new System.Drawing.Size(449, 46);
			okCancel.TabIndex = 9;
			// 
			// YO
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(449, 268);
			Controls.Add(okCancel);
			Controls.Add(groupBox);
			Name = "KO";
			Text = "Дополнительные платежи";
			Load += new System.EventHandler(YO_Load);
			groupBox.ResumeLayout(false);
			ResumeLayout(false);
		}

		System.Windows.Forms.GroupBox groupBox;
		System.Windows.Forms.Button changeButton;
		System.Windows.Forms.Button deleteButton;
		System.Windows.Forms.Button addButton;
		System.Windows.Forms.ListView paymentsList;
		System.Windows.Forms.ColumnHeader colorColumn;
		System.Windows.Forms.ColumnHeader descriptionColumn;
		System.Windows.Forms.ColumnHeader sumColumn;
		ZenleRex.OkCancel okCancel;
		NA data;
		bool changed;
		private System.ComponentModel.IContainer components = null;
	}
}
