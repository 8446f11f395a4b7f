/*
 * Lets the user pick a six-character NOI code from a tree. The tree is filled from the noi_code
 * table of a SQLite file under the install directory. Dialog_Load queries codes filtered by
 * language, nests each code under its existing prefix nodes, and preselects the value returned by
 * JIR.QS.JK. Selecting a node shows its long or short name, and OK writes the chosen code back
 * with JIR.QS.GA. The connection in SQLComm is shared by all handlers and is closed by OK or
 * Cancel.
 */
namespace A
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using Mono.Data.Sqlite;
	using ZenleRex.TaxEngine;
	using ZenleRex.TaxEngine2019;

	public class ZA : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox lookup_field;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		/// <summary>
		/// Stays null when opening or querying the database fails, which makes SearchText skip its
		/// lookup.
		/// </summary>
		private SqliteConnection SQLComm=null;

		private string TaxYear="";
		private string NOI_field="";
		private int returnSpot=0;
		private VFR qualifier;

		private ZenleRex.OkCancel okCancel;
	  
		private System.ComponentModel.IContainer components = null;

		public ZA()
		{
            //
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            ShowInTaskbar = false;
        }
		public ZA(string year, string noi, int pos)

		{
            //
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            ShowInTaskbar = false;

            // Language is captured once here and decides both the code filter and which name
            // column is shown.
            this.qualifier=JIR.O;

			TaxYear=year;
			NOI_field=noi;
			returnSpot=pos;
			
            this.okCancel.OkHandled = true;
		}
		private void Dialog_Load(object sender,System.EventArgs e)
		{
			  int hpos;
			  string datbasefile="";
			  datbasefile=ZenleRex.TaxEngine.ApplicationStorage.InstallDir+"\\student\\fill_in.sqlite";
			
			  try
			  {
				  // Open a connection
				  SQLComm = new SqliteConnection("Data Source="+datbasefile);
				  SQLComm.Open();

				  //create a command object
				  SqliteCommand command = SQLComm.CreateCommand();
				
				  //Get the codes and decriptions from the database for all noi codes
				  Dictionary<string,string> databaserec=new Dictionary<string,string>();
				  // English keeps codes starting with 1, A–D or I–L; otherwise only the listed J
				  // subgroups are kept. The closing parenthesis is appended after either branch.
				  command.CommandText="SELECT code_num,longname FROM noi_code WHERE "
                    +(qualifier==VFR.English?"(code_num LIKE '1%' OR code_num LIKE 'A%' OR code_num LIKE 'B%' OR code_num LIKE 'C%' OR code_num LIKE 'D%' OR"
					+"  code_num LIKE 'I%' OR "
					+" code_num LIKE 'J%' OR "
					+" code_num LIKE 'K%' OR "
					+" code_num LIKE 'L%'":"(code_num LIKE 'J1%' OR"
					+" code_num LIKE 'J2%' OR"
					+" code_num LIKE 'J31%' OR"
					+" code_num LIKE 'J32%' OR"
					+" code_num LIKE 'J34%' OR"
					+" code_num LIKE 'J35%' OR"
					+" code_num LIKE 'J38%' OR"
					+" code_num LIKE 'J4%' OR"
					+" code_num LIKE 'J6%'")+")";
				  // Each code_num must be unique, since Dictionary.Add throws on a repeated key
				  // and only SqliteException is caught below.
				  SqliteDataReader results=command.ExecuteReader();
				  //read all the records from the above call
				  while(results.Read())
				  {
					  //Add an entry to the list for each record found
					  databaserec.Add(results.GetString(0),results.GetString(1));
				  }
					results.Close();

					//Now we will add all the codes extracted to a tree
				  foreach(KeyValuePair<string,string> kvp in databaserec)
				  {
					  string code = kvp.Key.ToString().Trim();
                      string description = kvp.Value.ToString();

					  //messy way to figure out where to put the NOI codes on the tree
					  //----------------------------------------------------
					  TreeNodeCollection level = treeView1.Nodes;
					  // Walks prefixes of length 2 up to Length-1 and descends into each prefix
					  // that already exists; a missing prefix is skipped. For example, J312 tries
					  // J3, then J31, and is added under the deepest one found, or at the root if
					  // none exist.
					  for(int j=2;j<code.Length;j++)
					  {
						  string child=code.Substring(0,j);
						  if(j==2)
						  {
							  hpos=0;
							  if(Int32.TryParse(code.Substring(0,2),out hpos))
							  {
								  // Two-digit numeric prefixes 31–33, 44–45 and 48–49 are looked
								  // up under the keys P1, P2 and P3 instead of their own digits.
								  if(hpos>=31 && hpos <=33){child="P1";}
								  else if(hpos>=44 && hpos <=45){child="P2";}
								  else if(hpos>=48 && hpos <=49){child="P3";}
							  }
						  }
				
						  if(level.ContainsKey(child))
						  {
							 level=level[child].Nodes;
						  }
					  }
					  level.Add(code,code+": "+description);
					  //----------------------------------------------------
				  }
				
				  //The next piece of code will select the prior NOI code from the database
				  TreeNodeCollection tmp = treeView1.Nodes; 
				  TreeNode sn=null;
				  string daten=JIR.QS.JK(TaxYear,NOI_field,returnSpot);
				  // Unlike the building loop, j reaches the full length, so the stored code itself
				  // can match. sn ends as the deepest match, or null, which leaves nothing
				  // selected.
				  for(int j=2;j<=daten.Length;j++)
				  {
					  string promp=daten.Substring(0,j);
					  if(tmp.ContainsKey(promp))
					  {
						  sn=tmp[promp];
						  tmp=sn.Nodes;
					  }
				  }

				  //Select this node in the tree
				  treeView1.SelectedNode=sn;
				
                  if (JIR.O == VFR.French)
                  {
                      SetColor();
                  }
              }
			  ///Catch Exception
			  catch(Mono.Data.Sqlite.SqliteException)
			  {
				  // Closes and clears the connection so later handlers see null; the tree keeps
				  // whatever was added before the failure.
				  if(SQLComm!=null){SQLComm.Close();}
				  SQLComm=null;
			  }
		}

		private void SearchText(Object sender, TreeViewEventArgs e)
		{
			// Clear the old text
			this.richTextBox1.Clear();

			// Obtain the name
			string datname=treeView1.SelectedNode.Name;

			//Begin getting the new text
			if(SQLComm!=null)
			{
				SqliteCommand command = SQLComm.CreateCommand();
				// Reads longname in English and shortname otherwise; the code is bound as a
				// parameter rather than concatenated.
				command.CommandText="SELECT "+(qualifier==VFR.English?"long":"short")+"name FROM noi_code WHERE code_num=@name";
				System.Data.Common.DbParameter parameter=command.CreateParameter();
				parameter.ParameterName="@name";
				parameter.Value=datname;
				command.Parameters.Add(parameter);
				SqliteDataReader results=command.ExecuteReader();
				//Add all records found to the screen display
				while(results.Read())
				{
					this.richTextBox1.SelectedText= results.GetString(0);
				}
				results.Close();
			}
		}

		private void OK(object sender, System.EventArgs e)
		{
			// Get the select from the treeview
			string tres = treeView1.SelectedNode==null ? "" : treeView1.SelectedNode.Name.Trim();
			//The assoicate must select a level three NOI Code to continue
			if(tres.Length!=6)
			{
				// Only a trimmed node name of exactly six characters is accepted. Shorter group
				// codes or no selection show a warning and keep the dialog open.
				DialogResult res=MessageBox.Show(this,XAU.O(WAU.SelectLevelThreeCode),"Data File Lookup",
					MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return;
			}
			// Save the selection to the return
			JIR.QS.GA(TaxYear,NOI_field,returnSpot,tres);
			
			//Close out
			if(SQLComm!=null){SQLComm.Close();}
            // The connection is closed, not disposed, and the form is hidden rather than closed.
            Hide();
		}

		private void Cancel(object sender, System.EventArgs e)
		{
			// close out
			if(SQLComm!=null){SQLComm.Close();}
            Hide();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.lookup_field = new System.Windows.Forms.GroupBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.okCancel = new ZenleRex.OkCancel();
            this.groupBox1.SuspendLayout();
            this.lookup_field.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.treeView1);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(531, 253);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "NOI Code Table";
            // 
            // treeView1
            // 
            this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.Location = new System.Drawing.Point(7, 20);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(518, 227);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.SearchText);
            // 
            // lookup_field
            // 
            this.lookup_field.Controls.Add(this.richTextBox1);
            this.lookup_field.Location = new System.Drawing.Point(13, 283);
            this.lookup_field.Name = "lookup_field";
            this.lookup_field.Size = new System.Drawing.Size(525, 126);
            this.lookup_field.TabIndex = 1;
            this.lookup_field.TabStop = false;
            this.lookup_field.Text = "Description ";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(7, 20);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(512, 96);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.Location = new System.Drawing.Point(0, 414);
            this.okCancel.Name = "okCancel";
            this.okCancel.Size = new System.Drawing.Size(551, 46);
            this.okCancel.TabIndex = 2;
            this.okCancel.OK_Click += new System.EventHandler(this.OK);
            this.okCancel.Cancel_Click += new System.EventHandler(this.Cancel);
            // 
            // DatabrowserDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 460);
            this.Controls.Add(this.okCancel);
            this.Controls.Add(this.lookup_field);
            this.Controls.Add(this.groupBox1);
            this.Name = "DatabrowserDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Lookup NOI Code Description";
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.lookup_field.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        // Helper
        private void SetColor()
        {
            this.groupBox1.Text = "NOI Code Table";
            this.lookup_field.Text = "Description";
            this.Text = "Lookup NOI Code Description";
        }
    }//end of ZA
}//end of A
