/*
 * A settings dialog shows one of three layouts, chosen by the char set through P before the form
 * loads. 'W' shows the date group, 'M' shows only the first option, and any other value shows both
 * options. FormLoad loads flags and the stored date from JIR.QS through FU and MK, and OnOkClick
 * passes the control states back through GA before hiding. The dependant box appears only while
 * the date box is checked and HasDependantExpenses is true. Its changes go to GA immediately, not
 * on OK.
 */
using STM;
using static ZenleRex.TaxEngine.TaxDataRep;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace A
{
	public class VN : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox optionsGroup;

		private ZenleRex.OkCancel okCancel;

		private System.Windows.Forms.CheckBox firstOptionCheck;

		private System.Windows.Forms.Label firstOptionLabel;

		private System.Windows.Forms.GroupBox dateGroup;

		private System.Windows.Forms.Label dateQuestionLabel;

		private System.Windows.Forms.CheckBox dateCheck;

		private System.Windows.Forms.DateTimePicker datePicker;

		private System.Windows.Forms.Label dateLabel;

		private System.Windows.Forms.Label secondOptionLabel;

		private System.Windows.Forms.CheckBox secondOptionCheck;

		private System.Windows.Forms.CheckBox dependantCheck;

		private System.ComponentModel.Container components;

		/// <summary>
		/// Defaults to '\0', which falls through to the two-option layout in both FormLoad and
		/// OnOkClick.
		/// </summary>
		private char mode;

		public VN()
		{
			this.InitializeComponent();
			base.ShowInTaskbar = false;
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
			this.optionsGroup = new System.Windows.Forms.GroupBox();
			this.secondOptionLabel = new System.Windows.Forms.Label();
			this.secondOptionCheck = new System.Windows.Forms.CheckBox();
			this.firstOptionLabel = new System.Windows.Forms.Label();
			this.firstOptionCheck = new System.Windows.Forms.CheckBox();
			this.dateGroup = new System.Windows.Forms.GroupBox();
			this.dependantCheck = new System.Windows.Forms.CheckBox();
			this.dateQuestionLabel = new System.Windows.Forms.Label();
			this.dateCheck = new System.Windows.Forms.CheckBox();
			this.datePicker = new System.Windows.Forms.DateTimePicker();
			this.dateLabel = new System.Windows.Forms.Label();
			this.okCancel = new ZenleRex.OkCancel();
			this.optionsGroup.SuspendLayout();
			this.dateGroup.SuspendLayout();
			base.SuspendLayout();
			this.optionsGroup.Controls.Add(this.secondOptionLabel);
			this.optionsGroup.Controls.Add(this.secondOptionCheck);
			this.optionsGroup.Controls.Add(this.firstOptionLabel);
			this.optionsGroup.Controls.Add(this.firstOptionCheck);
			this.optionsGroup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.optionsGroup.Location = new System.Drawing.Point(21, 12);
			this.optionsGroup.Name = OZ.R(472500);
			this.optionsGroup.Size = new System.Drawing.Size(659, 118);
			this.optionsGroup.TabIndex = 2;
			this.optionsGroup.TabStop = false;
			this.secondOptionLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.secondOptionLabel.Location = new System.Drawing.Point(30, 63);
			this.secondOptionLabel.Name = OZ.R(472541);
			this.secondOptionLabel.Size = new System.Drawing.Size(617, 48);
			this.secondOptionLabel.TabIndex = 4;
			this.secondOptionLabel.Text = OZ.R(472570);
			this.secondOptionCheck.AutoSize = true;
			this.secondOptionCheck.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.secondOptionCheck.ForeColor = System.Drawing.Color.Black;
			this.secondOptionCheck.Location = new System.Drawing.Point(6, 66);
			this.secondOptionCheck.Name = OZ.R(472866);
			this.secondOptionCheck.Size = new System.Drawing.Size(29, 17);
			this.secondOptionCheck.TabIndex = 3;
			this.secondOptionCheck.Text = OZ.R(5954);
			this.secondOptionCheck.UseVisualStyleBackColor = false;
			this.firstOptionLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.firstOptionLabel.Location = new System.Drawing.Point(30, 19);
			this.firstOptionLabel.Name = OZ.R(472901);
			this.firstOptionLabel.Size = new System.Drawing.Size(617, 48);
			this.firstOptionLabel.TabIndex = 2;
			this.firstOptionLabel.Text = OZ.R(472926);
			this.firstOptionCheck.AutoSize = true;
			this.firstOptionCheck.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.firstOptionCheck.ForeColor = System.Drawing.Color.Black;
			this.firstOptionCheck.Location = new System.Drawing.Point(6, 20);
			this.firstOptionCheck.Name = OZ.R(443684);
			this.firstOptionCheck.Size = new System.Drawing.Size(29, 17);
			this.firstOptionCheck.TabIndex = 0;
			this.firstOptionCheck.Text = OZ.R(5954);
			this.firstOptionCheck.UseVisualStyleBackColor = false;
			this.dateGroup.Controls.Add(this.dependantCheck);
			this.dateGroup.Controls.Add(this.dateQuestionLabel);
			this.dateGroup.Controls.Add(this.dateCheck);
			this.dateGroup.Controls.Add(this.datePicker);
			this.dateGroup.Controls.Add(this.dateLabel);
			this.dateGroup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.dateGroup.Location = new System.Drawing.Point(15, 12);
			this.dateGroup.Name = OZ.R(473242);
			this.dateGroup.Size = new System.Drawing.Size(659, 114);
			this.dateGroup.TabIndex = 3;
			this.dateGroup.TabStop = false;
			this.dependantCheck.AutoSize = true;
			this.dependantCheck.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.dependantCheck.ForeColor = System.Drawing.Color.Black;
			this.dependantCheck.Location = new System.Drawing.Point(15, 91);
			this.dependantCheck.Name = OZ.R(473269);
			this.dependantCheck.Size = new System.Drawing.Size(212, 17);
			this.dependantCheck.TabIndex = 13;
			this.dependantCheck.Text = OZ.R(473306);
			this.dependantCheck.UseVisualStyleBackColor = false;
			this.dependantCheck.Visible = false;
			this.dependantCheck.CheckedChanged += new System.EventHandler(this.OnDependantCheckChanged);
			this.dateQuestionLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dateQuestionLabel.Location = new System.Drawing.Point(36, 17);
			this.dateQuestionLabel.Name = OZ.R(473385);
			this.dateQuestionLabel.Size = new System.Drawing.Size(587, 48);
			this.dateQuestionLabel.TabIndex = 2;
			this.dateQuestionLabel.Text = OZ.R(473406);
			this.dateCheck.AutoSize = true;
			this.dateCheck.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
			this.dateCheck.ForeColor = System.Drawing.Color.Black;
			this.dateCheck.Location = new System.Drawing.Point(15, 19);
			this.dateCheck.Name = OZ.R(473684);
			this.dateCheck.Size = new System.Drawing.Size(29, 17);
			this.dateCheck.TabIndex = 0;
			this.dateCheck.Text = OZ.R(5954);
			this.dateCheck.UseVisualStyleBackColor = false;
			this.dateCheck.CheckedChanged += new System.EventHandler(this.OnDateCheckChanged);
			this.datePicker.CalendarForeColor = System.Drawing.Color.Black;
			this.datePicker.CalendarMonthBackground = System.Drawing.Color.FromArgb(255, 247, 135);
			this.datePicker.ForeColor = System.Drawing.Color.Black;
			this.datePicker.Enabled = false;
			this.datePicker.Font = new System.Drawing.Font(OZ.R(8946), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.datePicker.Location = new System.Drawing.Point(272, 60);
			this.datePicker.MaxDate = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
			this.datePicker.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
			this.datePicker.Name = OZ.R(210256);
			this.datePicker.Size = new System.Drawing.Size(244, 22);
			this.datePicker.TabIndex = 12;
			this.datePicker.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
			this.dateLabel.Enabled = false;
			this.dateLabel.Font = new System.Drawing.Font(OZ.R(8946), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dateLabel.Location = new System.Drawing.Point(15, 59);
			this.dateLabel.Name = OZ.R(210279);
			this.dateLabel.Size = new System.Drawing.Size(235, 29);
			this.dateLabel.TabIndex = 11;
			this.dateLabel.Text = OZ.R(473711);
			this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 136);
			this.okCancel.Name = OZ.R(410);
			this.okCancel.Size = new System.Drawing.Size(692, 46);
			this.okCancel.TabIndex = 3;
			this.okCancel.OK_Click += new System.EventHandler(this.OnOkClick);
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(692, 182);
			base.Controls.Add(this.dateGroup);
			base.Controls.Add(this.okCancel);
			base.Controls.Add(this.optionsGroup);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			base.Name = OZ.R(473780);
			base.ShowInTaskbar = false;
			this.Text = OZ.R(473819);
			base.Load += new System.EventHandler(this.FormLoad);
			this.optionsGroup.ResumeLayout(false);
			this.optionsGroup.PerformLayout();
			this.dateGroup.ResumeLayout(false);
			this.dateGroup.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Returns true at the first DependExp row that, as CWS, has UI() false and T above zero.
		/// An empty table gives false.
		/// </summary>
		private bool HasDependantExpenses
		{
			get
			{
				foreach (DataRow row in JIR.QS.OR.DependExp.Rows)
				{
					CWS expense = row as CWS;
					if (!expense.UI() && expense.T > 0.0)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Hiding the box also clears it. If it was checked, clearing it raises
		/// OnDependantCheckChanged, which passes the cleared state to GA.
		/// </summary>
		private void OnDateCheckChanged(object sender, System.EventArgs e)
		{
			this.datePicker.Enabled = this.dateCheck.Checked;
			if (this.dateCheck.Checked)
			{
				if (this.HasDependantExpenses)
				{
					this.dependantCheck.Visible = true;
					return;
				}
			}
			this.dependantCheck.Visible = false;
			this.dependantCheck.Checked = false;
		}

		public char P
		{
			get
			{
				return this.mode;
			}
			set
			{
				this.mode = value;
			}
		}

		/// <summary>
		/// Reads mode, so P has to be set before the form is shown.
		/// </summary>
		private void FormLoad(object sender, System.EventArgs e)
		{
			VIR taxData = JIR.QS;
			this.secondOptionLabel.Text = this.secondOptionLabel.Text.Replace(OZ.R(164744), OZ.R(26242));
			this.datePicker.MaxDate = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
			this.datePicker.MinDate = (this.datePicker.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0));
			if (JIR.O == VFR.U)
			{
				this.Text = OZ.R(473862);
			}
			if (this.mode == 'W')
			{
				this.optionsGroup.Visible = false;
				this.dateGroup.Visible = true;
				this.dateCheck.Checked = taxData.FU(OZ.R(46331), OZ.R(229840));
				if (this.dateCheck.Checked)
				{
					// The stored text is read by position: the first four characters are the year,
					// then two for the month and two for the day. Any length other than eight
					// skips the picker and dependant setup.
					string dateText = ((object)taxData.MK(OZ.R(5918), OZ.R(235301))).ToString();
					if (dateText.Length == 8)
					{
						int month = System.Convert.ToInt32(dateText.Substring(4, 2));
						int day = System.Convert.ToInt32(dateText.Substring(6, 2));
						int year = System.Convert.ToInt32(dateText.Substring(0, 4));
						// An impossible or out-of-range date throws here. The empty catch leaves
						// the picker at the start of its range.
						try
						{
							this.datePicker.Value = new System.DateTime(year, month, day);
						}
						catch (System.Exception)
						{
						}
						if (this.HasDependantExpenses)
						{
							this.dependantCheck.Visible = true;
							this.dependantCheck.Checked = taxData.FU(OZ.R(10823), OZ.R(473909));
						}
						else
						{
							this.dependantCheck.Visible = false;
							this.dependantCheck.Checked = false;
						}
					}
				}
				if (JIR.O == VFR.U)
				{
					this.dateQuestionLabel.Text = OZ.R(473922);
				}
				else
				{
					this.dateQuestionLabel.Text = OZ.R(473406);
				}
				// Re-applied because setting dateCheck.Checked raises CheckedChanged only when the
				// value actually changes.
				this.datePicker.Enabled = this.dateCheck.Checked;
				return;
			}
			if (this.mode == 'M')
			{
				this.optionsGroup.Visible = true;
				this.dateGroup.Visible = false;
				this.secondOptionLabel.Visible = false;
				this.secondOptionCheck.Visible = false;
				this.firstOptionCheck.Checked = taxData.FU(OZ.R(46331), OZ.R(231302));
				if (JIR.O == VFR.U)
				{
					this.firstOptionLabel.Text = OZ.R(474236);
					return;
				}
				this.firstOptionLabel.Text = OZ.R(474572);
				return;
			}
			this.optionsGroup.Visible = true;
			this.dateGroup.Visible = false;
			this.firstOptionCheck.Checked = taxData.FU(OZ.R(46331), OZ.R(231317));
			this.secondOptionCheck.Checked = taxData.FU(OZ.R(46331), OZ.R(231332));
			if (JIR.O == VFR.U)
			{
				this.firstOptionLabel.Text = OZ.R(474886);
				this.secondOptionLabel.Text = OZ.R(475262);
				return;
			}
			this.firstOptionLabel.Text = OZ.R(472926);
			this.secondOptionLabel.Text = OZ.R(475584);
		}

		private void OnOkClick(object sender, System.EventArgs e)
		{
			VIR taxData = JIR.QS;
			if (this.mode == 'W')
			{
				taxData.GA(OZ.R(46331), OZ.R(231332), OZ.R(10866));
				taxData.GA(OZ.R(46331), OZ.R(229840), this.dateCheck.Checked ? OZ.R(10859) : OZ.R(10866));
				if (this.dateCheck.Checked)
				{
					// This flag depends on whether the picked date is past a fixed cutoff. The
					// next one always gets OZ.R(10859), because flag never changes.
					taxData.GA(OZ.R(46331), OZ.R(231287), (this.datePicker.Value > new System.DateTime(2020, 6, 30)) ? OZ.R(10859) : OZ.R(10866));
					bool flag = true;
					taxData.GA(OZ.R(46331), OZ.R(231317), flag ? OZ.R(10859) : OZ.R(10866));
					// A month or day below 10 gets the OZ.R(9200) string in front. This is the
					// text FormLoad later parses by fixed positions.
					string dateText = System.Convert.ToString(this.datePicker.Value.Year) + ((this.datePicker.Value.Month < 10) ? OZ.R(9200) : "") + System.Convert.ToString(this.datePicker.Value.Month) + ((this.datePicker.Value.Day < 10) ? OZ.R(9200) : "") + System.Convert.ToString(this.datePicker.Value.Day);
					taxData.GA(OZ.R(5918), OZ.R(235301), 0, dateText);
				}
				else
				{
					taxData.GA(OZ.R(46331), OZ.R(231287), OZ.R(10866));
					taxData.GA(OZ.R(5918), OZ.R(235301), 0, OZ.R(9200));
				}
				// Gets OZ.R(10866) only when both the date box and the first option are unchecked.
				taxData.GA(OZ.R(46331), OZ.R(72152), (!this.dateCheck.Checked && !this.firstOptionCheck.Checked) ? OZ.R(10866) : OZ.R(10859));
			}
			else if (this.mode == 'M')
			{
				// The second option's controls are hidden in 'M' mode, and its value is always
				// passed as OZ.R(10866).
				taxData.GA(OZ.R(46331), OZ.R(231332), OZ.R(10866));
				taxData.GA(OZ.R(46331), OZ.R(231302), this.firstOptionCheck.Checked ? OZ.R(10859) : OZ.R(10866));
			}
			else
			{
				taxData.GA(OZ.R(46331), OZ.R(231317), this.firstOptionCheck.Checked ? OZ.R(10859) : OZ.R(10866));
				taxData.GA(OZ.R(46331), OZ.R(231332), this.secondOptionCheck.Checked ? OZ.R(10859) : OZ.R(10866));
				taxData.GA(OZ.R(46331), OZ.R(72152), (!this.dateCheck.Checked && !this.firstOptionCheck.Checked) ? OZ.R(10866) : OZ.R(10859));
			}
			this.Hide();
		}

		/// <summary>
		/// Sends the state at once, without waiting for OK.
		/// </summary>
		private void OnDependantCheckChanged(object sender, System.EventArgs e)
		{
			VIR taxData = JIR.QS;
			string entityName = OZ.R(10823);
			string columnName = OZ.R(473909);
			string value = this.dependantCheck.Checked ? OZ.R(10859) : OZ.R(10866);
			taxData.GA(entityName, columnName, value);
		}
	}
}
