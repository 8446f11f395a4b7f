/*
 * Lets the user move tax forms between a shown list and a hidden list in two pairs of list views,
 * and records each move on the matching Tax object. The constructor fills the left pair from the
 * first TaxSelection and the right pair from the second, splitting rows by UserHides. Each move
 * handler finds the Tax whose code and name match the selected row, moves the row to the other
 * list, and sets VisibilityChanged. UserHides itself is never changed here, so the caller reads
 * VisibilityChanged after the dialog is hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenleRex
{
	/// <summary>
	/// Summary description for HelpWithZenleRex.
	/// </summary>
	public class HelpWithZenleRex : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupEnabled;
		private System.Windows.Forms.GroupBox groupDisabled;
		private System.Windows.Forms.Button buttonShowZenleRex;
		private System.Windows.Forms.Button buttonHideZenleRex;
		private System.Windows.Forms.Button buttonHide;
		private System.Windows.Forms.Button buttonShow;
		private System.Windows.Forms.Label labelAvailableOut;
		private System.Windows.Forms.Label labelIn;
		private System.Windows.Forms.Label labelOut;
		private System.Windows.Forms.Label labelAvailableIn;
		/// <summary>
		/// The component container
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Source for listViewIn and listViewOut; its null entries are skipped.
		/// </summary>
		private TaxSelection TaxTypes;
		private System.Windows.Forms.ListView listViewIn;
		private System.Windows.Forms.ColumnHeader columnHeaderCode2;
		private System.Windows.Forms.ColumnHeader columnHeaderTaxName2;
		private System.Windows.Forms.ListView listViewAvailableIn ;
		private System.Windows.Forms.ColumnHeader columnHeaderCode1;
		private System.Windows.Forms.ColumnHeader columnHeaderTaxName1;
		private System.Windows.Forms.ListView listViewOut;
		private System.Windows.Forms.ColumnHeader columnHeaderCode3;
		private System.Windows.Forms.ColumnHeader columnHeaderTaxName3;
		private System.Windows.Forms.ListView listViewAvailableOut;
		private System.Windows.Forms.ColumnHeader columnHeaderCode4;
		private System.Windows.Forms.ColumnHeader columnHeaderTaxName4;
		private OkCancel okCancel1;
		/// <summary>
		/// Source for listViewAvailableIn and listViewAvailableOut; its first entry also decides
		/// whether FormIRS1040 is listed on the left.
		/// </summary>
		private TaxSelection taxesCopy;
		public HelpWithZenleRex(TaxSelection T,TaxSelection copy)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			ShowInTaskbar=false;

			TaxTypes=T;
			taxesCopy=copy;

			// Reused for every row; each new ListViewItem takes the two strings as its code and
			// name columns when it is built, so later overwrites leave earlier rows unchanged.
			string[] Temp=new string[2];

			bool ShowAllTaxes=false;
			// ShowAllTaxes becomes true only when the copy has at least two entries and its first
			// entry's TaxNumber contains one of the four filing-status strings; otherwise
			// FormIRS1040 is left out of the left lists.
			if(taxesCopy.TaxList.Length>1)
			{
				string Filing_Status=taxesCopy.TaxList[0].TaxNumber;

				if(Filing_Status.IndexOf(RenderTaxForms.SingleStatus)!=-1 ||
					Filing_Status.IndexOf(RenderTaxForms.JointStatus)!=-1 ||
					Filing_Status.IndexOf(RenderTaxForms.SeparateStatus)!=-1 ||
					Filing_Status.IndexOf(RenderTaxForms.WidowStatus)!=-1)
				{
					ShowAllTaxes=true;
				}
			}

			for(int i=0;i<TaxTypes.TaxList.Length;i++)
			{
				if(TaxTypes.TaxList[i]!=null)
				{
					// Forms that can't be disabled appear in neither list, so the move handlers
					// only ever see CanBeDisabled forms.
					if(TaxTypes.TaxList[i].CanBeDisabled)
					{
						if(!ShowAllTaxes)
						{
							if(TaxTypes.TaxList[i].TaxNumber.Equals(RenderTaxForms.FormIRS1040))
							{
								continue;
							}
						}
						Temp[0]=TaxTypes.TaxList[i].TaxNumber;
						Temp[1]=TaxTypes.TaxList[i].TaxName;

						// UserHides picks the starting list: false goes to the shown list, true to
						// the hidden one.
						if(!TaxTypes.TaxList[i].UserHides)
						{
							listViewIn.Items.Add(new ListViewItem(Temp));
						}
						else
						{
							listViewOut.Items.Add(new ListViewItem(Temp));
						}
					}
				}
			}

			
			Tax[] All=taxesCopy.TaxList;
			int iStop=All.Length;
			// For the United States the right lists only cover entries before StateFirstFormIndex;
			// for any other jurisdiction the whole copy is scanned.
			if(RenderTaxForms.Jurisdiction.Equals(RenderTaxFormsGlobals.UnitedStates))
			{
				iStop=TaxGlobals.StateFirstFormIndex;
			}

			for(int i=0;i<iStop;i++)
			{
				if(All[i].CanBeDisabled)
				{
					Temp[0]=All[i].TaxNumber;
					Temp[1]=All[i].TaxName;

					if(!All[i].UserHides)
					{
						listViewAvailableIn.Items.Add(new ListViewItem(Temp));
					}
					else
					{
						listViewAvailableOut.Items.Add(new ListViewItem(Temp));
					}
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpWithZenleRex));
			this.groupEnabled = new System.Windows.Forms.GroupBox();
			this.listViewAvailableIn = new System.Windows.Forms.ListView();
			this.columnHeaderCode1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTaxName1 = new System.Windows.Forms.ColumnHeader();
			this.listViewIn = new System.Windows.Forms.ListView();
			this.columnHeaderCode2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTaxName2 = new System.Windows.Forms.ColumnHeader();
			this.labelAvailableIn = new System.Windows.Forms.Label();
			this.labelIn = new System.Windows.Forms.Label();
			this.buttonHideZenleRex = new System.Windows.Forms.Button();
			this.buttonShowZenleRex = new System.Windows.Forms.Button();
			this.groupDisabled = new System.Windows.Forms.GroupBox();
			this.listViewAvailableOut = new System.Windows.Forms.ListView();
			this.columnHeaderCode4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTaxName4 = new System.Windows.Forms.ColumnHeader();
			this.listViewOut = new System.Windows.Forms.ListView();
			this.columnHeaderCode3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTaxName3 = new System.Windows.Forms.ColumnHeader();
			this.labelAvailableOut = new System.Windows.Forms.Label();
			this.labelOut = new System.Windows.Forms.Label();
			this.buttonHide = new System.Windows.Forms.Button();
			this.buttonShow = new System.Windows.Forms.Button();
			this.okCancel1 = new ZenleRex.OkCancel();
			this.groupEnabled.SuspendLayout();
			this.groupDisabled.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupEnabled
			// 
			this.groupEnabled.Controls.Add(this.listViewAvailableIn);
			this.groupEnabled.Controls.Add(this.listViewIn);
			this.groupEnabled.Controls.Add(this.labelAvailableIn);
			this.groupEnabled.Controls.Add(this.labelIn);
			this.groupEnabled.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupEnabled.Location = new System.Drawing.Point(16, 8);
			this.groupEnabled.Name = "groupEnabled";
			this.groupEnabled.Size = new System.Drawing.Size(664, 256);
			this.groupEnabled.TabIndex = 0;
			this.groupEnabled.TabStop = false;
			this.groupEnabled.Text = "Tax Forms";
			// 
			// listViewAvailableIn
			// 
			this.listViewAvailableIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								   this.columnHeaderCode1,
																								   this.columnHeaderTaxName1});
			this.listViewAvailableIn.FullRowSelect = true;
			this.listViewAvailableIn.GridLines = true;
			this.listViewAvailableIn.Location = new System.Drawing.Point(336, 48);
			this.listViewAvailableIn.MultiSelect = false;
			this.listViewAvailableIn.Name = "listViewAvailableIn";
			this.listViewAvailableIn.Size = new System.Drawing.Size(312, 192);
			this.listViewAvailableIn.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewAvailableIn.TabIndex = 7;
			this.listViewAvailableIn.UseCompatibleStateImageBehavior = false;
			this.listViewAvailableIn.View = System.Windows.Forms.View.Details;
			this.listViewAvailableIn.DoubleClick += new System.EventHandler(this.AvailableDownJustSelected);
			// 
			// columnHeaderCode1
			// 
			this.columnHeaderCode1.Text = "Code";
			this.columnHeaderCode1.Width = 80;
			// 
			// columnHeaderTaxName1
			// 
			this.columnHeaderTaxName1.Text = "Name";
			this.columnHeaderTaxName1.Width = 512;
			// 
			// listViewIn
			// 
			this.listViewIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.columnHeaderCode2,
																						 this.columnHeaderTaxName2});
			this.listViewIn.FullRowSelect = true;
			this.listViewIn.GridLines = true;
			this.listViewIn.Location = new System.Drawing.Point(16, 48);
			this.listViewIn.Name = "listViewIn";
			this.listViewIn.Size = new System.Drawing.Size(312, 192);
			this.listViewIn.TabIndex = 6;
			this.listViewIn.UseCompatibleStateImageBehavior = false;
			this.listViewIn.View = System.Windows.Forms.View.Details;
			this.listViewIn.DoubleClick += new System.EventHandler(this.DownJustSelected);
			// 
			// columnHeaderCode2
			// 
			this.columnHeaderCode2.Text = "Code";
			this.columnHeaderCode2.Width = 80;
			// 
			// columnHeaderTaxName2
			// 
			this.columnHeaderTaxName2.Text = "Name";
			this.columnHeaderTaxName2.Width = 500;
			// 
			// labelAvailableIn
			// 
			this.labelAvailableIn.Location = new System.Drawing.Point(336, 30);
			this.labelAvailableIn.Name = "labelAvailableIn";
			this.labelAvailableIn.Size = new System.Drawing.Size(192, 23);
			this.labelAvailableIn.TabIndex = 5;
			this.labelAvailableIn.Text = "Forms available";
			// 
			// labelIn
			// 
			this.labelIn.Location = new System.Drawing.Point(16, 30);
			this.labelIn.Name = "labelIn";
			this.labelIn.Size = new System.Drawing.Size(205, 23);
			this.labelIn.TabIndex = 4;
			this.labelIn.Text = "Forms shown";
			// 
			// buttonHideZenleRex
			// 
			this.buttonHideZenleRex.Image = ((System.Drawing.Image)(resources.GetObject("buttonHideZenleRex.Image")));
			this.buttonHideZenleRex.Location = new System.Drawing.Point(464, 272);
			this.buttonHideZenleRex.Name = "buttonHideZenleRex";
			this.buttonHideZenleRex.Size = new System.Drawing.Size(32, 23);
			this.buttonHideZenleRex.TabIndex = 3;
			this.buttonHideZenleRex.Click += new System.EventHandler(this.DownArrow);
			// 
			// buttonShowZenleRex
			// 
			this.buttonShowZenleRex.Image = ((System.Drawing.Image)(resources.GetObject("buttonShowZenleRex.Image")));
			this.buttonShowZenleRex.Location = new System.Drawing.Point(144, 272);
			this.buttonShowZenleRex.Name = "buttonShowZenleRex";
			this.buttonShowZenleRex.Size = new System.Drawing.Size(32, 23);
			this.buttonShowZenleRex.TabIndex = 2;
			this.buttonShowZenleRex.Click += new System.EventHandler(this.buttonShowZenleRex_Click);
			// 
			// groupDisabled
			// 
			this.groupDisabled.Controls.Add(this.listViewAvailableOut);
			this.groupDisabled.Controls.Add(this.listViewOut);
			this.groupDisabled.Controls.Add(this.labelAvailableOut);
			this.groupDisabled.Controls.Add(this.labelOut);
			this.groupDisabled.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupDisabled.Location = new System.Drawing.Point(16, 296);
			this.groupDisabled.Name = "groupDisabled";
			this.groupDisabled.Size = new System.Drawing.Size(664, 216);
			this.groupDisabled.TabIndex = 1;
			this.groupDisabled.TabStop = false;
			this.groupDisabled.Text = "Unavailable Tax Forms";
			// 
			// listViewAvailableOut
			// 
			this.listViewAvailableOut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									this.columnHeaderCode4,
																									this.columnHeaderTaxName4});
			this.listViewAvailableOut.FullRowSelect = true;
			this.listViewAvailableOut.GridLines = true;
			this.listViewAvailableOut.Location = new System.Drawing.Point(336, 32);
			this.listViewAvailableOut.MultiSelect = false;
			this.listViewAvailableOut.Name = "listViewAvailableOut";
			this.listViewAvailableOut.Size = new System.Drawing.Size(312, 168);
			this.listViewAvailableOut.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewAvailableOut.TabIndex = 8;
			this.listViewAvailableOut.UseCompatibleStateImageBehavior = false;
			this.listViewAvailableOut.View = System.Windows.Forms.View.Details;
			this.listViewAvailableOut.DoubleClick += new System.EventHandler(this.AvailableUpJustSelected);
			// 
			// columnHeaderCode4
			// 
			this.columnHeaderCode4.Text = "Code";
			this.columnHeaderCode4.Width = 80;
			// 
			// columnHeaderTaxName4
			// 
			this.columnHeaderTaxName4.Text = "Name";
			this.columnHeaderTaxName4.Width = 512;
			// 
			// listViewOut
			// 
			this.listViewOut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.columnHeaderCode3,
																						  this.columnHeaderTaxName3});
			this.listViewOut.FullRowSelect = true;
			this.listViewOut.GridLines = true;
			this.listViewOut.Location = new System.Drawing.Point(16, 32);
			this.listViewOut.MultiSelect = false;
			this.listViewOut.Name = "listViewOut";
			this.listViewOut.Size = new System.Drawing.Size(312, 168);
			this.listViewOut.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewOut.TabIndex = 7;
			this.listViewOut.UseCompatibleStateImageBehavior = false;
			this.listViewOut.View = System.Windows.Forms.View.Details;
			this.listViewOut.DoubleClick += new System.EventHandler(this.UpJustSelected);
			// 
			// columnHeaderCode3
			// 
			this.columnHeaderCode3.Text = "Code";
			this.columnHeaderCode3.Width = 80;
			// 
			// columnHeaderTaxName3
			// 
			this.columnHeaderTaxName3.Text = "Name";
			this.columnHeaderTaxName3.Width = 512;
			// 
			// labelAvailableOut
			// 
			this.labelAvailableOut.Location = new System.Drawing.Point(344, 16);
			this.labelAvailableOut.Name = "labelAvailableOut";
			this.labelAvailableOut.Size = new System.Drawing.Size(264, 23);
			this.labelAvailableOut.TabIndex = 6;
			this.labelAvailableOut.Text = "Forms available";
			// 
			// labelOut
			// 
			this.labelOut.Location = new System.Drawing.Point(16, 16);
			this.labelOut.Name = "labelOut";
			this.labelOut.Size = new System.Drawing.Size(274, 23);
			this.labelOut.TabIndex = 5;
			this.labelOut.Text = "Forms shown";
			// 
			// buttonHide
			// 
			this.buttonHide.Image = ((System.Drawing.Image)(resources.GetObject("buttonHide.Image")));
			this.buttonHide.Location = new System.Drawing.Point(192, 272);
			this.buttonHide.Name = "buttonHide";
			this.buttonHide.Size = new System.Drawing.Size(32, 23);
			this.buttonHide.TabIndex = 4;
			this.buttonHide.Click += new System.EventHandler(this.buttonHideZenleRex_Click);
			// 
			// buttonShow
			// 
			this.buttonShow.Image = ((System.Drawing.Image)(resources.GetObject("buttonShow.Image")));
			this.buttonShow.Location = new System.Drawing.Point(512, 272);
			this.buttonShow.Name = "buttonShow";
			this.buttonShow.Size = new System.Drawing.Size(32, 23);
			this.buttonShow.TabIndex = 3;
			this.buttonShow.Click += new System.EventHandler(this.UpArrow);
			// 
			// okCancel1
			// 
			this.okCancel1.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel1.Location = new System.Drawing.Point(0, 527);
			this.okCancel1.Name = "okCancel1";
			this.okCancel1.Size = new System.Drawing.Size(704, 46);
			this.okCancel1.TabIndex = 5;
			this.okCancel1.Cancel_Click += new System.EventHandler(this.okCancel1_Cancel_Click);
			this.okCancel1.OK_Click += new System.EventHandler(this.okCancel1_OK_Click);
			// 
			// HelpWithZenleRex
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(704, 573);
			this.Controls.Add(this.okCancel1);
			this.Controls.Add(this.groupEnabled);
			this.Controls.Add(this.groupDisabled);
			this.Controls.Add(this.buttonShowZenleRex);
			this.Controls.Add(this.buttonHide);
			this.Controls.Add(this.buttonShow);
			this.Controls.Add(this.buttonHideZenleRex);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "HelpWithZenleRex";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Help With ZenleRex";
			this.Load += new System.EventHandler(this.HelpWithZenleRex_Load);
			this.groupEnabled.ResumeLayout(false);
			this.groupDisabled.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// A row matches only when both its code column and its name column equal the Tax, so two
		/// forms sharing a number but with different names stay distinct.
		/// </summary>
		private bool TickerCompare(ListViewItem item,Tax T)
		{
			if(item.SubItems[0].Text.Equals(T.TaxNumber))
			{
				return item.SubItems[1].Text.Equals(T.TaxName);
			}

			return false;
		}

		/// <summary>
		/// Moves the selected listViewIn row to listViewOut, checked against TaxTypes; reached from
		/// buttonShowZenleRex and from double-clicking listViewIn.
		/// </summary>
		private void buttonShowZenleRex_Click(object sender, EventArgs e)
		{
			if(listViewIn.SelectedItems==null) return;

			if(listViewIn.SelectedItems.Count==0) return;

			// The same index reads the row and removes it, so it must be taken before any Add or
			// RemoveAt changes listViewIn.
			int i=listViewIn.SelectedIndices[0];

			if(i==-1) return;


			string[] Temp=new string[2];

			for(int t=0;t<TaxTypes.TaxList.Length;t++)
			{
				if(TaxTypes.TaxList[t]!=null && TaxTypes.TaxList[t].CanBeDisabled)
				{
					if(TickerCompare(listViewIn.Items[i],TaxTypes.TaxList[t]))
					{
						Temp[0]=TaxTypes.TaxList[t].TaxNumber;
						Temp[1]=TaxTypes.TaxList[t].TaxName;

						// Only the first matching Tax moves the row, since the method returns
						// right after.
						listViewOut.Items.Add(new ListViewItem(Temp));
						listViewIn.Items.RemoveAt(i);

						// VisibilityChanged ends up true only when the row now sits opposite its
						// UserHides state; with UserHides false, moving to listViewOut sets true
						// and moving back clears it.
						if(TaxTypes.TaxList[t].UserHides)
						{
							TaxTypes.TaxList[t].VisibilityChanged=false;
						}
						else
						{
							TaxTypes.TaxList[t].VisibilityChanged=true;
						}

						return;
					}
				}
			}
		}

		/// <summary>
		/// Same move as buttonShowZenleRex_Click for the right pair, from listViewAvailableIn to
		/// listViewAvailableOut against taxesCopy; wired to buttonHideZenleRex and to
		/// double-clicking listViewAvailableIn.
		/// </summary>
		private void DownArrow(object sender, EventArgs e)
		{
			if(listViewAvailableIn.SelectedItems==null) return;

			if(listViewAvailableIn.SelectedItems.Count==0) return;

			int i=listViewAvailableIn.SelectedIndices[0];

			if(i==-1) return;


			string[] Temp=new string[2];

			for(int t=0;t<taxesCopy.TaxList.Length;t++)
			{
				if(taxesCopy.TaxList[t].CanBeDisabled)
				{
					Temp[0]=taxesCopy.TaxList[t].TaxNumber;
					Temp[1]=taxesCopy.TaxList[t].TaxName;
							
					if(TickerCompare(listViewAvailableIn.Items[i],taxesCopy.TaxList[t]))
					{
						ListViewItem Last=listViewAvailableOut.Items.Add(new ListViewItem(Temp));

						listViewAvailableIn.Items.RemoveAt(i);

						if(taxesCopy.TaxList[t].UserHides)
						{
							taxesCopy.TaxList[t].VisibilityChanged=false;
						}
						else
						{
							taxesCopy.TaxList[t].VisibilityChanged=true;
						}
								
						return;
					}
				}
			}
		}

		/// <summary>
		/// This is the reverse of buttonShowZenleRex_Click, moving an item from listViewOut to
		/// listViewIn, so the flag test is inverted.
		/// </summary>
		private void buttonHideZenleRex_Click(object sender, EventArgs e)
		{
			// Reached from buttonHide and from double-clicking listViewOut.
			if(listViewOut.SelectedItems==null) return;

			if(listViewOut.SelectedItems.Count==0) return;

			int i=listViewOut.SelectedIndices[0];

			if(i==-1) return;


			string[] Temp=new string[2];

			for(int t=0;t<TaxTypes.TaxList.Length;t++)
			{
				if(TaxTypes.TaxList[t]!=null && TaxTypes.TaxList[t].CanBeDisabled)
				{
					if(TickerCompare(listViewOut.Items[i],TaxTypes.TaxList[t]))
					{
						Temp[0]=TaxTypes.TaxList[t].TaxNumber;
						Temp[1]=TaxTypes.TaxList[t].TaxName;

						listViewIn.Items.Add(new ListViewItem(Temp));
						listViewOut.Items.RemoveAt(i);

						// Example: a Tax with UserHides true starts in listViewOut; moving it here
						// sets VisibilityChanged true, and moving it back through
						// buttonShowZenleRex_Click sets it false.
						if(!TaxTypes.TaxList[t].UserHides)
						{
							TaxTypes.TaxList[t].VisibilityChanged=false;
						}
						else
						{
							TaxTypes.TaxList[t].VisibilityChanged=true;
						}

						return;
					}
				}
			}

		}

		/// <summary>
		/// Reverse of DownArrow, moving a row from listViewAvailableOut to listViewAvailableIn with
		/// VisibilityChanged set to UserHides; wired to buttonShow and to double-clicking
		/// listViewAvailableOut.
		/// </summary>
		private void UpArrow(object sender, EventArgs e)
		{
			if(listViewAvailableOut.SelectedItems==null) return;

			if(listViewAvailableOut.SelectedItems.Count==0) return;

			int i=listViewAvailableOut.SelectedIndices[0];

			if(i==-1) return;


			string[] Temp=new string[2];

			for(int t=0;t<taxesCopy.TaxList.Length;t++)
			{
				Temp[0]=taxesCopy.TaxList[t].TaxNumber;
				Temp[1]=taxesCopy.TaxList[t].TaxName;

				if(taxesCopy.TaxList[t].CanBeDisabled)
				{
					if(TickerCompare(listViewAvailableOut.Items[i],taxesCopy.TaxList[t]))
					{
						ListViewItem Last=listViewAvailableIn.Items.Add(new ListViewItem(Temp));
						
						listViewAvailableOut.Items.RemoveAt(i);

						if(!taxesCopy.TaxList[t].UserHides)
						{
							taxesCopy.TaxList[t].VisibilityChanged=false;
						}
						else
						{
							taxesCopy.TaxList[t].VisibilityChanged=true;
						}
								
						return;
					}
				}
			}
		}

		/// <summary>
		/// The double-click handlers pass null sender and args, which the move methods never read.
		/// </summary>
		private void DownJustSelected(object sender, EventArgs e)
		{
			this.buttonShowZenleRex_Click(null,null);
		}

		private void UpJustSelected(object sender, EventArgs e)
		{
			this.buttonHideZenleRex_Click(null,null);
		}

		private void AvailableDownJustSelected(object sender, EventArgs e)
		{
			this.DownArrow(null,null);
		}

		private void AvailableUpJustSelected(object sender, EventArgs e)
		{
			this.UpArrow(null,null);
		}

		/// <summary>
		/// Hide leaves the form and its lists intact for the caller; VisibilityChanged flags set
		/// during moves stay set whichever button is pressed.
		/// </summary>
		private void okCancel1_OK_Click(object sender, EventArgs e)
		{
			this.DialogResult=DialogResult.OK;		
			this.Hide();
		}

		private void okCancel1_Cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;		
			this.Hide();
		}

		private void HelpWithZenleRex_Load(object sender, EventArgs e)
		{
			// For Canada the captions switch to French, while the column headers keep the same
			// English text as the designer sets.
			if(RenderTaxForms.Jurisdiction.Equals(RenderTaxForms.Canada))
			{
				groupEnabled.Text="Liste de formes fiscales";
				columnHeaderCode2.Text=columnHeaderCode4.Text=columnHeaderCode1.Text=columnHeaderCode3.Text="Code";
				columnHeaderTaxName2.Text=columnHeaderTaxName4.Text=columnHeaderTaxName1.Text=columnHeaderTaxName3.Text="Name";
				labelIn.Text=labelOut.Text="Liste de formes";
				labelAvailableIn.Text=labelAvailableOut.Text="Formes disponibles";
				groupDisabled.Text="Formes non disponibles";
				Text="Aide Logiciel Fiscal";
			}
		}

	}
}
