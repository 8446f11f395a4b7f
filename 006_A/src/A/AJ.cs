/*
 * Builds a user control that shows a string table as labelled rows, one tab page of input controls
 * per column, and a right-hand strip of per-row totals, reading and writing every cell through
 * engine. Row 0 of data holds table-level settings, and each later row describes one displayed
 * line. The constructor sizes the panels, then adds label rows, column tabs and totals in that
 * order, and only then lays everything out. Change handlers push edits back to engine and refresh
 * the matching total in pnlRows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;

namespace A
{
  public class AJ : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Static, so every AJ instance shares it. The constructor and HI set it, and it is handed to
    /// the SJ and DJ dialogs opened later.
    /// </summary>
    public static bool S;

    /// <summary>
    /// Every cell read and write goes through this, keyed by data[0, 3], the row's data[r, 3] and a
    /// column index.
    /// </summary>
    private VIR engine;
    /// <summary>
    /// Row 0 carries titles (columns 0 and 1), the tab label prefix (2) and the table key (3). Rows
    /// 1 and up each describe one line: labels (0, 1), total label (2), column key (3), row type
    /// (4), dialog kind (5) and a flag (6).
    /// </summary>
    private string[,] data;
    /// <summary>
    /// Set only while the constructor runs; every value-change handler returns early while it is
    /// true.
    /// </summary>
    private bool isData;

    /// <summary>
    /// Number of tab pages: taken from engine, 2 when engine gives 0, and forced to 1 for the
    /// single-column table.
    /// </summary>
    private int numberOfColumns;
    /// <summary>
    /// True only in single-column mode, where it makes both tab buttons do nothing.
    /// </summary>
    private bool needInit;
    private WGJ pnlGeneral;
    private System.Windows.Forms.TabPage tpThis;
    private System.Windows.Forms.TabPage tpSpouse;
    private System.Windows.Forms.Panel pnlHeader;
    private System.Windows.Forms.Panel pnlPartners;
    private System.Windows.Forms.TabControl twColumns;
    private System.Windows.Forms.Panel pnlRows;
    private System.Windows.Forms.Panel pnlTotal;
    private System.Windows.Forms.Panel pnlHeader2;
    private System.Windows.Forms.Panel pnlHeader1;
    private System.Windows.Forms.Label lblSubTitle;
    private System.Windows.Forms.Label lblTitleDescr;
    // the area for the total column
    private System.Windows.Forms.Panel pnlHeader3;
    private System.Windows.Forms.Label lblTotalTitle;
    private System.Windows.Forms.Label lblTitleComment;
    private System.Windows.Forms.Button btnPreviousTab;
    private System.Windows.Forms.Button btnNextTab;
    private System.Windows.Forms.ImageList imageList1;
    private System.ComponentModel.IContainer components;

    /* Konstanty */
    private const int CONSTROWDISTANCE = 30;
    /// <summary>
    /// The first data row sits below the 30px header panels in the label and total panels.
    /// CreateColumnControls starts at 0 instead, because its rows are placed inside a tab page.
    /// </summary>
    private const int CONSTFIRSTROWSHIFT = 29;

    public AJ(VIR engine, string[,] data, Point loco, int height, bool firstColumnRTL)
    {
      this.engine = engine;
      this.data = data;
      AJ.S = firstColumnRTL;

      InitializeComponent();

      Location = loco;

      // each row has an additional 30px
      int totalH = data.GetLength(0) * CONSTROWDISTANCE;

      pnlPartners.Size = new Size(pnlPartners.Size.Width, totalH + 2);
      pnlTotal.Size = new Size(pnlTotal.Size.Width, totalH + 2);
      twColumns.Size = new Size(twColumns.Size.Width, totalH + 4);
      pnlRows.Size = new Size(pnlRows.Size.Width + 2, totalH + 2);

      // set size, so that the data rows are partialy hidden outside the view
      if (height > pnlPartners.Size.Height + 60)
      {
        Size = new Size(Size.Width + 20, pnlPartners.Size.Height + 50);
      }
      else
      {
        Size = new Size(Size.Width, height - 10);
      }

      // we are in loading, to prevent firing events
      isData = true;
      needInit = false;

      // set the direction of the headers
      InitHeaders(firstColumnRTL);

      // the column numbers is given by the engine
      numberOfColumns = engine.TK(OZ.R(5918), data[0, 3]);
      if (numberOfColumns == 0)
      {
        numberOfColumns = 2;
      }
      // The label for column 0 is the prefix data[0, 2] plus a fixed suffix; single-column mode
      // replaces it below.
      tpThis.Text = data[0, 2] + OZ.R(130632);
      CreateColumnControls(tpThis, 0);

      // In single-column mode tpSpouse stays in the tab control but gets a blank label and no
      // input controls.
      if (data[0, 3].Equals(OZ.R(68094)))
      {
        // rename the tab to not contain variable column
        tpThis.Text = data[0, 2];
        numberOfColumns = 1;
        needInit = true;
        this.btnPreviousTab.Enabled = false;
        btnNextTab.Enabled = false;
        tpSpouse.Text = "";
      }
      else
      {
        tpSpouse.Text = data[0, 2] + OZ.R(130639);
        CreateColumnControls(tpSpouse, 1);
      }

      // create the remaning tabs
      for (int c = 2; c < numberOfColumns; c++)
      {
        AddColumn(c);
      }

      // This must come after numberOfColumns is final, because combo totals sum over all columns.
      // Layout was left suspended by InitializeComponent and is applied only now.
      SetRowsWithoutControls();
      PerformLayoutOnAll();

      // we are done, reset
      isData = false;
    }


    /// <summary>
    /// Creates a page styled like tpThis. Its label uses a 1-based number, so column 2 shows 3.
    /// </summary>
    private void AddColumn(int column)
    {
      TabPage tp = new TabPage();

      tp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      tp.Font = new Font(OZ.R(6277), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
      tp.ForeColor = Color.Blue;
      tp.Location = new Point(4, 27);
      tp.Name = OZ.R(130163) + column.ToString();
      tp.RightToLeft = System.Windows.Forms.RightToLeft.No;
      tp.Size = new Size(140, 295);
      tp.TabIndex = 0;
      tp.Text = data[0, 2] + OZ.R(129146) + (column + 1).ToString() + OZ.R(26864);

      twColumns.Controls.Add(tp);

      CreateColumnControls(tp, column);
    }


    /// <summary>
    /// Switches the title between data[0, 1] and data[0, 0], passes the flag to each WJ in
    /// pnlPartners (pnlHeader2 is skipped by the cast), and stores it in S.
    /// </summary>
    public void HI(bool fullWidth)
    {
      if (fullWidth)
      {
        lblTitleComment.Text = data[0, 1];
      }
      else
      {
        lblTitleComment.Text = data[0, 0];
      }

      foreach (Control c in pnlPartners.Controls)
      {
        WJ pd = c as WJ;

        if (pd != null)
        {
          pd.T(fullWidth);
        }
      }

      AJ.S = fullWidth;
    }

    /// <summary>
    /// For each data row, adds one WJ with labels [r, 0] and [r, 1] to pnlPartners and one WJ with
    /// [r, 2], stretched to pnlTotal's width, to pnlTotal. Rows 1, 2 and 3 land at y 29, 59 and 89.
    /// </summary>
    private void InitHeaders(bool fullWidth)
    {
      if (fullWidth)
      {
        lblTitleComment.Text = data[0, 1];
      }
      else
      {
        lblTitleComment.Text = data[0, 0];
      }

      int rows = data.GetLength(0);
      int currenttPositionOnY = CONSTFIRSTROWSHIFT;
      // start with second row, the first row is taken by the lblTitleComment
      for (int r = 1; r < rows; r++, currenttPositionOnY += CONSTROWDISTANCE)
      {
        WJ pd = new WJ(data[r, 0], data[r, 1], ContentAlignment.MiddleLeft, false);
        pd.T(fullWidth);
        pd.Location = new Point(0, currenttPositionOnY);
        pnlPartners.Controls.Add(pd);

        pd = new WJ(data[r, 2], data[r, 2], ContentAlignment.MiddleCenter, true);
        pd.Size = new Size(pnlTotal.Size.Width, pd.Size.Height);
        pd.Location = new Point(0, currenttPositionOnY);
        pnlTotal.Controls.Add(pd);
      }
    }


    /// <summary>
    /// Adds one control per data row, chosen by data[r, 4]; a row of any other type gets nothing
    /// and leaves a 30px gap. Tab order follows row order starting at 2, and the flag passed to GJ,
    /// YJ and VJ is true only when data[r, 6] matches and the column is not locked.
    /// </summary>
    private void CreateColumnControls(TabPage page, int column)
    {
      int rows = data.GetLength(0);
      int currenttPositionOnY = 0;
      int tabIndex = 2;
      bool isLocked = false;

      // Locking is checked only for two table keys, and separately for each column.
      if (data[0, 3].Equals(OZ.R(68285)) || data[0, 3].Equals(OZ.R(68336)))
      {
        isLocked = engine.JK(data[0, 3], OZ.R(129183), column).StartsWith(OZ.R(6189));
      }

      for (int rowIndex = 1; rowIndex < rows; rowIndex++, currenttPositionOnY += CONSTROWDISTANCE)
      {
        string rowType = data[rowIndex, 4];

        if (rowType == OZ.R(81111) || rowType == OZ.R(129133))
        {
          double value = engine.UK(data[0, 3], data[rowIndex, 3], column);
          GJ gj = new GJ(column, rowIndex, value, data[rowIndex, 6].Equals(OZ.R(129420)) && !isLocked, data[0, 6]);
          // The second amount row type builds the same GJ but also sets L.
          if (data[rowIndex, 4].Equals(OZ.R(129133)))
          {
            gj.L = true;
          }
          gj.Location = new Point(0, currenttPositionOnY);
          gj.TabIndex = tabIndex++;
          page.Controls.Add(gj);
          gj.K += new GJ.HJ(OnAmountChanged);
        }
        else if (rowType == OZ.R(35867))
        {
          bool isChecked = engine.JK(data[0, 3], data[rowIndex, 3], column).Equals(OZ.R(6189));
          NJ nj = new NJ(column, rowIndex, isChecked);
          nj.Location = new Point(0, currenttPositionOnY);
          nj.TabIndex = tabIndex++;
          page.Controls.Add(nj);
          nj.T += new NJ.OJ(OnCheckChanged);
        }
        else if (rowType == OZ.R(128737))
        {
          int number = engine.TK(data[0, 3], data[rowIndex, 3], column);
          YJ yj = new YJ(column, rowIndex, number, data[rowIndex, 6].Equals(OZ.R(129420)) && !isLocked);
          yj.Location = new Point(0, currenttPositionOnY);
          yj.TabIndex = tabIndex++;
          page.Controls.Add(yj);
          yj.A += new YJ.XJ(OnNumberChanged);
        }
        else if (rowType == OZ.R(26287))
        {
          string text = engine.JK(data[0, 3], data[rowIndex, 3], column);
          VJ vj = new VJ(column, rowIndex, text, data[rowIndex, 5], data[rowIndex, 6].Equals(OZ.R(129420)) && !isLocked);
          vj.Location = new Point(0, currenttPositionOnY);
          vj.TabIndex = tabIndex++;
          page.Controls.Add(vj);
          vj.K += new VJ.CJ(OnTextValueChanged);
        }
        else if (rowType == OZ.R(129125))
        {
          MJ mj = new MJ(column, rowIndex, GetComboBoxAmountByIndex(column, rowIndex));
          mj.Location = new Point(0, currenttPositionOnY);
          mj.TabIndex = tabIndex++;
          page.Controls.Add(mj);
          mj.T += new MJ.TJ(OnOpenCalculator);
        }
        else if (rowType == OZ.R(130178))
        {
          string val = engine.JK(data[0, 3], data[rowIndex, 3], column);

          // An empty value is passed through unchanged; TU is applied only for one table and
          // column-key pair.
          if (val.Length != 0)
          {
            if (data[0, 3].Equals(OZ.R(68089)))
            {
              if (data[rowIndex, 3].Equals(OZ.R(128634)))
              {
                val = engine.TU(val);
              }
            }
          }

          MJ mj = new MJ(column, rowIndex, val);
          mj.Location = new Point(0, currenttPositionOnY);
          mj.TabIndex = tabIndex++;
          page.Controls.Add(mj);
          mj.T += new MJ.TJ(OnOpenCalculator);
        }
      }
    }


    /// <summary>
    /// Adds exactly one control per data row, in row order, after pnlHeader3. pnlRows.Controls[r]
    /// is therefore row r's control, and OnAmountChanged and OnOpenCalculator rely on that. The two
    /// summed row types get a GJ holding the total, and every other row gets a QJ placeholder.
    /// </summary>
    private void SetRowsWithoutControls()
    {
      int rows = data.GetLength(0);
      int currenttPositionOnY = CONSTFIRSTROWSHIFT;
      for (int r = 1; r < rows; r++, currenttPositionOnY += CONSTROWDISTANCE)
      {
        // row labels for total tabs
        if (data[r, 4].Equals(OZ.R(81111)) || data[r, 4].Equals(OZ.R(129125)))
        {
          // value for the display
          double value = 0;

          if (data[r, 4].Equals(OZ.R(81111)))
          {
            // For two table keys the total is weighted by the percentage column; for all other
            // tables it comes from engine.ZK.
            if (data[0, 3].Equals(OZ.R(68193)) || data[0, 3].Equals(OZ.R(55733)))
            {
              value = GetPercentageTotalFromRows(data[0, 3], data[r, 3]);
            }
            else
            {
              value = engine.ZK(data[0, 3], data[r, 3]);
            }
          }
          else if (data[r, 4].Equals(OZ.R(129125)))
          {
            // loop over all columns and add them up
            for (int a = 0; a < numberOfColumns; a++)
            {
              value += GetComboBoxAmountByIndex(a, r);
            }
          }

          GJ gj = new GJ(0, r, value, true, "");
          gj.Location = new Point(0, currenttPositionOnY);
          pnlRows.Controls.Add(gj);
        }
        else
        {
          pnlRows.Controls.Add(new QJ(new Point(0, currenttPositionOnY)));
        }
      }
    }


    /// <summary>
    /// Both bounds are exclusive: 0.00005 counts as equal to 0, but 0.0001 does not.
    /// </summary>
    protected bool IsEqual(double value, double compareTo)
    {
      return value > compareTo - 0.0001 && value < compareTo + 0.0001;
    }


    /// <summary>
    /// Each row's value is scaled by its percentage cell / 100, with null or near-zero percentages
    /// counting as 1. For example, rows (50%, 200) and (0, 80) give 100 + 80 = 180. A missing table
    /// returns 0.
    /// </summary>
    private double GetPercentageTotalFromRows(string tableName, string columnName)
    {
      double total = 0;
      double percentage = 1;
      DataTable table = engine.WR(tableName);
      if (table == null)
      {
        return 0;
      }

      foreach (DataRow row in table.Rows)
      {
        // A row whose cells are not doubles, or a missing column, throws and is skipped; amounts
        // already added are kept.
        try
        {
          percentage = 1;
          if (!row.IsNull(OZ.R(130183)))
          {
            percentage = (double)row[OZ.R(130183)] / 100;
          }
          if (IsEqual(percentage, 0))
          {
            percentage = 1;
          }
          if (!row.IsNull(columnName))
          {
            total += (double)row[columnName] * percentage;
          }
        }
        catch (Exception)
        {
        }
      }
      return total;
    }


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


    /// <summary>
    /// Uses a fixed layout: a 624px header across the top, then labels at x 0, totals at 300,
    /// column tabs at 340, row totals at 483, and the tab buttons above the tabs.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AJ));
      this.pnlGeneral = new WGJ();
      this.btnNextTab = new System.Windows.Forms.Button();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.btnPreviousTab = new System.Windows.Forms.Button();
      this.pnlTotal = new System.Windows.Forms.Panel();
      this.pnlHeader1 = new System.Windows.Forms.Panel();
      this.lblSubTitle = new System.Windows.Forms.Label();
      this.pnlPartners = new System.Windows.Forms.Panel();
      this.pnlHeader2 = new System.Windows.Forms.Panel();
      this.lblTitleDescr = new System.Windows.Forms.Label();
      this.pnlRows = new System.Windows.Forms.Panel();
      this.pnlHeader3 = new System.Windows.Forms.Panel();
      this.lblTotalTitle = new System.Windows.Forms.Label();
      this.pnlHeader = new System.Windows.Forms.Panel();
      this.lblTitleComment = new System.Windows.Forms.Label();
      this.twColumns = new System.Windows.Forms.TabControl();
      this.tpThis = new System.Windows.Forms.TabPage();
      this.tpSpouse = new System.Windows.Forms.TabPage();
      this.pnlGeneral.SuspendLayout();
      this.pnlTotal.SuspendLayout();
      this.pnlHeader1.SuspendLayout();
      this.pnlPartners.SuspendLayout();
      this.pnlHeader2.SuspendLayout();
      this.pnlRows.SuspendLayout();
      this.pnlHeader3.SuspendLayout();
      this.pnlHeader.SuspendLayout();
      this.twColumns.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlGeneral
      // 
      this.pnlGeneral.AutoScroll = true;
      this.pnlGeneral.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlGeneral.KI = true;
      this.pnlGeneral.JI = System.Drawing.Color.Black;
      this.pnlGeneral.AI = 0;
      this.pnlGeneral.OI = false;
      this.pnlGeneral.QI = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
      this.pnlGeneral.WI = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(165)))), ((int)(((byte)(78)))));
      this.pnlGeneral.GI = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.pnlGeneral.NI = 24;
      this.pnlGeneral.MI = OZ.R(130192);
      this.pnlGeneral.HI = System.Drawing.StringAlignment.Near;
      this.pnlGeneral.XI = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pnlGeneral.Controls.Add(this.btnNextTab);
      this.pnlGeneral.Controls.Add(this.btnPreviousTab);
      this.pnlGeneral.Controls.Add(this.pnlTotal);
      this.pnlGeneral.Controls.Add(this.pnlPartners);
      this.pnlGeneral.Controls.Add(this.pnlRows);
      this.pnlGeneral.Controls.Add(this.pnlHeader);
      this.pnlGeneral.Controls.Add(this.twColumns);
      this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGeneral.UI = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.pnlGeneral.II = System.Drawing.Color.White;
      this.pnlGeneral.FI = System.Drawing.Color.White;
      this.pnlGeneral.CI = false;
      this.pnlGeneral.Location = new System.Drawing.Point(0, 0);
      this.pnlGeneral.Name = OZ.R(16422);
      this.pnlGeneral.YI = null;
      this.pnlGeneral.Size = new System.Drawing.Size(630, 376);
      this.pnlGeneral.RI = QGJ.None;
      this.pnlGeneral.TabIndex = 0;
      this.pnlGeneral.TI = true;
      // 
      // btnNextTab
      // 
      this.btnNextTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnNextTab.ForeColor = System.Drawing.Color.Transparent;
      this.btnNextTab.ImageIndex = 1;
      this.btnNextTab.ImageList = this.imageList1;
      this.btnNextTab.Location = new System.Drawing.Point(463, 32);
      this.btnNextTab.Name = OZ.R(130203);
      this.btnNextTab.Size = new System.Drawing.Size(20, 25);
      this.btnNextTab.TabIndex = 7;
      this.btnNextTab.Click += new System.EventHandler(OnNextClick);
      // 
      // imageList1
      // 
      this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(OZ.R(80282))));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // btnPreviousTab
      // 
      this.btnPreviousTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnPreviousTab.ForeColor = System.Drawing.Color.Transparent;
      this.btnPreviousTab.ImageIndex = 0;
      this.btnPreviousTab.ImageList = this.imageList1;
      this.btnPreviousTab.Location = new System.Drawing.Point(443, 32);
      this.btnPreviousTab.Name = OZ.R(130224);
      this.btnPreviousTab.Size = new System.Drawing.Size(20, 25);
      this.btnPreviousTab.TabIndex = 6;
      this.btnPreviousTab.Click += new System.EventHandler(OnPreviousClick);
      // 
      // pnlTotal
      // 
      this.pnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTotal.Controls.Add(this.pnlHeader1);
      this.pnlTotal.Location = new System.Drawing.Point(300, 30);
      this.pnlTotal.Name = OZ.R(130239);
      this.pnlTotal.Size = new System.Drawing.Size(45, 326);
      this.pnlTotal.TabIndex = 4;
      // 
      // pnlHeader1
      // 
      this.pnlHeader1.BackColor = System.Drawing.SystemColors.Control;
      this.pnlHeader1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlHeader1.Controls.Add(this.lblSubTitle);
      this.pnlHeader1.Location = new System.Drawing.Point(-1, -1);
      this.pnlHeader1.Name = OZ.R(130256);
      this.pnlHeader1.Size = new System.Drawing.Size(46, 30);
      this.pnlHeader1.TabIndex = 4;
      // 
      // lblSubTitle
      // 
      this.lblSubTitle.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSubTitle.Location = new System.Drawing.Point(7, 4);
      this.lblSubTitle.Name = OZ.R(130273);
      this.lblSubTitle.TabIndex = 0;
      this.lblSubTitle.Text = OZ.R(130300);
      // 
      // pnlPartners
      // 
      this.pnlPartners.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlPartners.Controls.Add(this.pnlHeader2);
      this.pnlPartners.Location = new System.Drawing.Point(0, 30);
      this.pnlPartners.Name = OZ.R(130307);
      this.pnlPartners.Size = new System.Drawing.Size(301, 325);
      this.pnlPartners.TabIndex = 3;
      // 
      // pnlHeader2
      // 
      this.pnlHeader2.BackColor = System.Drawing.SystemColors.Control;
      this.pnlHeader2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlHeader2.Controls.Add(this.lblTitleDescr);
      this.pnlHeader2.Location = new System.Drawing.Point(0, -1);
      this.pnlHeader2.Name = OZ.R(130326);
      this.pnlHeader2.Size = new System.Drawing.Size(300, 30);
      this.pnlHeader2.TabIndex = 3;
      // 
      // lblTitleDescr
      // 
      this.lblTitleDescr.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitleDescr.Location = new System.Drawing.Point(7, 4);
      this.lblTitleDescr.Name = OZ.R(130339);
      this.lblTitleDescr.TabIndex = 0;
      this.lblTitleDescr.Text = OZ.R(24294);
      // 
      // pnlRows
      // 
      this.pnlRows.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlRows.Controls.Add(this.pnlHeader3);
      this.pnlRows.Location = new System.Drawing.Point(483, 30);
      this.pnlRows.Name = OZ.R(130368);
      this.pnlRows.Size = new System.Drawing.Size(140, 323);
      this.pnlRows.TabIndex = 2;
      // 
      // pnlHeader3
      // 
      this.pnlHeader3.BackColor = System.Drawing.SystemColors.Control;
      this.pnlHeader3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlHeader3.Controls.Add(this.lblTotalTitle);
      this.pnlHeader3.Location = new System.Drawing.Point(-1, -1);
      this.pnlHeader3.Name = OZ.R(130389);
      this.pnlHeader3.Size = new System.Drawing.Size(141, 30);
      this.pnlHeader3.TabIndex = 5;
      // 
      // lblTotalTitle
      // 
      this.lblTotalTitle.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTotalTitle.Location = new System.Drawing.Point(7, 4);
      this.lblTotalTitle.Name = OZ.R(130410);
      this.lblTotalTitle.TabIndex = 0;
      this.lblTotalTitle.Text = OZ.R(130441);
      // 
      // pnlHeader
      // 
      this.pnlHeader.BackColor = System.Drawing.Color.Lavender;
      this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlHeader.Controls.Add(this.lblTitleComment);
      this.pnlHeader.Location = new System.Drawing.Point(0, 0);
      this.pnlHeader.Name = OZ.R(130452);
      this.pnlHeader.Size = new System.Drawing.Size(624, 31);
      this.pnlHeader.TabIndex = 1;
      // 
      // lblTitleComment
      // 
      this.lblTitleComment.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitleComment.ForeColor = System.Drawing.Color.Purple;
      this.lblTitleComment.Location = new System.Drawing.Point(6, 4);
      this.lblTitleComment.Name = OZ.R(130473);
      this.lblTitleComment.Size = new System.Drawing.Size(620, 17);
      this.lblTitleComment.TabIndex = 0;
      this.lblTitleComment.Text = OZ.R(130502);
      // 
      // twColumns
      // 
      this.twColumns.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
      this.twColumns.Controls.Add(this.tpThis);
      this.twColumns.Controls.Add(this.tpSpouse);
      this.twColumns.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.twColumns.ImageList = this.imageList1;
      this.twColumns.Location = new System.Drawing.Point(340, 32);
      this.twColumns.Name = OZ.R(130535);
      this.twColumns.Padding = new System.Drawing.Point(0, 0);
      this.twColumns.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.twColumns.SelectedIndex = 0;
      this.twColumns.Size = new System.Drawing.Size(148, 326);
      this.twColumns.TabIndex = 0;
      // 
      // tpThis
      // 
      this.tpThis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tpThis.Font = new System.Drawing.Font(OZ.R(6277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tpThis.ForeColor = System.Drawing.Color.Blue;
      this.tpThis.ImageIndex = 2;
      this.tpThis.Location = new System.Drawing.Point(4, 27);
      this.tpThis.Name = OZ.R(80963);
      this.tpThis.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tpThis.Size = new System.Drawing.Size(140, 295);
      this.tpThis.TabIndex = 0;
      this.tpThis.Text = OZ.R(130552);
      // 
      // tpSpouse
      // 
      this.tpSpouse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tpSpouse.Location = new System.Drawing.Point(4, 27);
      this.tpSpouse.Name = OZ.R(130563);
      this.tpSpouse.Size = new System.Drawing.Size(140, 295);
      this.tpSpouse.TabIndex = 1;
      this.tpSpouse.Text = OZ.R(130580);
      // 
      // AJ
      // 
      this.Controls.Add(this.pnlGeneral);
      this.Name = OZ.R(130591);
      this.Size = new System.Drawing.Size(630, 376);
      this.pnlGeneral.ResumeLayout(false);
      this.pnlTotal.ResumeLayout(false);
      this.pnlHeader1.ResumeLayout(false);
      this.pnlPartners.ResumeLayout(false);
      this.pnlHeader2.ResumeLayout(false);
      this.pnlRows.ResumeLayout(false);
      this.pnlHeader3.ResumeLayout(false);
      this.pnlHeader.ResumeLayout(false);
      this.twColumns.ResumeLayout(false);
      this.ResumeLayout(false);

    }


    /// <summary>
    /// Resumes with layout this time, so the rows and tabs added at run time get positioned.
    /// </summary>
    private void PerformLayoutOnAll()
    {
      pnlGeneral.ResumeLayout(true);
      pnlTotal.ResumeLayout(true);
      pnlHeader1.ResumeLayout(true);
      pnlPartners.ResumeLayout(true);
      pnlHeader2.ResumeLayout(true);
      pnlRows.ResumeLayout(true);
      pnlHeader3.ResumeLayout(true);
      pnlHeader.ResumeLayout(true);
      twColumns.ResumeLayout(true);
      ResumeLayout(true);
    }


    #region EventHandling

    private void OnTextValueChanged(object sender, int column, int rowIndex, string value)
    {
      if (isData)
      {
        return;
      }

      engine.GA(data[0, 3], data[rowIndex, 3], column, value);
    }


    private void OnAmountChanged(object sender, int column, int rowIndex, double value)
    {
      if (isData)
      {
        return;
      }

      engine.GA(data[0, 3], data[rowIndex, 3], column, value);

      // The percentage column feeds every weighted total, so all pnlRows children except
      // pnlHeader3 at index 0 are disposed and rebuilt.
      if (data[rowIndex, 3].Equals(OZ.R(130183)))
      {
        while (pnlRows.Controls.Count > 1)
        {
          Control old = pnlRows.Controls[1];
          pnlRows.Controls.RemoveAt(1);
          old.Dispose();
        }
        SetRowsWithoutControls();
        return;
      }

      double total = 0;
      if (data[0, 3].Equals(OZ.R(68193)) || data[0, 3].Equals(OZ.R(55733)))
      {
        total = GetPercentageTotalFromRows(data[0, 3], data[rowIndex, 3]);
      }
      else
      {
        total = engine.ZK(data[0, 3], data[rowIndex, 3]);
      }

      // The as cast yields null for QJ placeholders, so those rows are left alone.
      GJ gj = pnlRows.Controls[rowIndex] as GJ;
      if (gj != null)
      {
        gj.D = total;
      }
    }


    private void OnCheckChanged(object sender, int column, int rowIndex, bool value)
    {
      if (isData)
      {
        return;
      }

      // Writes the same string CreateColumnControls compares against, so a saved check reads back
      // as checked.
      string text = value ? OZ.R(6189) : OZ.R(26272);
      engine.GA(data[0, 3], data[rowIndex, 3], column, text);
    }


    private void OnNumberChanged(object sender, int column, int rowIndex, int value)
    {
      if (isData)
      {
        return;
      }

      engine.GA(data[0, 3], data[rowIndex, 3], column, value);
    }


    /// <summary>
    /// currentIndex is the target tab. Image 2 marks the selected tab and moves with it; going to
    /// tab 0 disables this button.
    /// </summary>
    private void OnPreviousClick(object sender, EventArgs e)
    {

      if (needInit)
      {
        return;
      }

      int currentIndex = twColumns.SelectedIndex - 1;
      if (currentIndex < 0)
      {
        return;
      }

      if (currentIndex - 1 < 0)
      {
        btnPreviousTab.Enabled = false;
      }

      if (!btnNextTab.Enabled)
      {
        btnNextTab.Enabled = true;
      }

      twColumns.TabPages[currentIndex + 1].ImageIndex = -1;
      twColumns.TabPages[currentIndex].ImageIndex = 2;

      twColumns.SelectedIndex = currentIndex;
    }


    private void OnNextClick(object sender, EventArgs e)
    {
      if (needInit)
      {
        return;
      }

      int currentIndex = twColumns.SelectedIndex + 1;
      if (currentIndex >= twColumns.TabPages.Count)
      {
        return;
      }

      if (!btnPreviousTab.Enabled)
      {
        btnPreviousTab.Enabled = true;
      }

      twColumns.TabPages[currentIndex - 1].ImageIndex = -1;
      twColumns.TabPages[currentIndex].ImageIndex = 2;

      twColumns.SelectedIndex = currentIndex;
    }


    /// <summary>
    /// Shows SJ modally, seeded with the sender's L, and after it closes writes form.L back through
    /// Z.
    /// </summary>
    private void OnOpenNotes(Object sender, int column)
    {
      SJ form = new SJ(engine, column, AJ.S);
      form.L = ((MJ)sender).L;
      form.ShowDialog(this);

      MJ panel = sender as MJ;
      if (panel != null)
      {
        panel.Z(form.L);
      }
    }


    /// <summary>
    /// data[rowIndex, 5] picks either the DJ dialog with ZJ.MI options or the notes dialog, which
    /// leaves options null. After DJ closes, whatever its result, the sender gets form.UI and the
    /// row total is summed again across all columns.
    /// </summary>
    private void OnOpenCalculator(Object sender, int column, int rowIndex)
    {
      string[,] options = null;

      if (data[rowIndex, 5] == OZ.R(130610))
      {
        options = ZJ.MI;
      }
      else
        if (data[rowIndex, 5] == OZ.R(130619))
      {
        OnOpenNotes(sender, column);
      }

      if (options != null)
      {
        DJ form = new DJ(engine, column, AJ.S, options);
        DialogResult saveResult = form.ShowDialog(this);
        MJ panel = sender as MJ;
        if (panel != null)
        {
          panel.V(form.UI);
          // update total
          double value = 0;
          for (int c = 0; c < numberOfColumns; c++)
          {
            value += GetComboBoxAmountByIndex(c, rowIndex);
          }

          GJ gj = pnlRows.Controls[rowIndex] as GJ;
          if (gj != null)
          {
            gj.D = value;
          }
        }
      }
    }


    /// <summary>
    /// Builds a DJ without showing it, only to read UI, so a row total over 3 columns constructs 3
    /// dialogs. Rows with any other data[r, 5] return 0.
    /// </summary>
    private double GetComboBoxAmountByIndex(int column, int rowIndex)
    {
      // find the correct dialog
      string[,] options = null;
      if (data[rowIndex, 5] == OZ.R(130610))
      {
        options = ZJ.MI;
      }

      if (options != null)
      {
        DJ form = new DJ(engine, column, AJ.S, options);
        return form.UI;
      }

      return 0;
    }
    #endregion
  }
}
