/*
 * A dialog with a web browser area that also offers two static HTML builders. L wraps a title in a
 * centered heading between S and U. C builds a page for an ID in one of two ways: from a
 * registration template filled with user data read through JIR.QS, or from the matching row of a
 * Document table. That table is read once from an embedded XML resource and cached in R.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;


namespace A
{
	/// <summary>
	/// HTML String Form
	/// </summary>
	public partial class YW : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.WebBrowser ReportArea;
		private System.Windows.Forms.Label label2;
		private ZenleRex.OkCancel okCancel;

		public YW()
		{
			InitializeComponent();
			okCancel.SingleButton = true;
		}
		public static string S = "<html>";
		public static string U = "</html>";

		/// <summary>
		/// Stays null until the first successful read of N; after that, every call returns this
		/// same table.
		/// </summary>
		private static DataTable R = null;
		private static DataTable N
		{
			get
			{
				if(R != null)
					return R;

				// If an exception is thrown before R is assigned below, R stays null and the next
				// access tries again.
				string mn = Assembly.GetExecutingAssembly().GetName().Name;

				// Read Data In
				Stream streamXmlFile =
					Assembly.GetExecutingAssembly().GetManifestResourceStream(mn + "." + YW.g_cDocuments);
				DataSet dsFile = new DataSet();
				XmlReadMode mode = dsFile.ReadXml(streamXmlFile);

				// Remember DataSource
				R = dsFile.Tables["Document"];

				return R;
			}
		}

		#region HTML

		private void okCancel_okClicked(object sender, System.EventArgs e)
		{
			this.Hide();
		}
		private void YW_Load(object sender, System.EventArgs e)
		{
		}

		///<summary>
		/// HTML Header for all formatted Return Links
		///</summary>
		static public string L(string sTitle)
		{
			try
			{
				// For example, L("Info") returns the heading markup with Info inside strong tags,
				// wrapped in S and U; on an exception the bare title is returned.
				return YW.S + String.Format("<center><font face='Tahoma' size='+0' color='#3399FF'><strong>{0}</strong></font></center>", sTitle) + YW.U;
			}
			catch(System.Exception )
			{
			}
			return sTitle;
		}

		///<summary>
		/// HTML Types for all formatted Return Links
		/// Report Area Parser
		///</summary>
		static public string C(string sID, string sTitle, string sUrl)
		{
			try
			{
				bool isGerman = JIR.O == VFR.MW;

				// Special Case
				string sHTML = "";
				// IDs equal to either registry key use the template below; every other ID is
				// looked up in the table, and an unknown ID leaves sHTML empty.
				if(sID.Equals(YB.tax_report_new_registry) || sID.Equals(YB.tax_report_load_registry))
				{
					string sUserData = JIR.QS.JK(RH.user_data, RH.user_data_firstname_string);
					string sOrt = JIR.QS.JK(RH.user_data, RH.user_data_city_string);

					sHTML = YW.S + String.Format("<center><font face='Tahoma' size='+0' color='#3399FF'><strong>{0}</strong></font><br></center>",
						(isGerman ? YB.tax_edit_register_title : YB.tax_edit_register_title_en));
					sHTML += String.Format("<font face='Tahoma' size='-2'>{0}</font><br><br>",
						(isGerman ? "Herr " + sUserData + " aus " + sOrt + " hat am xx.xx.xxxx folgenden Steuervorgang angelegt" :
							"Mister " + sUserData + " from " + sOrt + " has made on xx.xx.xxxx the following process"));

					sHTML += YB.tax_html_page_break;

					// Body
					sHTML += String.Format("{0}", sUrl);

					sHTML += String.Format("<font face='Tahoma' size='-1'>{0}<br></font><br>",
						(isGerman ? YB.tax_online_register_feedback : YB.tax_online_register_feedback_en));

					// Here sTitle only picks an extra paragraph: RT.OF adds the new-entry text,
					// RT.RC adds the context text, and any other title adds nothing.
					if(sTitle.Equals(RT.OF))
					{
						sHTML += String.Format("<font face='Tahoma' size='-1'>{0}<br></font><br>",
							(isGerman ? YB.tax_edit_register_db_new : YB.tax_edit_register_db_new_en));
					}
					else if(sTitle.Equals(RT.RC))
					{
						sHTML += String.Format("<font face='Tahoma' size='-1'>{0}<br></font><br>",
							(isGerman ? YB.tax_edit_register_db_context : YB.tax_edit_register_db_context_en));
					}
					sHTML += YW.U;
				}else
				{
					// Header
					DataRow[] arTests;
					// Single quotes are doubled, so a name containing one stays a valid Select
					// string literal; only the first matching row is used.
					arTests = YW.N.Select("Name='" + sID.Replace("'", "''") + "'");
					if(arTests.Length >= 1)
					{
						// The casts throw if a cell is DBNull, and the catch then makes C return
						// an empty string.
						string cTitle =  isGerman ? (string)arTests[0]["Title"] : (string)arTests[0]["Title_en"];
						string cText =  isGerman ? (string)arTests[0]["Text"] : (string)arTests[0]["Text_en"];

						sHTML = YW.S + String.Format("<center><font face='Tahoma' size='+0' color='#3399FF'><strong>{0}</strong></font></center>", cTitle);
						sHTML += String.Format("<font face='Tahoma' size='-2'>{0}</font><br>", cText);
						sHTML += YW.U;
					}
				}
				return sHTML;
			}
			catch(System.Exception )
			{
			}
			return "";
		}

		#endregion


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.okCancel = new ZenleRex.OkCancel();
			this.ReportArea = new System.Windows.Forms.WebBrowser();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ReportArea);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(802, 602);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// okCancel
			// 
			this.okCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.okCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCancel.Location = new System.Drawing.Point(0, 556);
			this.okCancel.Name = "okCancel";
			this.okCancel.Size = new System.Drawing.Size(802, 46);
			this.okCancel.TabIndex = 12;
            // 
            // ReportArea
            // 
            this.ReportArea.AllowWebBrowserDrop = false;
            this.ReportArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportArea.IsWebBrowserContextMenuEnabled = false;
			this.ReportArea.Location = new System.Drawing.Point(3, 16);
			this.ReportArea.MinimumSize = new System.Drawing.Size(20, 20);
			this.ReportArea.Name = "ReportArea";
			this.ReportArea.Size = new System.Drawing.Size(796, 583);
			this.ReportArea.TabIndex = 0;
			this.ReportArea.WebBrowserShortcutsEnabled = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(0, 13);
			this.label2.TabIndex = 11;
			// 
            // YW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(802, 602);
			this.Controls.Add(this.okCancel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.groupBox1);
			this.Name = "YW";
			this.Text = "Rohdaten";
			this.Load += new System.EventHandler(this.YW_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
