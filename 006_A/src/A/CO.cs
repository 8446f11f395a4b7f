/*
 * Shows the PI entries of an NA object in a four-column list and lets the user add, edit or remove
 * them through PH dialogs. FillList rebuilds every row from data.PI and stores each entry's
 * data.PI index in the row's Tag. The edit and remove handlers read that Tag to find the entry.
 * Each successful change sets changed, which V reports to the caller. The Load handler replaces
 * the designer texts unless JIR.O equals default(VFR).
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace A
{
	public class CO : System.Windows.Forms.Form
	{
		/// <summary>
		/// Leaves data null and does not fill the list, while every click handler reads data.PI, so
		/// only the NA constructor readies the form for editing.
		/// </summary>
		public CO()
		{
			InitializeComponent();
			ShowInTaskbar = false;
			changed = false;
			data = null;
		}

		public CO(NA S)
		{
			InitializeComponent();
			ShowInTaskbar = false;
			data = S;
			changed = false;
			FillList();
			okCancel.SingleButton = true;
		}


		public bool V
		{
			get
			{
				return changed;
			}
		}


		private void AddPayment_Click(object sender, System.EventArgs e)
		{
			PH dialog = new PH();
			DialogResult result = dialog.ShowDialog(this);

			if(dialog.DialogResult == DialogResult.OK)
			{
				// GA.S++ passes the current static counter to GA and then increments it, so two
				// adds in a row pass consecutive values, e.g. 7 then 8.
				data.PI.S(new GA(GA.S++, dialog.RI, dialog.UI, dialog.E, dialog.FI, dialog.II));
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
			// The Tag is the data.PI index set by FillList, not the row position, because rows
			// whose U is 0 are skipped and so the two can differ.
			System.Int32 index = (System.Int32) paymentsList.Items[paymentsList.SelectedIndices[0]].Tag;
			if(index == -1)
			{
				return;
			}

			PH dialog = new PH(data.PI[index].K, data.PI[index].U, data.PI[index].R, data.PI[index].A, data.PI[index].T);
			DialogResult result = dialog.ShowDialog(this);

			if(dialog.DialogResult == DialogResult.OK)
			{
				data.PI[index].K = dialog.RI;
				data.PI[index].U = dialog.E;
				data.PI[index].R = dialog.FI;
				data.PI[index].A = dialog.II;
				data.PI[index].T = dialog.UI;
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

			System.Int32 index = paymentsList.SelectedIndices[0];
			if(index == -1)
			{
				return;
			}

			// Only this row is dropped and FillList is not rerun, so the remaining rows keep the
			// Tags they were given.
			data.PI[(System.Int32) paymentsList.Items[index].Tag].N();
			paymentsList.Items.RemoveAt(index);

			changed = true;
		}


		private void PaymentsList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The buttons turn on whenever the list has rows, and FillList turns them off again
			// after each rebuild.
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
				"",
				""
			};
			System.Int32 count = data.PI.Count;
			for(System.Int32 index = 0; index < count; index++)
			{
				// Entries with a U of 0 get no row. {0:n} adds group separators and two decimals,
				// so a U of 1500 shows as 1,500.00 in an en-US culture.
				if(data.PI[index].U != 0)
				{
					text[0] = (data.PI[index].U != 0? System.String.Format("{0:n}", data.PI[index].U): "");
					text[1] = (data.PI[index].R != 0? System.String.Format("{0:n}", data.PI[index].R): "");
					text[2] = data.PI[index].K;
					text[3] = (data.PI[index].T != 0? System.Convert.ToString(data.PI[index].T): "");
					System.Windows.Forms.ListViewItem item = paymentsList.Items.Add(new System.Windows.Forms.ListViewItem(text));
					item.Tag = index;
				}
			}
			changeButton.Enabled = false;
			deleteButton.Enabled = false;
		}


		private void CO_Load(object sender, System.EventArgs e)
		{
			// When JIR.O equals default(VFR), the texts set in InitializeComponent stay in place.
			if(JIR.O == default(VFR))
			{
				return;
			}
			groupBox.Text = "Дополнительные платежи";
			changeButton.Text = "Изменить";
			deleteButton.Text = "Удалить";
			addButton.Text = "Добавить";
			colorColumn.Text = "Дополнительные платежи";
			descriptionColumn.Text = "Описание";
			sumColumn.Text = "Сумма";
			certificateColumn.Text = "Сбор";
			Text = "Дополнительные платежи";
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
			certificateColumn = new System.Windows.Forms.ColumnHeader();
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
			groupBox.Size = new System.Drawing.Size(581, 189);
			groupBox.TabIndex = 8;
			groupBox.TabStop = false;
			groupBox.Text = "Обложка";
			// 
			// ChangeBT
			// 
			changeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			changeButton.Location = new System.Drawing.Point(490, 160);
			changeButton.Name = "ChangeBT";
			changeButton.Size = new System.Drawing.Size(75, 23);
			changeButton.TabIndex = 14;
			changeButton.Text = "Изменить";
			changeButton.Click += new System.EventHandler(EditPayment_Click);
			// 
			// DeleteBT
			// 
			deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			deleteButton.Location = new System.Drawing.Point(242, 160);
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
   certificateColumn,
   descriptionColumn,
   sumColumn
  });
			paymentsList.ForeColor = System.Drawing.Color.Blue;
			paymentsList.FullRowSelect = true;
			paymentsList.GridLines = true;
			paymentsList.Location = new System.Drawing.Point(6, 20);
			paymentsList.MultiSelect = false;
			paymentsList.Name = "DOList";
			paymentsList.Size = new System.Drawing.Size(569, 134);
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
			descriptionColumn.Width = 280;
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
			okCancel.Size = new System.Drawing.Size(605, 46);
			okCancel.TabIndex = 9;
			// 
			// COLOR1
			// 
			certificateColumn.Text = "Номер свидетельства";
			certificateColumn.Width = 120;
			// 
			// KO
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(605, 268);
			Controls.Add(okCancel);
			Controls.Add(groupBox);
			Name = "KO";
			Text = "Дополнительные платежи";
			Load += new System.EventHandler(CO_Load);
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
		System.Windows.Forms.ColumnHeader certificateColumn;
	}
}
