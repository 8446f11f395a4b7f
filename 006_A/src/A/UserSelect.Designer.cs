using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
	public class UserSelect : System.Windows.Forms.UserControl
	{
		public UserSelect()
		{
			this.userProvider = null;
			this.users = null;
			this.InitializeComponent();
			if (JIR.O == VFR.ED)
			{
				this.ApplyTranslatedText();
			}
		}

		private void ApplyTranslatedText()
		{
			this.groupBoxFilter.Text = OZ.R(426491);
			this.buttonFilter.Text = OZ.R(426544);
			this.labelOperator.Text = OZ.R(426563);
			this.labelField.Text = OZ.R(426616);
			this.labelValue.Text = OZ.R(426707);
			this.comboBoxOperator.Items.Clear();
			this.comboBoxOperator.Items.AddRange(new object[]
			{
				OZ.R(426748),
				OZ.R(426761),
				OZ.R(426778),
				OZ.R(426795),
				OZ.R(426826),
				OZ.R(426851)
			});
			this.comboBoxField.Items.Clear();
			this.comboBoxField.Items.AddRange(new object[]
			{
				OZ.R(237994),
				OZ.R(158858),
				OZ.R(426880),
				OZ.R(158995),
				OZ.R(426919)
			});
		}

		public event UserSelect.UserSelectedHandler UserSelected;

		public YFR UserProvider
		{
			set
			{
				this.userProvider = value;
				this.LoadUsers();
			}
		}

		private void dataGridViewUsers_DoubleClick(object sender, EventArgs e)
		{
		}

		private bool MatchesFilter(WFR user)
		{
			bool result;
			if (this.comboBoxOperator.SelectedIndex == -1 || this.comboBoxField.SelectedIndex == -1 || this.textBoxValue.Text.Length == 0)
			{
				result = true;
			}
			else
			{
				string passwordText;
				if (user.K.Length == 0)
				{
					passwordText = OZ.R(10866);
				}
				else
				{
					passwordText = OZ.R(10859);
				}
				switch (this.comboBoxOperator.SelectedIndex)
				{
					case 0:
						switch (this.comboBoxField.SelectedIndex)
						{
							case 0:
								return user.S.ToUpper().Equals(this.textBoxValue.Text.ToUpper());
							case 1:
								return user.U.ToUpper().Equals(this.textBoxValue.Text.ToUpper());
							case 2:
								return user.A.Equals(this.textBoxValue.Text);
							case 3:
								return Convert.ToString(user.N).Equals(this.textBoxValue.Text);
							case 4:
								return passwordText.Equals(this.textBoxValue.Text);
						}
						break;
					case 1:
						switch (this.comboBoxField.SelectedIndex)
						{
							case 0:
								return !user.S.ToUpper().Equals(this.textBoxValue.Text.ToUpper());
							case 1:
								return !user.U.ToUpper().Equals(this.textBoxValue.Text.ToUpper());
							case 2:
								return !user.A.Equals(this.textBoxValue.Text);
							case 3:
								return !Convert.ToString(user.N).Equals(this.textBoxValue.Text);
							case 4:
								return !passwordText.Equals(this.textBoxValue.Text);
						}
						break;
					case 2:
						switch (this.comboBoxField.SelectedIndex)
						{
							case 0:
								return user.S.ToUpper().Contains(this.textBoxValue.Text.ToUpper());
							case 1:
								return user.U.ToUpper().Contains(this.textBoxValue.Text.ToUpper());
							case 2:
								return user.A.Contains(this.textBoxValue.Text);
							case 3:
								return Convert.ToString(user.N).Contains(this.textBoxValue.Text);
							case 4:
								return passwordText.Contains(this.textBoxValue.Text);
						}
						break;
					case 3:
						switch (this.comboBoxField.SelectedIndex)
						{
							case 0:
								return !user.S.ToUpper().Contains(this.textBoxValue.Text.ToUpper());
							case 1:
								return !user.U.ToUpper().Contains(this.textBoxValue.Text.ToUpper());
							case 2:
								return !user.A.Contains(this.textBoxValue.Text);
							case 3:
								return !Convert.ToString(user.N).Contains(this.textBoxValue.Text);
							case 4:
								return !passwordText.Contains(this.textBoxValue.Text);
						}
						break;
					case 4:
						switch (this.comboBoxField.SelectedIndex)
						{
							case 0:
								return user.S.ToUpper().StartsWith(this.textBoxValue.Text.ToUpper());
							case 1:
								return user.U.ToUpper().StartsWith(this.textBoxValue.Text.ToUpper());
							case 2:
								return user.A.StartsWith(this.textBoxValue.Text);
							case 3:
								return Convert.ToString(user.N).StartsWith(this.textBoxValue.Text);
							case 4:
								return passwordText.StartsWith(this.textBoxValue.Text);
						}
						break;
					case 5:
						switch (this.comboBoxField.SelectedIndex)
						{
							case 0:
								return user.S.ToUpper().EndsWith(this.textBoxValue.Text.ToUpper());
							case 1:
								return user.U.ToUpper().EndsWith(this.textBoxValue.Text.ToUpper());
							case 2:
								return user.A.EndsWith(this.textBoxValue.Text);
							case 3:
								return Convert.ToString(user.N).EndsWith(this.textBoxValue.Text);
							case 4:
								return passwordText.EndsWith(this.textBoxValue.Text);
						}
						break;
				}
				result = false;
			}
			return result;
		}

		private void LoadUsers()
		{
			try
			{
				this.dataGridViewUsers.Rows.Clear();
				if (this.userProvider != null)
				{
					this.users = this.userProvider.RI("");
					foreach (WFR user in this.users)
					{
						if (this.MatchesFilter(user))
						{
							int index = this.dataGridViewUsers.Rows.Add();
							DataGridViewRow dataGridViewRow = this.dataGridViewUsers.Rows[index];
							dataGridViewRow.Cells[OZ.R(150404)].Value = user.S;
							dataGridViewRow.Cells[OZ.R(150415)].Value = user.U;
							dataGridViewRow.Cells[OZ.R(27098)].Value = user.N;
							dataGridViewRow.Cells[OZ.R(426934)].Value = ((user.K.Length > 0) ? OZ.R(10859) : OZ.R(10866));
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		public void RefreshUsers()
		{
			this.LoadUsers();
		}

		private void buttonFilter_Click(object sender, EventArgs e)
		{
			this.LoadUsers();
		}

		private void dataGridViewUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.UserSelected != null && e.RowIndex >= 0)
			{
				this.UserSelected(this.FindUser(Convert.ToInt32(this.dataGridViewUsers.Rows[e.RowIndex].Cells[OZ.R(27098)].Value)));
			}
		}

		private WFR FindUser(int userId)
		{
			foreach (WFR user in this.users)
			{
				if (user.N == userId)
				{
					return user;
				}
			}
			return null;
		}

		public List<WFR> SelectedUsers
		{
			get
			{
				List<WFR> list = new List<WFR>();
				IEnumerator enumerator = this.dataGridViewUsers.SelectedRows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DataGridViewRow row = (DataGridViewRow)enumerator.Current;
						list.Add(this.FindUser(Convert.ToInt32(this.dataGridViewUsers.Rows[row.Index].Cells[OZ.R(27098)].Value)));
					}
				}
				finally
				{
					IDisposable disposable;
					if ((disposable = (enumerator as IDisposable)) != null)
					{
						disposable.Dispose();
					}
				}
				return list;
			}
		}

		public List<WFR> DisplayedUsers
		{
			get
			{
				List<WFR> list = new List<WFR>();
				IEnumerator enumerator = ((IEnumerable)this.dataGridViewUsers.Rows).GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DataGridViewRow row = (DataGridViewRow)enumerator.Current;
						list.Add(this.FindUser(Convert.ToInt32(this.dataGridViewUsers.Rows[row.Index].Cells[OZ.R(27098)].Value)));
					}
				}
				finally
				{
					IDisposable disposable;
					if ((disposable = (enumerator as IDisposable)) != null)
					{
						disposable.Dispose();
					}
				}
				return list;
			}
		}

		public void HighlightUser(int userId)
		{
			IEnumerator enumerator = ((IEnumerable)this.dataGridViewUsers.Rows).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator.Current;
					int id = Convert.ToInt32(this.dataGridViewUsers.Rows[dataGridViewRow.Index].Cells[OZ.R(27098)].Value);
					if (id == userId)
					{
						dataGridViewRow.DefaultCellStyle.BackColor = Color.LightGray;
						dataGridViewRow.DefaultCellStyle.SelectionBackColor = Color.LightGray;
						break;
					}
				}
			}
			finally
			{
				IDisposable disposable;
				if ((disposable = (enumerator as IDisposable)) != null)
				{
					disposable.Dispose();
				}
			}
		}

		private void UserSelect_Resize(object sender, EventArgs e)
		{
			if (base.Size.Height > 200)
			{
				this.dataGridViewUsers.Size = new Size(this.dataGridViewUsers.Size.Width, base.Size.Height - 80);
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
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.groupBoxFilter = new GroupBox();
			this.comboBoxOperator = new ComboBox();
			this.buttonFilter = new AHJ();
			this.comboBoxField = new ComboBox();
			this.textBoxValue = new TextBox();
			this.labelOperator = new Label();
			this.labelField = new Label();
			this.labelValue = new Label();
			this.dataGridViewUsers = new DataGridView();
			this.columnUserName = new DataGridViewTextBoxColumn();
			this.columnFullName = new DataGridViewTextBoxColumn();
			this.columnUserId = new DataGridViewTextBoxColumn();
			this.columnDetails = new DataGridViewTextBoxColumn();
			this.columnPassword = new DataGridViewTextBoxColumn();
			this.spareColumn1 = new DataGridViewTextBoxColumn();
			this.spareColumn2 = new DataGridViewTextBoxColumn();
			this.spareColumn3 = new DataGridViewTextBoxColumn();
			this.spareColumn4 = new DataGridViewTextBoxColumn();
			this.spareColumn5 = new DataGridViewTextBoxColumn();
			this.groupBoxFilter.SuspendLayout();
			((ISupportInitialize)this.dataGridViewUsers).BeginInit();
			base.SuspendLayout();
			this.groupBoxFilter.Controls.Add(this.comboBoxOperator);
			this.groupBoxFilter.Controls.Add(this.buttonFilter);
			this.groupBoxFilter.Controls.Add(this.comboBoxField);
			this.groupBoxFilter.Controls.Add(this.textBoxValue);
			this.groupBoxFilter.Controls.Add(this.labelOperator);
			this.groupBoxFilter.Controls.Add(this.labelField);
			this.groupBoxFilter.Controls.Add(this.labelValue);
			this.groupBoxFilter.ForeColor = SystemColors.ControlText;
			this.groupBoxFilter.Location = new Point(4, 3);
			this.groupBoxFilter.Name = OZ.R(293);
			this.groupBoxFilter.Size = new Size(438, 64);
			this.groupBoxFilter.TabIndex = 8;
			this.groupBoxFilter.TabStop = false;
			this.groupBoxFilter.Text = OZ.R(426945);
			this.comboBoxOperator.FormattingEnabled = true;
			this.comboBoxOperator.Items.AddRange(new object[]
			{
				OZ.R(426974),
				OZ.R(426987),
				OZ.R(427008),
				OZ.R(427025),
				OZ.R(427058),
				OZ.R(427081)
			});
			this.comboBoxOperator.Location = new Point(133, 33);
			this.comboBoxOperator.Name = OZ.R(427100);
			this.comboBoxOperator.Size = new Size(121, 21);
			this.comboBoxOperator.TabIndex = 6;
			this.buttonFilter.RS = Color.FromArgb(0, 64, 64);
			this.buttonFilter.AS = Color.Black;
			this.buttonFilter.ZS = Color.Red;
			this.buttonFilter.KS = Color.White;
			this.buttonFilter.Location = new Point(366, 33);
			this.buttonFilter.Name = OZ.R(427119);
			this.buttonFilter.Size = new Size(52, 23);
			this.buttonFilter.TabIndex = 5;
			this.buttonFilter.Text = OZ.R(427148);
			this.buttonFilter.Click += this.buttonFilter_Click;
			this.comboBoxField.FormattingEnabled = true;
			this.comboBoxField.Items.AddRange(new object[]
			{
				OZ.R(379878),
				OZ.R(379899),
				OZ.R(379941),
				OZ.R(27098),
				OZ.R(426934)
			});
			this.comboBoxField.Location = new Point(6, 33);
			this.comboBoxField.Name = OZ.R(427159);
			this.comboBoxField.Size = new Size(121, 21);
			this.comboBoxField.TabIndex = 1;
			this.textBoxValue.Location = new Point(260, 33);
			this.textBoxValue.Name = OZ.R(427182);
			this.textBoxValue.Size = new Size(100, 20);
			this.textBoxValue.TabIndex = 3;
			this.labelOperator.AutoSize = true;
			this.labelOperator.Location = new Point(135, 16);
			this.labelOperator.Name = OZ.R(7220);
			this.labelOperator.Size = new Size(100, 13);
			this.labelOperator.TabIndex = 7;
			this.labelOperator.Text = OZ.R(427205);
			this.labelField.AutoSize = true;
			this.labelField.Location = new Point(3, 16);
			this.labelField.Name = OZ.R(7292);
			this.labelField.Size = new Size(126, 13);
			this.labelField.TabIndex = 2;
			this.labelField.Text = OZ.R(427246);
			this.labelValue.AutoSize = true;
			this.labelValue.Location = new Point(257, 17);
			this.labelValue.Name = OZ.R(7233);
			this.labelValue.Size = new Size(64, 13);
			this.labelValue.TabIndex = 4;
			this.labelValue.Text = OZ.R(427301);
			this.dataGridViewUsers.AllowUserToAddRows = false;
			this.dataGridViewUsers.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = Color.FromArgb(255, 255, 192);
			this.dataGridViewUsers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridViewUsers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewUsers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewUsers.Columns.AddRange(new DataGridViewColumn[]
			{
				this.columnUserName,
				this.columnFullName,
				this.columnUserId,
				this.columnDetails,
				this.columnPassword
			});
			this.dataGridViewUsers.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.dataGridViewUsers.Location = new Point(4, 73);
			this.dataGridViewUsers.Name = OZ.R(427326);
			this.dataGridViewUsers.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.Font = new Font(OZ.R(6277), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dataGridViewUsers.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewUsers.RowHeadersVisible = false;
			this.dataGridViewUsers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewUsers.Size = new Size(510, 260);
			this.dataGridViewUsers.TabIndex = 7;
			this.dataGridViewUsers.CellDoubleClick += this.dataGridViewUsers_CellDoubleClick;
			this.dataGridViewUsers.DoubleClick += this.dataGridViewUsers_DoubleClick;
			this.columnUserName.FillWeight = 100.6071f;
			this.columnUserName.HeaderText = OZ.R(379878);
			this.columnUserName.Name = OZ.R(150404);
			this.columnUserName.ReadOnly = true;
			this.columnFullName.FillWeight = 100.6071f;
			this.columnFullName.HeaderText = OZ.R(379899);
			this.columnFullName.Name = OZ.R(150415);
			this.columnFullName.ReadOnly = true;
			this.columnUserId.FillWeight = 100.6071f;
			this.columnUserId.HeaderText = OZ.R(27098);
			this.columnUserId.Name = OZ.R(27098);
			this.columnUserId.ReadOnly = true;
			this.columnDetails.FillWeight = 100.6071f;
			this.columnDetails.HeaderText = OZ.R(379941);
			this.columnDetails.Name = OZ.R(380098);
			this.columnDetails.ReadOnly = true;
			this.columnPassword.FillWeight = 100.6071f;
			this.columnPassword.HeaderText = OZ.R(426934);
			this.columnPassword.Name = OZ.R(426934);
			this.columnPassword.ReadOnly = true;
			this.spareColumn1.FillWeight = 100.6071f;
			this.spareColumn1.HeaderText = OZ.R(379878);
			this.spareColumn1.Name = OZ.R(97822);
			this.spareColumn1.ReadOnly = true;
			this.spareColumn1.Width = 101;
			this.spareColumn2.FillWeight = 100.6071f;
			this.spareColumn2.HeaderText = OZ.R(379899);
			this.spareColumn2.Name = OZ.R(97875);
			this.spareColumn2.ReadOnly = true;
			this.spareColumn2.Width = 102;
			this.spareColumn3.FillWeight = 100.6071f;
			this.spareColumn3.HeaderText = OZ.R(27098);
			this.spareColumn3.Name = OZ.R(97947);
			this.spareColumn3.ReadOnly = true;
			this.spareColumn3.Width = 101;
			this.spareColumn4.FillWeight = 100.6071f;
			this.spareColumn4.HeaderText = OZ.R(379941);
			this.spareColumn4.Name = OZ.R(129554);
			this.spareColumn4.ReadOnly = true;
			this.spareColumn4.Width = 102;
			this.spareColumn5.FillWeight = 100.6071f;
			this.spareColumn5.HeaderText = OZ.R(11428);
			this.spareColumn5.Name = OZ.R(129622);
			this.spareColumn5.ReadOnly = true;
			this.spareColumn5.Width = 101;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.groupBoxFilter);
			base.Controls.Add(this.dataGridViewUsers);
			base.Name = OZ.R(427355);
			base.Size = new Size(520, 340);
			base.Resize += this.UserSelect_Resize;
			this.groupBoxFilter.ResumeLayout(false);
			this.groupBoxFilter.PerformLayout();
			((ISupportInitialize)this.dataGridViewUsers).EndInit();
			base.ResumeLayout(false);
		}

		private YFR userProvider;

		private List<WFR> users;

		private IContainer components;

		private GroupBox groupBoxFilter;

		private Label labelValue;

		private AHJ buttonFilter;

		private ComboBox comboBoxField;

		private Label labelOperator;

		private TextBox textBoxValue;

		private DataGridView dataGridViewUsers;

		private ComboBox comboBoxOperator;

		private Label labelField;

		private DataGridViewTextBoxColumn spareColumn1;

		private DataGridViewTextBoxColumn spareColumn2;

		private DataGridViewTextBoxColumn spareColumn3;

		private DataGridViewTextBoxColumn spareColumn4;

		private DataGridViewTextBoxColumn spareColumn5;

		private DataGridViewTextBoxColumn columnUserName;

		private DataGridViewTextBoxColumn columnFullName;

		private DataGridViewTextBoxColumn columnUserId;

		private DataGridViewTextBoxColumn columnDetails;

		private DataGridViewTextBoxColumn columnPassword;

		public delegate void UserSelectedHandler(WFR user);
	}
}
