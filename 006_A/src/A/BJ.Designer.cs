using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Drawing.Drawing2D;
using System.Data;

namespace A
{
    public class BJ : UserControl
    {

		private int FieldCellWidth = 20;
		public static bool bStateMode = false;
		private string[,] arrRows = null;				// Holds an array of keys/titles/descriptions/etc for the different screen fields
		private int FieldIndex;
		private bool bNoSpouseValues = false;
		private System.ComponentModel.IContainer components;
		private DataGridView g_rCol;
		private DataGridView g_tCol;
		private HScrollBar hScrollBar1;
		private DataGridView m_gTable;
		private Panel UL_Range;
		private Label lblLabel;
		private Panel panel1;
		private DataGridViewTextBoxColumn Val;
		private DataGridViewTextBoxColumn colTitle2;
		private DataGridViewTextBoxColumn Type;
		private DataGridViewTextBoxColumn ColName;
		private DataGridViewTextBoxColumn ColAnd;
		private DataGridViewTextBoxColumn Langu;
		private DataGridViewTextBoxColumn Format;
		private DataGridViewTextBoxColumn Format_Display;
		private Label UL_Header;
		private PictureBox PSTIBMain;
		
		public BJ()
		{
            PlatformID id = System.Environment.OSVersion.Platform;
            InitializeComponent();

            lblLabel.Visible = false;
			FieldIndex = -1;
		}

		public void SetControlProperties(VIR sd, string[,] rows, Point p, int dependentNumFields, bool bState)
		{						
			arrRows = rows;					
			Location = p;         
			FieldIndex = -1;
			bStateMode = bState;

			FieldCellWidth = 21;
			if(arrRows[0,2].Equals(OZ.R(68193)) || arrRows[0,2].Equals(OZ.R(68231)) || arrRows[0,2].Equals(OZ.R(68103)))
				FieldCellWidth = 61;
			else if(arrRows[0,2].Equals(OZ.R(68220)) || arrRows[0,2].Equals(OZ.R(68345)))
				FieldCellWidth = 128;
			else if (arrRows[0, 2].Equals(OZ.R(126014)))
				FieldCellWidth = 3;

			m_gTable.Columns.Clear();
			for(int n=1;n<FieldCellWidth;n++)
			{
				PJ fieldColumn = new PJ();
				fieldColumn.Name = OZ.R(132371) + (n+1).ToString();
				fieldColumn.ValueType = typeof(double);
				m_gTable.Columns.Add(fieldColumn);
			}
			m_gTable.Rows.Clear();
			g_rCol.Rows.Clear();
			g_tCol.Rows.Clear();

			//add columns headers
			for (int icols = 0; icols < m_gTable.Columns.Count; ++icols)
			{
				m_gTable.Columns[icols].HeaderText = arrRows[0, 2] + OZ.R(129146) + (icols+1).ToString() + OZ.R(26864);
			}

			//load the data
			LoadDataTables(arrRows, bState);

			// Size the tables to fit the rows and columns
			int height = (m_gTable.Rows[0].Cells[0].Size.Height * m_gTable.Rows.Count) + m_gTable.ColumnHeadersHeight;
			m_gTable.Size = new Size(m_gTable.Size.Width, (height)+5);
			g_rCol.Size = new Size(g_rCol.Size.Width, height);
			g_tCol.Size = new Size(g_tCol.Size.Width, height);

			Size = new Size(Size.Width, m_gTable.Location.Y + height + 200 );
			m_gTable.CellValueChanged += new DataGridViewCellEventHandler(FRM_ValueChanged);			
			m_gTable.CellEnter += new DataGridViewCellEventHandler(HighlightColumnOnDataGRidView);

            CheckSpouseNeeded(bState);
		}

		public string SelectedFieldKey
		{
			get { return arrRows[0, 3]; }
		}
		private void HighlightColumnOnDataGRidView( object sender, DataGridViewCellEventArgs e )
		{
			if( FieldIndex == e.ColumnIndex )
				return;	
			FieldIndex = e.ColumnIndex;			
			Refresh();
		}

		public void ResetColumn()
		{
				if(FieldIndex != -1)
				{
					string strMessage = arrRows[0,2] + OZ.R(46368) + System.Convert.ToString(FieldIndex +1) + OZ.R(46371);
					DialogResult result = MessageBox.Show(this, XAU.N(WAU.ResetColumnPrompt, strMessage), 
						OZ.R(23977), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(result == DialogResult.No)
						return;
                    int setnum = DS.SU;
                    for (int i = 0, iMax = arrRows.GetLength(0) - 1; i < iMax; i++)
                    {
                        if (arrRows[i + 1, 4].Equals(OZ.R(129133)))
                        {
                            double percentOccupied = DS.UK(arrRows[0, 3], arrRows[i + 1, 3], FieldIndex);
                            if (percentOccupied < 0.0)
                                percentOccupied = 0.0;

                            percentOccupied = 100.0 - percentOccupied;
                            if (percentOccupied < 0.0)
                                percentOccupied = 0.0;

                            DS.GA(setnum, arrRows[0, 3], arrRows[i + 1, 3], FieldIndex, percentOccupied);
                        }
                        else
                            DS.GA(setnum, arrRows[0, 3], arrRows[i + 1, 3], FieldIndex, DS.MK(arrRows[0, 3], arrRows[i + 1, 3], FieldIndex));
                    }
				}
				else
				{
				string strMessage = bStateMode ? OZ.R(132582) : OZ.R(132384);
                DialogResult result = MessageBox.Show(this, strMessage, 
					OZ.R(64083), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
				}
		}

        private VIR DS
        {
            get { return JIR.QS; }
        }

        static internal string GetStateCode(string strANDTitle)
        { //take a displayed value, and get the code
			if (bStateMode == false)
			{
				if (strANDTitle == OZ.R(132856))
					return OZ.R(129316);
				else if (strANDTitle == OZ.R(132863))
					return OZ.R(129323);
				else if (strANDTitle == OZ.R(132870))
					return OZ.R(129356);
			}
			else
			{
				if (strANDTitle == OZ.R(132856))
                    return OZ.R(129373);
                else if (strANDTitle == OZ.R(132863))
                    return OZ.R(129380);
                else if (strANDTitle == OZ.R(132870))
                    return OZ.R(129409);
            }
            return "";
        }
        static internal string GetDisplayedCode(string strStateCode)
        { //take a state code, and return a display value
			if (bStateMode == false)
			{
				if (strStateCode == OZ.R(129316)) return OZ.R(132856);
				else if (strStateCode == OZ.R(129323)) return OZ.R(132863);
				else if (strStateCode == OZ.R(129356)) return OZ.R(132870);
			}
			else
			{
				if (strStateCode == OZ.R(129373)) return OZ.R(132856);
				else if (strStateCode == OZ.R(129380)) return OZ.R(132863);
				else if (strStateCode == OZ.R(129409)) return OZ.R(132870);
			}
			return strStateCode;
        }
        static internal string GetFedOccCode(string strAnd)
        { //take a displayed value, and get the code
            if (bStateMode == false)
            {
                if (strAnd == OZ.R(68497))
					return OZ.R(68464);
                else if (strAnd == OZ.R(68589))
                    return OZ.R(68538);
                else if (strAnd == OZ.R(68677))
                    return OZ.R(68636);
                else if (strAnd == OZ.R(68743))
                    return OZ.R(68720);
                else if (strAnd == OZ.R(68801))
                    return OZ.R(68774);
                else if (strAnd == OZ.R(68934))
                    return OZ.R(68891);
            }
            else
            {
                if (strAnd == OZ.R(68464))
					return OZ.R(68497);
                else if (strAnd == OZ.R(68538))
                    return OZ.R(68589);
                else if (strAnd == OZ.R(68636))
                    return OZ.R(68677);
                else if (strAnd == OZ.R(68720))
                    return OZ.R(68743);
                else if (strAnd == OZ.R(68774))
                    return OZ.R(68801);
                else if (strAnd == OZ.R(68891))
                    return OZ.R(68934);
            }
            return strAnd;
        }
    
        public static string GetDisplayedTatTxt(string enumValue, object value)
        {

            if (value == null)
                return "";
            
            if (enumValue == OZ.R(81111) || enumValue == OZ.R(129125))
            {
                if (value is int || value is double)
                {
                    if (System.Convert.ToDouble(value) != 0.0)
						return String.Format(System.Globalization.CultureInfo.InvariantCulture, OZ.R(132877), (System.Convert.ToDouble(value)));
                }
            	return "";
            }
            else if (enumValue == OZ.R(129130))
            {
                if (value is int || value is double)
                {
                    if (System.Convert.ToDouble(value) != 0.0)
						return String.Format(System.Globalization.CultureInfo.InvariantCulture, OZ.R(132904), (System.Convert.ToDouble(value)));
                }
                return "";
            }
            else if (enumValue == OZ.R(128737))
            {
                if (value is int || value is double)
                {
                    if (System.Convert.ToInt32(value) != 0)
						return String.Format(OZ.R(132929), (System.Convert.ToInt32(value)));
                }
            	return "";
            }
            else if (enumValue == OZ.R(129133))
            {
                if (value is int || value is double)
                {
         			if (System.Convert.ToDouble(value) != 0.0)
		                return String.Format(OZ.R(132940), (System.Convert.ToDouble(value))) + OZ.R(129133);
                }
            	return "";
            }
            else if (enumValue == OZ.R(129136))
            {
                return GetFedOccCode(value.ToString());
            }
            else if (enumValue == OZ.R(129141))
            {
                return GetStateCode(value.ToString());
            }
            else if (enumValue == OZ.R(35867))
            {
				string vs = value.ToString();
				if (vs.Length < 4) {
					if (vs.StartsWith(OZ.R(6189)))
					{
						if (bStateMode == false)
							return OZ.R(10859);
						else
							return OZ.R(129149);
					}
					else if (vs.StartsWith(OZ.R(26272))) {
						if (bStateMode == false)
							return OZ.R(10866);
						else
							return OZ.R(129156);
					}
				}
				return vs;
            }
            else if (enumValue == OZ.R(128732))
            {
                string s = value.ToString();
                if (s.Length == 8)
                {
                    s = s.Insert(4, OZ.R(129163));
					s = s.Insert(7, OZ.R(129163));
                }
                else if (value is DateTime)
                {
                    DateTime dt = (DateTime)value;
                    s = dt.ToString(OZ.R(129295));
                }

                return s;
            }
            return value.ToString();
        }
        protected bool AreDoublesEqual(double value, double test)
        {
            return (value > test - .0001 && value < test + .0001);
        }
        private double GetDependentTotalForField(string formKey, string fieldKey, bool bAdjCombat)
        {
			double fieldVal = 0.0;
            double percentOccupied = 1.0;
            double adjCombat = 1.0;
			DataTable dependentTable = DS.WR(formKey);
			if (dependentTable == null)
				return 0.0;
					
            foreach(DataRow dependentRow in dependentTable.Rows)
            {
                try
                {
                    percentOccupied = 1.0;
                    if (!dependentRow.IsNull(OZ.R(130183)))
                    {                        
                        percentOccupied = (double)dependentRow[OZ.R(130183)];
						percentOccupied /= 100.0; // need to convert it back to a % value
                    }                    

                    if(percentOccupied < 0.0)
                        percentOccupied = 0.0;
                    else if (AreDoublesEqual(percentOccupied, 0.0) || percentOccupied >1.0)
                        percentOccupied = 1.0;

                    adjCombat = 1.0;
                    if (bAdjCombat)
                    {
                        if (!dependentRow.IsNull(OZ.R(132961)))
                            adjCombat = (double)dependentRow[OZ.R(132961)];

						if (adjCombat <= 0.0)
							adjCombat = 1;
					}

                    if (!dependentRow.IsNull(fieldKey))
                        fieldVal += (double)dependentRow[fieldKey] * percentOccupied * adjCombat;
                }
                catch (Exception)
                {
                }
            }
			return fieldVal;
        }

		private void FRM_ValueChanged(Object sender,DataGridViewCellEventArgs e)
		{
			object val = m_gTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string type = arrRows[e.RowIndex + 1, 4];

            if (type == OZ.R(81111))
            {
                if (!(val is String))
                    return;
                string strVal = QW.M(((String)val).Replace('$',' ')).Replace(OZ.R(110619),"");
                double dVal = 0;
                bool bOK = Double.TryParse(strVal, out dVal);
                DS.XR = arrRows[e.RowIndex + 1, 3];
                DS.YR = arrRows[0, 3];
                DS.CR = e.ColumnIndex;
                DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, dVal);
                double col = 0;
                if (arrRows[0, 3].Equals(OZ.R(68193)) || arrRows[0, 3].Equals(OZ.R(55733)) || arrRows[0, 3].Equals(OZ.R(68220)))
                {
                    col = GetDependentTotalForField(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], !arrRows[0, 3].Equals(OZ.R(55733)));
                    if (arrRows[0, 3].Equals(OZ.R(68193)))
                    {
                        if (arrRows[e.RowIndex + 1, 3].Equals(OZ.R(129220)))
                        {
                            DS.GA(arrRows[0, 3], arrRows[e.RowIndex - 1, 3], e.ColumnIndex, OZ.R(132856));
                            m_gTable.Rows[e.RowIndex - 2].Cells[e.ColumnIndex].Value = GetStateCode(OZ.R(132856));
                        }
                    }
                    else if (arrRows[0, 3].Equals(OZ.R(55733)) && arrRows[e.RowIndex + 1, 3].Equals(OZ.R(132974)))
                    {
                        DS.GA(arrRows[0, 3], OZ.R(132987), e.ColumnIndex, OZ.R(132856));
                        m_gTable.Rows[5].Cells[e.ColumnIndex].Value = GetStateCode(OZ.R(132856));
                    }
                }
                else if (arrRows[0, 3].Equals(OZ.R(132998)))
                {
                    col = DS.ZK(arrRows[0, 3], arrRows[e.RowIndex + 1, 3]);
                    if (arrRows[e.RowIndex + 1, 3].Equals(OZ.R(133015)))
                    {
                        DS.GA(arrRows[0, 3], OZ.R(132987), e.ColumnIndex, OZ.R(132856));
                        m_gTable.Rows[8].Cells[e.ColumnIndex].Value = GetStateCode(OZ.R(132856));
                    }
                }
                else if (arrRows[0, 3].Equals(OZ.R(68236)))
                {
                    col = DS.ZK(arrRows[0, 3], arrRows[e.RowIndex + 1, 3]);
                    if (arrRows[e.RowIndex + 1, 3].Equals(OZ.R(133028)))
                    {
                        DS.GA(arrRows[0, 3], OZ.R(132987), e.ColumnIndex, OZ.R(132856));
                        m_gTable.Rows[34].Cells[e.ColumnIndex].Value = GetStateCode(OZ.R(132856));
                    }
                }
                else
                    col = DS.ZK(arrRows[0, 3], arrRows[e.RowIndex + 1, 3]);

                if (arrRows[0, 3].Equals(OZ.R(68089)))
                {
                    if (DS.JK(OZ.R(68089), OZ.R(128634), e.ColumnIndex).Length == 0)
                    {
                        DialogResult result = MessageBox.Show(this, XAU.O(WAU.FilerNotChosen), 
                            OZ.R(64083), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                    }
                }

				g_tCol.Rows[e.RowIndex].Cells[0].Value = GetDisplayedTatTxt(OZ.R(81111), col);

				if (arrRows[0, 3].Equals(OZ.R(104853)))
				{
                    if (!DS.JK(OZ.R(104853), OZ.R(129183), e.ColumnIndex).StartsWith(OZ.R(6189)))
					{
						col = DS.UK(OZ.R(104853), OZ.R(129194), e.ColumnIndex)
							+ DS.UK(OZ.R(104853), OZ.R(129207), e.ColumnIndex)
							+ DS.UK(OZ.R(104853), OZ.R(129220), e.ColumnIndex)
							+ DS.UK(OZ.R(104853), OZ.R(129233), e.ColumnIndex)
							+ DS.UK(OZ.R(104853), OZ.R(129246), e.ColumnIndex)
							+ DS.UK(OZ.R(104853), OZ.R(129259), e.ColumnIndex);

						DS.GA(OZ.R(104853), OZ.R(55692), e.ColumnIndex, col);
						m_gTable.Rows[6].Cells[e.ColumnIndex].Value = GetDisplayedTatTxt(OZ.R(81111), col);
					}
				}
				JIR.QS.XR = "";
				JIR.QS.YR = "";
				JIR.QS.CR = -1;
				return;
            }
            else if (type == OZ.R(129130))
            {
                if (!(val is String))
                    return;
                double dVal;
                Double.TryParse(QW.M((String)val).Replace(OZ.R(110619), ""), out dVal);
                DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, dVal);
                if (!arrRows[e.RowIndex + 1, 3].Equals(OZ.R(132961)))
                    return;
                for (int i = 0, iMax = arrRows.GetLength(0) - 1; i < iMax; i++)
                {
                    if (arrRows[i + 1, 4].Equals(OZ.R(81111)))
                    {
                        double total = GetDependentTotalForField(arrRows[0, 3], arrRows[i + 1, 3], !arrRows[0, 3].Equals(OZ.R(55733)));
                        g_tCol.Rows[i].Cells[0].Value = GetDisplayedTatTxt(OZ.R(81111), total);
                    }
                }
                return;
            }
            else if (type == OZ.R(129133))
            {
                if (!(val is String))
                    return;
                double dVal;
                bool bOK = Double.TryParse(QW.M(((String)val).Replace('%', ' ')).Replace(OZ.R(110619), ""), out dVal);
                DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, dVal);
                if (!arrRows[e.RowIndex + 1, 3].Equals(OZ.R(130183)) || (!arrRows[0, 3].Equals(OZ.R(68193)) && !arrRows[0, 3].Equals(OZ.R(55733)) && !arrRows[0, 3].Equals(OZ.R(68220))))
                    return;
                for (int i = 0, iMax = arrRows.GetLength(0) - 1; i < iMax; i++)
                {
                    if (arrRows[i + 1, 4].Equals(OZ.R(81111)))
                    {
                        double total = GetDependentTotalForField(arrRows[0, 3], arrRows[i + 1, 3], !arrRows[0, 3].Equals(OZ.R(55733)));
                        g_tCol.Rows[i].Cells[0].Value = GetDisplayedTatTxt(OZ.R(81111), total);
                    }
                }
                return;
            }
            else if (type == OZ.R(128737))
            {
                int iVal;
                if (val is String)
                {
                    bool bOK = Int32.TryParse(QW.M((String)val).Replace(OZ.R(110619), ""), out iVal);
                    DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, iVal);
                    return;
                }
                if (val is int)
                {
                    DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, val);
                    return;
                }
                if (!(val is double))
                    return;
                DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, (int)(double)val);
                return;
            }
            else if (type == OZ.R(35867))
            {
                if (!(val is String))
                    return;
                bool bMatchesFirst = ((String)val).Equals(OZ.R(10859)) || ((String)val).Equals(OZ.R(129149));
                bool bMatchesSecond = ((String)val).Equals(OZ.R(10866)) || ((String)val).Equals(OZ.R(129156));
                if (bMatchesFirst || bMatchesSecond)
                    DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, bMatchesFirst ? OZ.R(6189) : OZ.R(26272));
                else
                    DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, (String)val);

                if (arrRows[0, 3].Equals(OZ.R(68278)) || arrRows[0, 3].Equals(OZ.R(68285)) || arrRows[0, 3].Equals(OZ.R(68336)) || arrRows[0, 3].Equals(OZ.R(68299)))
                {
                    for (int i = 0, iMax = arrRows.GetLength(0) - 1; i < iMax; i++)
                    {
                        if (arrRows[i + 1, 4].Equals(OZ.R(81111)))
                        {
                            double cellVal = DS.UK(arrRows[0, 3], arrRows[i + 1, 3], e.ColumnIndex);
                            m_gTable.Rows[i].Cells[e.ColumnIndex].Value = GetDisplayedTatTxt(OZ.R(81111), cellVal);
                        }
                    }
                }

                if (!arrRows[0, 3].Equals(OZ.R(104853)) || DS.JK(OZ.R(104853), OZ.R(129183), e.ColumnIndex).StartsWith(OZ.R(6189)))
                    return;

                double col = DS.UK(OZ.R(104853), OZ.R(129194), e.ColumnIndex)
                    + DS.UK(OZ.R(104853), OZ.R(129207), e.ColumnIndex)
                    + DS.UK(OZ.R(104853), OZ.R(129220), e.ColumnIndex)
                    + DS.UK(OZ.R(104853), OZ.R(129233), e.ColumnIndex)
                    + DS.UK(OZ.R(104853), OZ.R(129246), e.ColumnIndex)
                    + DS.UK(OZ.R(104853), OZ.R(129259), e.ColumnIndex);

                DS.GA(OZ.R(104853), OZ.R(55692), e.ColumnIndex, col);
                m_gTable.Rows[6].Cells[e.ColumnIndex].Value = GetDisplayedTatTxt(OZ.R(81111), col);
                return;
            }
            else if (type == OZ.R(129136) || type == OZ.R(131569) || type == OZ.R(26287))
            {
                if (val is String)
                    DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, (String)val);
                g_tCol.Rows[e.RowIndex].Cells[0].Style.BackColor = Color.LightGray;
                return;
            }
            else if (type == OZ.R(129141))
            {
                if (val is String)
                    DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, GetDisplayedCode((String)val));
                g_tCol.Rows[e.RowIndex].Cells[0].Style.BackColor = Color.LightGray;
                return;
            }
            else if (type == OZ.R(128732))
            {
                if (val is String)
                {
                    string strDate = val.ToString().Replace(OZ.R(129163), "");
                    if (strDate.Length == 8)
                        DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, strDate);
                    m_gTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val.ToString();
                    return;
                }
                if (!(val is DateTime))
                    return;

				DateTime dt = (DateTime)val;
				string strVal = dt.ToString(OZ.R(129166));

				if(arrRows[0,3].Equals(OZ.R(68220)))
				{
					if(strVal.Length == 8)
					{
						if(!strVal.Substring(0, 4).Equals(OZ.R(26242)))
							strVal = "";
					}
				}
				DS.GA(arrRows[0, 3], arrRows[e.RowIndex + 1, 3], e.ColumnIndex, strVal);
				m_gTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (strVal != "") ? dt.ToString(OZ.R(129295)) : "";
				return;
            }
            else if (type == OZ.R(129125))
            {
				string formKey = arrRows[0, 3];
				string fieldKey = arrRows[e.RowIndex + 1, 3];

				double t = 0.0;
				t = DS.ZK(formKey, fieldKey);
				g_tCol.Rows[e.RowIndex].Cells[0].Value = GetDisplayedTatTxt(OZ.R(81111), t);
            }
		}

		public void CheckSpouseNeeded(bool bState)
		{
			bNoSpouseValues = true;
			int rowCount = arrRows.GetLength(0) - 1;
			for (int i = 0; i < rowCount; i++)
			{
				if (arrRows[i + 1, 2].Length != 0)
				{
					bNoSpouseValues = false;
					break;
				}
			}

			if (bState)
			{
				UL_Header.Text = OZ.R(133041) + (bNoSpouseValues ? "" : OZ.R(133134));
				lblLabel.Text = arrRows[0, 1];
			}
			else
			{
				UL_Header.Text = OZ.R(133161) + (bNoSpouseValues ? "" : OZ.R(133230));
				lblLabel.Text = arrRows[0, 0];
			}
			bStateMode = bState;

			for (int i = 0; i < rowCount; i++)
				g_rCol.Rows[i].Cells[0].Value = arrRows[i + 1, bStateMode ? 1 : 0];
		}

		private void LoadDataTables(string[,] rows, bool bState)
		{
			if (bState)
				lblLabel.Text = rows[0, 1];
			else
				lblLabel.Text = rows[0, 0];

			int rowCount = rows.GetLength(0) - 1;
			g_rCol.SelectionChanged += new EventHandler(ClearGridSelection);
			g_tCol.SelectionChanged += new EventHandler(ClearGridSelection);
			m_gTable.Rows.Add(rowCount);
			g_rCol.Rows.Add(rowCount);
			g_tCol.Rows.Add(rowCount);

			for (int i = 0; i < rowCount; i++)
			{
				foreach (DataGridViewCell cell in m_gTable.Rows[i].Cells)
				{
					EJ taxCell = cell as EJ;
					if (taxCell != null)
					{
						taxCell.A = rows;
						taxCell.K = DS;
						cell.Value = GetDisplayedTatTxt(rows[i + 1, 4], DS.MK(rows[0, 3], rows[i + 1, 3], cell.ColumnIndex));
					}
				}

				if (rows[i + 1, 4].Equals(OZ.R(81111)) || rows[i + 1, 4].Equals(OZ.R(129125)))
				{
					double total = 0.0;
					if (rows[0, 3].Equals(OZ.R(68193)) || rows[0, 3].Equals(OZ.R(55733)) || rows[0, 3].Equals(OZ.R(68220)))
						total = GetDependentTotalForField(rows[0, 3], rows[i + 1, 3], !rows[0, 3].Equals(OZ.R(55733)));
					else
						total = DS.ZK(rows[0, 3], rows[i + 1, 3]);
					g_tCol.Rows[i].Cells[0].Value = GetDisplayedTatTxt(OZ.R(81111), total);
				}
				else
					g_tCol.Rows[i].Cells[0].Style.BackColor = Color.LightGray;

				g_rCol.Rows[i].Cells[0].Value = rows[i + 1, bStateMode ? 1 : 0];
				g_rCol.Rows[i].Cells[1].Value = rows[i + 1, 2];
				g_rCol.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
				g_tCol.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
				if (i % 2 != 0)
				{
					g_rCol.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(230, 245, 255);
					m_gTable.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 250, 215);
					g_tCol.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(230, 245, 255);
				}
				else
				{
					g_rCol.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(200, 240, 255);
					m_gTable.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 250, 190);
					g_tCol.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(200, 240, 255);
				}
			}
		}

		private void ClearGridSelection(object sender, EventArgs e)
		{
			DataGridView grid = sender as DataGridView;
			if (grid != null)
			{
				foreach (DataGridViewCell cell in grid.SelectedCells)
					cell.Selected = false;
			}
		}

		private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
		}

		private void hScrollBar1_ValueChanged(object sender, EventArgs e)
		{
			int max = hScrollBar1.Maximum;
			int pos = hScrollBar1.Value;
			m_gTable.FirstDisplayedScrollingColumnIndex = (int)((double)m_gTable.ColumnCount / (double)hScrollBar1.Maximum * hScrollBar1.Value);
		}

		private void gridError(object sender, DataGridViewDataErrorEventArgs e)
		{
			m_gTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = OZ.R(9200);
			e.Cancel = false;
		}

		private void MoveFocus(bool bForward)
		{
			if (bForward)
			{
				int row = m_gTable.CurrentCell.RowIndex + 1;
				int column = m_gTable.CurrentCell.ColumnIndex;
				if (row >= m_gTable.Rows.Count)
				{
					row = 0;
					column++;
					if (column >= m_gTable.Columns.Count)
						column = 0;
				}
				m_gTable.CurrentCell = m_gTable.Rows[row].Cells[column];
				m_gTable.Rows[row].Cells[column].Selected = true;
				return;
			}

			int prevRow = m_gTable.CurrentCell.RowIndex - 1;
			int prevColumn = m_gTable.CurrentCell.ColumnIndex;
			if (prevRow < 0)
			{
				prevRow = m_gTable.Rows.Count - 1;
				prevColumn--;
				if (prevColumn < 0)
					prevColumn = m_gTable.Columns.Count - 1;
			}
			m_gTable.CurrentCell = m_gTable.Rows[prevRow].Cells[prevColumn];
			m_gTable.Rows[prevRow].Cells[prevColumn].Selected = true;
		}

    protected override bool ProcessCmdKey( ref Message msg, Keys keyData)
    {
        if (keyData == Keys.Tab)
        {
            MoveFocus(true);
            return true;
        }
        else if (keyData == (Keys.Tab | Keys.Control))
        {
            MoveFocus(false);
            return true;
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }

		private void resizeDV(object sender, EventArgs e)
		{
            if (m_gTable.Rows.Count == 0)
				return;

            int height = (m_gTable.Rows[0].Cells[0].Size.Height * m_gTable.Rows.Count) + m_gTable.ColumnHeadersHeight;
            g_rCol.Location = new Point(0, 55);
            g_rCol.Size = new Size(352, m_gTable.Size.Height);
            this.m_gTable.Location = new Point(350, 55);
            this.m_gTable.Size = new Size(200, m_gTable.Size.Height); 
            g_tCol.Location = new Point(548, 55);
            g_tCol.Size = new Size(100, m_gTable.Size.Height);
            hScrollBar1.Size = new Size(200, 30);
            hScrollBar1.Location = new Point(350, 31);
            PSTIBMain.Location = new Point(300, -1);
            UL_Header.Location = new Point(0,0);

            this.Size = new Size(Size.Width - 4, m_gTable.Location.Y + height + 2);
        }
		private void PanelPaint_bLH(object sender, DataGridViewCellPaintingEventArgs e)
		{
			PaintHeaderCell(e, false);
		}

        private string CheckExceptionWithStringTit(string strInput)
		{
			if(bStateMode)
			{
				if(strInput.Equals(OZ.R(130300)))
				{
					return !bNoSpouseValues ? OZ.R(133243) : "";
				}
				else if(strInput.Equals(OZ.R(130441)))
				{
                    return !bNoSpouseValues ? OZ.R(130441) : "";
                }
			}
			else
			{
				if(strInput.Equals(OZ.R(130300)))
				{
                    return !bNoSpouseValues ? OZ.R(130300) : "";
                }
				else if(strInput.Equals(OZ.R(130441)))
				{
                    return !bNoSpouseValues ? OZ.R(130441) : "";
                }
			}

			return strInput;
		}

		private void PaintHeaderCell(DataGridViewCellPaintingEventArgs e, bool bHighlight)
		{
            if (e.RowIndex < 0)
            {
                StringFormat str = new StringFormat();
                str.Alignment = StringAlignment.Center;
                str.LineAlignment = StringAlignment.Center;
				Rectangle r = new Rectangle(e.CellBounds.Location.X, e.CellBounds.Location.Y, e.CellBounds.Size.Width - 1, e.CellBounds.Size.Height);
                SolidBrush bBlack = new SolidBrush(Color.Black);
                e.Graphics.FillRectangle(bBlack, e.CellBounds);
                Color endColor = Color.Navy;

                if(e.ColumnIndex == FieldIndex && bHighlight)
                    endColor = Color.Red;
                Brush backBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                    r, Color.White, endColor, LinearGradientMode.Vertical);

                e.Graphics.FillRectangle(backBrush, r);

                Font f = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold);

                if (e.ColumnIndex == FieldIndex && bHighlight)
                    e.Graphics.DrawString(CheckExceptionWithStringTit(e.Value.ToString()), f, Brushes.Navy, e.CellBounds, str);
                else
                    e.Graphics.DrawString(CheckExceptionWithStringTit(e.Value.ToString()), f, Brushes.White, e.CellBounds, str);

                e.Handled = true;
                f.Dispose();
                backBrush.Dispose();
                bBlack.Dispose();
            }
		}

        private void m_gTable_PanelPaint_bH(object sender, DataGridViewCellPaintingEventArgs e)
        {
            PaintHeaderCell(e, true);
        }

        private void g_tCol_PanelPaint_bH(object sender, DataGridViewCellPaintingEventArgs e)
        {
            PaintHeaderCell(e, false);
        }

        private void UL_Header_Paint(object sender, PaintEventArgs e)
        {
            StringFormat str = new StringFormat();
            str.Alignment = StringAlignment.Near;
            str.LineAlignment = StringAlignment.Center;
            Rectangle r = new Rectangle(UL_Range.Location.X, UL_Range.Location.Y, UL_Range.Size.Width, UL_Range.Size.Height);
            SolidBrush bWhite = new SolidBrush(Color.White);
            e.Graphics.FillRectangle(bWhite, e.ClipRectangle);
            Brush backBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                r, Color.White, Color.Black, LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(backBrush, r);

            Font f = new Font(lblLabel.Font.FontFamily, lblLabel.Font.Size, FontStyle.Bold);
            r = new Rectangle(UL_Range.Location.X, UL_Range.Location.Y + 7, UL_Range.Size.Width, UL_Range.Size.Height);
            e.Graphics.DrawString(lblLabel.Text, f, Brushes.White, r, str);
            f.Dispose();
            backBrush.Dispose();
            bWhite.Dispose();
        }
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region InitializeComponent_win
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A.BJ));
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			this.g_rCol = new System.Windows.Forms.DataGridView();
			this.g_tCol = new System.Windows.Forms.DataGridView();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.m_gTable = new System.Windows.Forms.DataGridView();
			this.UL_Range = new System.Windows.Forms.Panel();
			this.lblLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.PSTIBMain = new System.Windows.Forms.PictureBox();
			this.UL_Header = new System.Windows.Forms.Label();
			this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColAnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Langu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Format = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Format_Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTitle2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Val = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.g_rCol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.g_tCol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_gTable)).BeginInit();
			this.UL_Range.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PSTIBMain)).BeginInit();
			this.SuspendLayout();
			// 
			// g_rCol
			// 
			this.g_rCol.AllowUserToAddRows = false;
			this.g_rCol.AllowUserToDeleteRows = false;
			this.g_rCol.AllowUserToResizeColumns = false;
			this.g_rCol.AllowUserToResizeRows = false;
			this.g_rCol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(OZ.R(6277), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.g_rCol.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.g_rCol.ColumnHeadersHeight = 25;
			this.g_rCol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.g_rCol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTitle2,
            this.Type});
			this.g_rCol.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.g_rCol.EnableHeadersVisualStyles = false;
			this.g_rCol.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.g_rCol.Location = new System.Drawing.Point(0, 55);
			this.g_rCol.MultiSelect = false;
			this.g_rCol.Name = OZ.R(133252);
			this.g_rCol.ReadOnly = true;
			this.g_rCol.RowHeadersVisible = false;
			this.g_rCol.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.g_rCol.ShowEditingIcon = false;
			this.g_rCol.Size = new System.Drawing.Size(350, 507);
			this.g_rCol.TabIndex = 7;
			this.g_rCol.CellPainting += new DataGridViewCellPaintingEventHandler(PanelPaint_bLH);
			// 
			// g_tCol
			// 
			this.g_tCol.AllowUserToAddRows = false;
			this.g_tCol.AllowUserToDeleteRows = false;
			this.g_tCol.AllowUserToResizeColumns = false;
			this.g_tCol.AllowUserToResizeRows = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.g_tCol.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.g_tCol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle3.Font = new System.Drawing.Font(OZ.R(6277), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.g_tCol.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.g_tCol.ColumnHeadersHeight = 25;
			this.g_tCol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.g_tCol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Val});
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font(OZ.R(6277), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.g_tCol.DefaultCellStyle = dataGridViewCellStyle4;
			this.g_tCol.EnableHeadersVisualStyles = false;
			this.g_tCol.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.g_tCol.Location = new System.Drawing.Point(550, 55);
			this.g_tCol.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.g_tCol.MultiSelect = false;
			this.g_tCol.Name = OZ.R(133281);
			this.g_tCol.ReadOnly = true;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font(OZ.R(6277), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.g_tCol.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.g_tCol.RowHeadersVisible = false;
			this.g_tCol.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.g_tCol.Size = new System.Drawing.Size(100, 507);
			this.g_tCol.TabIndex = 6;
			this.g_tCol.CellPainting += new DataGridViewCellPaintingEventHandler(this.g_tCol_PanelPaint_bH);
			// 
			// hScrollBar1
			// 
			this.hScrollBar1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hScrollBar1.Location = new System.Drawing.Point(350, 30);
			this.hScrollBar1.Name = OZ.R(133310);
			this.hScrollBar1.Size = new System.Drawing.Size(200, 25);
			this.hScrollBar1.TabIndex = 5;
			this.hScrollBar1.ValueChanged += new EventHandler(hScrollBar1_ValueChanged);
			this.hScrollBar1.Scroll += new ScrollEventHandler(this.hScrollBar1_Scroll);
			// 
			// m_gTable
			// 
			this.m_gTable.AllowUserToAddRows = false;
			this.m_gTable.AllowUserToDeleteRows = false;
			this.m_gTable.AllowUserToResizeColumns = false;
			this.m_gTable.AllowUserToResizeRows = false;
			dataGridViewCellStyle6.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.m_gTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.m_gTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle7.Font = new System.Drawing.Font(OZ.R(6277), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.m_gTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.m_gTable.ColumnHeadersHeight = 25;
			this.m_gTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.m_gTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Format_Display});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font(OZ.R(6277), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.m_gTable.DefaultCellStyle = dataGridViewCellStyle8;
			this.m_gTable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.m_gTable.EnableHeadersVisualStyles = false;
			this.m_gTable.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.m_gTable.Location = new System.Drawing.Point(350, 55);
			this.m_gTable.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.m_gTable.MultiSelect = false;
			this.m_gTable.Name = OZ.R(133333);
			this.m_gTable.RowHeadersVisible = false;
			dataGridViewCellStyle9.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_gTable.RowsDefaultCellStyle = dataGridViewCellStyle9;
			this.m_gTable.RowTemplate.DefaultCellStyle.NullValue = null;
			this.m_gTable.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.m_gTable.ShowCellErrors = false;
			this.m_gTable.ShowCellToolTips = false;
			this.m_gTable.Size = new System.Drawing.Size(200, 507);
			this.m_gTable.StandardTab = true;
			this.m_gTable.TabIndex = 4;
			this.m_gTable.CellPainting += new DataGridViewCellPaintingEventHandler(this.m_gTable_PanelPaint_bH);
			this.m_gTable.DataError += new DataGridViewDataErrorEventHandler(this.gridError);
			// 
			// UL_Range
			// 
			this.UL_Range.BackColor = System.Drawing.Color.Navy;
			this.UL_Range.Controls.Add(this.lblLabel);
			this.UL_Range.Location = new System.Drawing.Point(0, 0);
			this.UL_Range.Name = OZ.R(16422);
			this.UL_Range.Size = new System.Drawing.Size(650, 30);
			this.UL_Range.TabIndex = 8;
			this.UL_Range.Paint += new System.Windows.Forms.PaintEventHandler(this.UL_Header_Paint);
			// 
			// lblLabel
			// 
			this.lblLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLabel.AutoSize = true;
			this.lblLabel.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLabel.ForeColor = System.Drawing.Color.White;
			this.lblLabel.Location = new System.Drawing.Point(5, 7);
			this.lblLabel.Name = OZ.R(133360);
			this.lblLabel.Size = new System.Drawing.Size(321, 16);
			this.lblLabel.TabIndex = 0;
			this.lblLabel.Text = OZ.R(133379);
			this.lblLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLabel.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.panel1.Controls.Add(this.PSTIBMain);
			this.panel1.Controls.Add(this.UL_Header);
			this.panel1.Location = new System.Drawing.Point(0, 30);
			this.panel1.Name = OZ.R(130326);
			this.panel1.Size = new System.Drawing.Size(650, 25);
			this.panel1.TabIndex = 9;
			// 
			// PSTIBMain
			// 
			this.PSTIBMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.PSTIBMain.Image = ((System.Drawing.Image)(resources.GetObject(OZ.R(133450))));
			this.PSTIBMain.Location = new System.Drawing.Point(302, -1);
			this.PSTIBMain.Name = OZ.R(8923);
			this.PSTIBMain.Size = new System.Drawing.Size(48, 23);
			this.PSTIBMain.TabIndex = 1;
			this.PSTIBMain.TabStop = false;
			// 
			// UL_Header
			// 
			this.UL_Header.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.UL_Header.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UL_Header.ForeColor = System.Drawing.Color.White;
			this.UL_Header.Location = new System.Drawing.Point(3, 3);
			this.UL_Header.Name = OZ.R(7292);
			this.UL_Header.Size = new System.Drawing.Size(283, 19);
			this.UL_Header.TabIndex = 0;
			this.UL_Header.Text = OZ.R(133485);
			this.UL_Header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ColName
			// 
			this.ColName.HeaderText = OZ.R(130441);
			this.ColName.Name = OZ.R(97822);
			this.ColName.ReadOnly = true;
			this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ColAnd
			// 
			this.ColAnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.Font = new System.Drawing.Font(OZ.R(6277), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.ColAnd.DefaultCellStyle = dataGridViewCellStyle10;
			this.ColAnd.HeaderText = OZ.R(24294);
			this.ColAnd.MaxInputLength = 256;
			this.ColAnd.Name = OZ.R(97875);
			this.ColAnd.ReadOnly = true;
			this.ColAnd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColAnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColAnd.Width = 300;
			// 
			// Langu
			// 
			this.Langu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.Font = new System.Drawing.Font(OZ.R(6277), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
			this.Langu.DefaultCellStyle = dataGridViewCellStyle11;
			this.Langu.HeaderText = OZ.R(130300);
			this.Langu.MaxInputLength = 5;
			this.Langu.Name = OZ.R(97947);
			this.Langu.ReadOnly = true;
			this.Langu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Langu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Langu.Width = 50;
			// 
			// Format
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle12.NullValue = null;
			dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Blue;
			this.Format.DefaultCellStyle = dataGridViewCellStyle12;
			this.Format.HeaderText = OZ.R(133566);
			this.Format.Name = OZ.R(129554);
			this.Format.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Format.ToolTipText = OZ.R(133581);
			// 
			// Format_Display
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle13.NullValue = null;
			dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Blue;
			this.Format_Display.DefaultCellStyle = dataGridViewCellStyle13;
			this.Format_Display.HeaderText = OZ.R(133566);
			this.Format_Display.Name = OZ.R(133566);
			this.Format_Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Format_Display.ToolTipText = OZ.R(133581);
			// 
			// colTitle2
			// 
			this.colTitle2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.Font = new System.Drawing.Font(OZ.R(6277), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.colTitle2.DefaultCellStyle = dataGridViewCellStyle14;
			this.colTitle2.HeaderText = OZ.R(24294);
			this.colTitle2.MaxInputLength = 256;
			this.colTitle2.Name = OZ.R(133628);
			this.colTitle2.ReadOnly = true;
			this.colTitle2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTitle2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTitle2.Width = 300;
			// 
			// Type
			// 
			this.Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.Font = new System.Drawing.Font(OZ.R(6277), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.White;
			this.Type.DefaultCellStyle = dataGridViewCellStyle15;
			this.Type.HeaderText = OZ.R(130300);
			this.Type.MaxInputLength = 5;
			this.Type.Name = OZ.R(133639);
			this.Type.ReadOnly = true;
			this.Type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Type.Width = 50;
			// 
			// Val
			// 
			this.Val.HeaderText = OZ.R(130441);
			this.Val.Name = OZ.R(130441);
			this.Val.ReadOnly = true;
			this.Val.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// BJ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_gTable);
			this.Controls.Add(this.g_rCol);
			this.Controls.Add(this.g_tCol);
			this.Controls.Add(this.UL_Range);
			this.Controls.Add(this.hScrollBar1);
			this.Controls.Add(this.panel1);
			this.Name = OZ.R(133652);
			this.Size = new System.Drawing.Size(652, 584);
			this.Load += new System.EventHandler(this.resizeDV);
			((System.ComponentModel.ISupportInitialize)(this.g_rCol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.g_tCol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_gTable)).EndInit();
			this.UL_Range.ResumeLayout(false);
			this.UL_Range.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PSTIBMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
