/*
 * Builds two fixed-layout text records from the row-0 entries of the data tables held by Z.PA,
 * plus a validity check and a copy count. The constructor caches typed row references once. The
 * other methods read those references and Z's lookups: MCY builds the main record and JCY a
 * secondary one whose body GCY picks from several sources and renders through XH, ECY, DCY or a
 * form's QT. Both records end with a four-digit length prefix that counts itself. On any exception
 * both set Z.DA to false and rethrow. Subclasses must supply MT and may override QT.
 */
namespace A {
  using System;
  using System.Data;
  using ZenleRex.TaxEngine2019;
  using static ZenleRex.TaxEngine2019.TaxDataRep;

  public abstract partial class YYA : NFL {
    /// <summary>
    /// The XAL passed to the constructor; every cached row, the form lookups through Z.EW and the
    /// flags GC, DC and DA come from it.
    /// </summary>
    protected XAL Z;
    /// <summary>
    /// Row index used for every cached table lookup; the constructor sets it to 0 and MCY reuses it
    /// for T1170.
    /// </summary>
    protected int N;
    protected PIW E;
    protected CIW D;
    protected LIW M;
    protected KYW T;
    protected PYW O;
    protected WIW IY;
    protected VIW YY;
    protected QIW CY;
    protected BIW FY;
    protected AIW AY;
    protected GMV VY;
    protected WMV WY;
    protected AMV LY;
    protected AMV PY;
    protected WMV KY;
    protected WIW SY;
    protected PIW QY;
    protected VIW BY;
    protected NMV UY;
    protected UMV XY;
    protected BIW RY;
    protected ZJV ZY; // NETFILE INFORMATION
    protected AIW NY;
    protected CIW GY;
    protected PYW EY;
    private int[] DY;
    private int[] JY;
    private int[] MY;
    private bool[] TY;
    private bool OY;
    private bool YC;
    protected string CC = "";
    private static DataSet FC;

    public abstract string MT();

    /// <summary>
    /// Caches row N of each table so later methods read fields directly; the casts use as, so a row
    /// of another type leaves its field null. FY and RY both refer to the UserSchedule2 row, and AY
    /// and NY both to the UserFedWorkSheet row.
    /// </summary>
    public YYA( XAL C) {
      Z = C;
      N = 0;
      // Rows[N] throws when a table has no rows, so each of these tables must already hold row 0
      // when the object is built.
      D = Z.PA.UserFederalTax.Rows[N] as CIW;
      M = Z.PA.UserNetFederalTax.Rows[N] as LIW;
      T = Z.PA.UserTaxResult.Rows[N] as KYW;
      O  = Z.PA.UserTaxableIncome.Rows[N] as PYW;
      IY = Z.PA.UserInfo.Rows[N] as WIW;
      // IY must be bound before this assignment, so UserInfo is read ahead of the remaining
      // tables.
      IY.IF = XAL.A;
      Z.AV(JVL.V(5877), JVL.V(12178), (object)XAL.V);
      YY = Z.PA.UserIncome.Rows[N] as VIW;
      E  = Z.PA.UserNetIncome.Rows[N] as PIW;
      FY = Z.PA.UserSchedule2.Rows[N] as BIW;
      CY = Z.PA.UserSchedule11.Rows[N] as QIW;
      AY = Z.PA.UserFedWorkSheet.Rows[N] as AIW;
      VY = Z.PA.PWS.Rows[N] as GMV;
      WY = Z.PA.P479.Rows[N] as WMV;
      LY = Z.PA.P428.Rows[N] as AMV;
      UY = Z.PA.PS2.Rows[N] as NMV;
      RY = Z.PA.UserSchedule2.Rows[N] as BIW;
      XY = Z.PA.PS11.Rows[N] as UMV;
      ZY = Z.PA.NETFILE.Rows[N] as ZJV;
      NY = Z.PA.UserFedWorkSheet.Rows[N] as AIW;
    }

    private static int C = 0;
    public static string A = JVL.V(8449);
    private static string V = "";
    private static bool W;
    public static bool L;
    /// <summary>
    /// Written into every MCY record right after the 37-character identifier.
    /// </summary>
    private static string P = JVL.V(12183);
    public static string K = JVL.V(12200);
    private static int S = 15;
    private static int Q = 6;
    private static int B = 8;
    private static int U = 7;
    private static int R = 8;
    private static int HY = 0;

    private static string[] VC = new String[]{JVL.V(12245), JVL.V(12256),
                                                   JVL.V(12267), JVL.V(12278),
                                                   JVL.V(12289), JVL.V(12300),
                                                   JVL.V(12311), JVL.V(12322),
                                                   JVL.V(12333), JVL.V(12344),
                                                   JVL.V(12355)};
    private static string[] WC = new String[]{
                                     JVL.V(12366), JVL.V(12377), JVL.V(12388), JVL.V(12399),
                                     JVL.V(5957), JVL.V(4470), JVL.V(6829), JVL.V(12410),
                                     JVL.V(12421), JVL.V(12432), JVL.V(12443), JVL.V(12454),
                                     JVL.V(12465), JVL.V(12476), JVL.V(6851), JVL.V(12487),
                                     JVL.V(12498), JVL.V(12509), JVL.V(12520), JVL.V(12531),
                                     JVL.V(12542), JVL.V(12553), JVL.V(12564), JVL.V(12575),
                                     JVL.V(12584), JVL.V(12593), JVL.V(12602), JVL.V(12611),
                                     JVL.V(12620)};
    private static FilingsTabDataTable KC=null;
    private static FilingsValuesDataTable SC = null;
    private static PTV UC = null;

    private static int XC = 0;
    private static int RC = 0;
    private static string ZC = "";
    private static long NC = -1;
    private static int GC = -1;

    /// <summary>
    /// Returns true only when the code read from IY is empty or equal to QH, and VH(false, true)
    /// returns no entries. MCY reads the same code into regionCode.
    /// </summary>
    public bool ZCY() {
      String code = PVY( UAY( IY, JVL.V(107)) ).Trim();
      if(code.Length > 0) {
        if(code.Equals(QH) == false) return false;
      }
      if(VH(false, true).Count > 0) return false;
      return true;
    }

    /// <summary>
    /// Body text GCY uses for kinds 2 to 5; a subclass that keeps this default makes GCY return an
    /// empty body for those kinds.
    /// </summary>
    public virtual string QT() { return ""; }

    /// <summary>
    /// Number of extra copies needed, not counting a copy form that is itself marked for copying.
    /// </summary>
    public int NCY { 
      get {
        int copies = AWY;

        if(copies == 0)
            return 0;

        // If the index-0 form of this kind is itself marked (IH), it does not count as an extra
        // copy.
        YYA form = Z.EW(JVL.V(120), 0);
        if(form != null)
            if(form.IH)
                copies--;

        // Only 1 or 2 survive; 0, negatives and anything above 2 give 0. Example: AWY = 3 with the
        // index-0 form marked gives 2; AWY = 3 unmarked gives 0.
        if(copies == 1 || copies == 2)  return copies;
        return 0;
      }
    }

    private string GCY(bool copyMode) {
      YYA form;
      // The arrays hold two entries, so only the first two qualifying items are stored; any further
      // items are only counted. The scans run in a fixed order, and that order decides which
      // item is first and which is second.
      YYA[] forms = new YYA[2];
      int[] kinds = new Int32[2];
      int[] rowIndexes = new Int32[2];
      int[] tl2Indexes = new Int32[2];
      int[] t2091Indexes = new Int32[2];
      int count = 0;

      int selected;

      // Kind 1: rows of this table that YH accepts, stored by row index.
      DataTable table = Z.BA(JVL.V(135));

      for(int rowIndex = 0; rowIndex < table.Rows.Count; rowIndex++) {
        if(YH(rowIndex)) {
          if(count < 2) {
            kinds[count] = 1;
            rowIndexes[count] = rowIndex;
          }
          count++;
        }
      }

      // Kinds 2 to 5 probe forms by index up to a fixed bound per kind (24, 6, VVL.WT, 3); a null
      // from Z.EW means no form at that index.
      for(int index = 0; index < 24; index++) {
        form = Z.EW(JVL.V(146), index);
        if(form != null) {
          if(form.IH) {
            if(count < 2) {
              kinds[count] = 2;
              forms[count] = form;
            }
            count++;
          }
        }
      }

      for(int index = 0; index < 6; index++) {
        form = Z.EW(JVL.V(161), index);
        if(form != null) {
          if(form.IH) {
            if(count < 2) {
              kinds[count] = 3;
              forms[count] = form;
            }
            count++;
          }
        }
      }

      for(int index = 0; index < VVL.WT; index++) {
        form = Z.EW(JVL.V(176), index);
        if(form != null) {
          if(form.IH) {
            if(count < 2) {
              kinds[count] = 4;
              forms[count] = form;
            }
            count++;
          }
        }
      }

      for(int index = 0; index < 3; index++) {
        form = Z.EW(JVL.V(189), index);
        if(form != null) {
          if(form.IH) {
            if(count < 2) {
              kinds[count] = 5;
              forms[count] = form;
            }
            count++;
          }
        }
      }

      // Only the first three TL2 rows are checked, and a row qualifies when any of QA, BA or EA
      // passes RAY. Any exception while reading a row, including one from a failed cast, is
      // swallowed and the row is skipped.
      for(int index = 0; index < 3 && index < Z.PA.TL2.Rows.Count; index++) {
        try {
          HOV row = Z.PA.TL2.Rows[index] as HOV;
          if(RAY(row.QA) || RAY(row.BA) || RAY(row.EA)) {
            if(count < 2) {
              kinds[count] = 6;
              tl2Indexes[count] = index;
            }
            count++;
          }
        } catch(Exception) {
        }
      }

      // Every T2091 row is checked; a row that is not a THV is skipped by the null test, and
      // exceptions here are not caught.
      for(int index = 0; index < Z.PA.T2091.Rows.Count; index++) {
        THV row = Z.PA.T2091.Rows[index] as THV;
        if(row != null) {
          if(RAY(row.U)) {
            if(count < 2) {
              kinds[count] = 7;
              t2091Indexes[count] = index;
            }
            count++;
          }
        }
      }

      selected = -1;
      // In copy mode the first item is chosen whenever one exists; otherwise the second is chosen
      // only when exactly two were found. Example: count 3 with copyMode false leaves selected at
      // -1 and returns an empty string.
      if(count != 0 & copyMode) selected = 0;
      if(count == 2 && !copyMode) selected = 1;
      
      if(selected != -1) {
        // kinds picks the renderer: 1 uses the table row index, 6 and 7 the stored TL2 or T2091
        // index, and 2 to 5 the stored form's QT.
        if(kinds[selected] == 1) return XH(rowIndexes[selected]);
        if(kinds[selected] == 6) return ECY(tl2Indexes[selected]);
        if(kinds[selected] == 7) return DCY(t2091Indexes[selected]);
        return forms[selected].QT();
      }
      return "";
    }

    /// <summary>
    /// Renders one TL2 row: a fixed header with IY.A, blank fields padded by NWY to 30, 15 and 96
    /// characters, three identical blank blocks, then the amounts that pass RAY in the order QA,
    /// EA, BA, closed by JVL.V(348). DCY builds the same layout.
    /// </summary>
    private string ECY(int index) {
      HOV row = Z.PA.TL2.Rows[index] as HOV;
      string note = JVL.V(198);
      note = note + JVL.V(203);
      note = note + JVL.V(208);
      note = note + JVL.V(211);
      note = note + IY.A.ToString();

      note = note + NWY(JVL.V(224), 30);
      note = note + NWY(JVL.V(224), 30);
      note = note + JVL.V(227);
      note = note + JVL.V(240);
      note = note + JVL.V(240);
      note = note + JVL.V(257);
      note = note + JVL.V(276);
      note = note + JVL.V(285);
      note = note + JVL.V(208);

      note = note + NWY(JVL.V(224), 15);
      note = note + JVL.V(302);
      note = note + NWY(JVL.V(224), 96);
      note = note + NWY(JVL.V(224), 96);
      note = note + JVL.V(311);

      for(int block = 0; block < 3; block++) {
        note = note + NWY(JVL.V(224), 30) + NWY(JVL.V(224), 30);
        note = note + JVL.V(240);
        note = note + JVL.V(211);
      }

      bool first = true;
      string amount;
      if(RAY(row.QA)==true) {
        // Rounds to two places, then the int cast drops the fraction toward zero: 12.75 becomes 12
        // and -3.4 becomes -3.
        amount = System.Convert.ToString((int)System.Math.Round(row.QA, 2));
        note = note + JVL.V(318) + amount;
        first = false;
      }
      if(RAY(row.EA)==true) {
        amount = System.Convert.ToString((int)System.Math.Round(row.EA, 2));
        // The JVL.V(327) separator goes only before the second and later amounts; first tracks
        // whether one was written.
        if(first==false) note = note + JVL.V(327);
        note = note + JVL.V(330) + amount;
        first = false;
      }
      if(RAY(row.BA)==true) {
        amount = System.Convert.ToString((int)System.Math.Round(row.BA, 2));
        if(first==false) note = note + JVL.V(327);
        note = note + JVL.V(339) + amount;
      }
      note = note + JVL.V(348);
      return note;
    }

    /// <summary>
    /// Renders one T2091 row in ECY's layout, except the second 30-character field carries a
    /// description, the next piece is K when usable, and the amounts are U, B and E.
    /// </summary>
    private string DCY(int index) {
      THV row = Z.PA.T2091.Rows[index] as THV;
      string note = JVL.V(357);

      string description = "";
      // The description joins L, S and P, each only when its check (UF, JF, RF) returns false and
      // the text is non-empty; S is preceded by JVL.V(362) and P by JVL.V(224).
      if(row.UF()==false) {
        if(row.L.Length > 0) description = row.L;
      }
      if(row.JF()==false) {
        if(row.S.Length > 0) description = description + JVL.V(362) + row.S;
      }
      if(row.RF()==false) {
        if(row.P.Length > 0) description = description + JVL.V(224) + row.P;
      }

      string sheetCode = JVL.V(227);
      if(row.GF()==false) {
        // K is used only at exactly six characters; any other length keeps the default.
        if(row.K.Length == 6) sheetCode = row.K;
      }

      note = note + JVL.V(203);
      note = note + JVL.V(208);
      note = note + JVL.V(211);
      note = note + IY.A.ToString();
      note = note + NWY(JVL.V(224), 30);
      note = note + NWY(DWY(description), 30);
      note = note + sheetCode;
      note = note + JVL.V(240);
      note = note + JVL.V(240);
      note = note + JVL.V(257);
      note = note + JVL.V(276);
      note = note + JVL.V(285);
      note = note + JVL.V(208);
      note = note + NWY(JVL.V(224), 15);
      note = note + JVL.V(302);
      note = note + NWY(JVL.V(224), 96);
      note = note + NWY(JVL.V(224), 96);
      note = note + JVL.V(311);

      for(int block = 0; block < 3; block++) {
        note = note + NWY(JVL.V(224), 30) + NWY(JVL.V(224), 30);
        note = note + JVL.V(240);
        note = note + JVL.V(211);
      }

      bool first = true;
      string amount;
      if(RAY(row.U)==true) {
        amount = System.Convert.ToString((int)System.Math.Round(row.U, 2));
        note = note + JVL.V(367) + amount;
        first = false;
      }
      if(row.OF()==false) {
        // B is written only at exactly four characters.
        if(row.B.Length == 4) {
          if(first==false) note = note + JVL.V(327);
          note = note + JVL.V(376) + row.B;
          first = false;
        }
      }
      if(row.E!=0) {
        amount = Convert.ToString(row.E);
        // A one-digit E gets JVL.V(208) in front so it fills two characters; E = 7 gives that
        // piece then 7, while E = 12 is written as 12.
        if(amount.Length ==1) amount = JVL.V(208) + amount;
        if(first==false) note = note + JVL.V(327);
        note = note + JVL.V(385) + amount;
        first = false;
      }
      note = note + JVL.V(348);
      return note;
    }

    /// <summary>
    /// Builds the secondary record: a fixed lead, one of two mode pieces chosen by C, then the body
    /// from GCY with the same C. Any exception clears Z.DA before it is rethrown.
    /// </summary>
    public String JCY( bool C) {
      try {
        string record = JVL.V(394);
        if(C == true)
          record = record + JVL.V(399);
        else
          record = record + JVL.V(404);
        record = record + GCY(C);
        // The prefix counts its own four characters: a 120-character record gets 0124 in front,
        // for 124 in total. PadLeft never truncates, so at 9996 characters or more the prefix has
        // five digits.
        string prefix = Convert.ToString(record.Length+4);
        prefix = prefix.PadLeft(4, '0');
        record = record.Insert(0, prefix);
        return record;
      } catch(Exception ex) {
        Z.DA = false;
        throw ex;
      }
    }

    /// <summary>
    /// Builds the main record by appending fixed-width and coded fields in a strict order, then a
    /// tail of optional pieces, then the same self-counting length prefix as JCY. Field positions
    /// depend on this order and on the NWY widths, so inserting or reordering an append shifts
    /// every later field.
    /// </summary>
    public string MCY() {
      try {
        string record = "";
        string productCode = JVL.V(409);
        string modeCode = JVL.V(416);
        string buildCode = XAL.V;

        string sequence = IY.A.ToString();
        // Same code ZCY checks; reused near the end to decide whether a second region code is
        // written.
        string regionCode = PVY(UAY(IY, JVL.V(107))).Trim();
        string preparerCode = JVL.V(240);

        // productCode and modeCode also feed the generated identifier near the end, so they must
        // be settled here first.
        if(YAL.XY == FAL.V) productCode = JVL.V(445);
        else if(YAL.XY == FAL.W) productCode = JVL.V(452);
        else if(YAL.XY == FAL.L) productCode = JVL.V(459);

        if(YAL.UY != 0) {
          modeCode = JVL.V(466);
          // preparerCode becomes YAL.P.N padded to 8 only when this BAY value passes RAY;
          // otherwise the default stays.
          if(RAY(BAY(JVL.V(469), JVL.V(478))))
            preparerCode = NWY(YAL.P.N, 8);
        }

        record = record + JVL.V(399);
        record = record + buildCode;
        record = record + preparerCode;
        record = record + sequence;
        record = record + IY.VY;
        record = record + QH;
        record = record + NWY(regionCode, 2);
        record = record + IY.UY;
        
        string idNumber = JVL.V(257);
        string idSuffix = JVL.V(302);
        // && binds tighter than ||, so the UAY(ZY, ...) test qualifies only the third comparison;
        // the first two match on IY.UY alone.
        if(IY.UY.Equals(JVL.V(489))
            || IY.UY.Equals(JVL.V(492)) 
            || IY.UY.Equals(JVL.V(495)) 
                && UAY( ZY, JVL.V(498)).Equals(JVL.V(513))) {
          idNumber = Convert.ToString(IY.NY);
          // A number whose text is not exactly nine characters, such as 0, falls back to the
          // default.
          if(idNumber.Length != 9)
            idNumber = JVL.V(257);
          idSuffix = UAY( IY, JVL.V(520));
          if(idSuffix.Length == 0) idSuffix = JVL.V(302);
          else idSuffix = NWY(idSuffix, 4);
        }
        record = record + idNumber;
        record = record + idSuffix;

        string nameSuffix = "";
        if(IY.GF()==false) nameSuffix = IY.K;
        // V, a separator and K (blank when GF() is true), padded to 30.
        record = record + NWY( IY.V + JVL.V(224) + nameSuffix, 30);
        record = record + NWY( IY.W, 30);

        string addressLine = "";
        if(IY.QA()==false) {
          if(IY.E.Length!=0) addressLine = IY.E;
        }
        record = record + NWY( addressLine, 26);

        string cityLine = "";
        if(IY.GA()==false) {
          if(IY.T.Length!=0) {
            // The JVL.V(551) prefix is added only when the upper-cased T does not already contain
            // it.
            if(IY.T.ToUpper().Contains(JVL.V(551)) == false)
              cityLine = JVL.V(551) + IY.T;
            else
              cityLine = IY.T;
          }
        }

        string country = "";
        if(IY.ZA()==false) {
          if(IY.M.Length!=0) {
            country = DWY(IY.M);
            // The prefix is added only when the upper-cased country contains neither JVL.V(556)
            // nor JVL.V(563); which prefix depends on whether YAL.K equals XFL.A.
            if(country.ToUpper().Contains(JVL.V(556)) == false)
              if(country.ToUpper().Contains(JVL.V(563)) == false)
                if(YAL.K==XFL.A)
                  country = JVL.V(568) + country;
                else
                  country = JVL.V(575) + country;
            // The country is joined with a separator even when cityLine is still empty.
            cityLine = cityLine + JVL.V(224) + country;
          }
        }
        
        string locality = "";
        // locality collects U, B and R, the first two each followed by a separator, and is
        // appended only when something was collected.
        if(IY.YA()==false) if(IY.U.Length > 0) locality = locality + IY.U + JVL.V(224);
        if(IY.OF()==false && IY.B.Length > 0) locality = locality + IY.B + JVL.V(224);
        if(IY.FA()==false) 
          if(IY.R.Length > 0) locality = locality + IY.R;
        if(locality.Length != 0) {
          cityLine = cityLine + JVL.V(224) + locality;
        }
        // The assembled line is trimmed and passed through DWY before padding to 60.
        record = record + NWY(DWY(cityLine.Trim()), 60);
        record = record + NWY(DWY(IY.O), 50);
        record = record + IY.IY;
        record = record + IY.YY;
        record = record + NWY(IY.CK() ? JVL.V(224) : IY.VF, 75);
        
        string field = JVL.V(240);
        if(IY.MP()==false) {
          if(IY.CF.Length==8) field = IY.CF;
        }
        record = record + field;
        
        field = JVL.V(208);
        if(IY.DP()==false) {
          if(IY.YF.Equals(JVL.V(513)))       field = JVL.V(489);
          else if(IY.YF.Equals(JVL.V(590)))  field = JVL.V(492);
        }
        record = record + field;

        // Falls back from the JVL.V(595) field to the JVL.V(614) field and then to a fixed
        // default; only ten-character values are accepted.
        string phone = UAY( IY, JVL.V(595));
        if(phone.Length != 10)
          phone = UAY( IY, JVL.V(614));
        if(phone.Length != 10)
          phone = JVL.V(633);
        record = record + phone;
        
        record = record + (IY.BY.Equals(JVL.V(654)) ? JVL.V(489) : JVL.V(492));

        // OFY runs before SWY and QWY fetch their tables; each table goes through IAY here, and
        // YLY renders both later.
        OFY();
        DataTable filings = SWY();
        DataTable partnerships = QWY();
        IAY(filings);
        IAY(partnerships);

        String amount1 = "";
        String amount2 = "";
        String amount3 = "";

        // Amounts are filled only when UWY is true; amount1 also needs the JVL.V(669) field to
        // differ from JVL.V(513) and NAY(IY.MY) to be false. An empty amount pads to nine zeros.
        if (UWY) {
          if(UAY(IY, JVL.V(669)).Equals(JVL.V(513)) == false)
            if(NAY(IY.MY)==false) amount1 = System.Convert.ToString((int)IY.MY);
        
          if(NAY(IY.TY)==false)
            amount2 = System.Convert.ToString((int)IY.TY);
 
          if(NAY(IY.HY)==false)
            amount3 = System.Convert.ToString((int)IY.HY);
        }
        
        // Longer text keeps its first nine characters and shorter text is zero-padded on the left:
        // 12345 becomes 000012345, and 2147483647 becomes 214748364.
        if(amount1.Length > 9) amount1 = amount1.Substring(0,9);
        amount1 = amount1.PadLeft(9, '0');
        record = record + amount1;
        
        if(amount2.Length > 9) amount2 = amount2.Substring(0,9);
        amount2 = amount2.PadLeft(9, '0');
        record = record + amount2; 
        
        if(amount3.Length > 9) amount3 = amount3.Substring(0,9);
        amount3 = amount3.PadLeft(9, '0');
        record = record + amount3; 
        
        if(Z.GC) {
          record = record + JVL.V(489);
          record = record + IY.KY;
        } else {
          record = record + JVL.V(208);
          record = record + JVL.V(240);
        }

        // The preparer amount is written twice only when QH equals JVL.V(692); otherwise the
        // second slot holds JVL.V(257).
        if(Z.DC && YAL.UY != 0) {
          record = record + JVL.V(489);
          string preparerAmount = JVL.V(257);
          if((int)IY.QY != 0)
            preparerAmount = System.Convert.ToString((int)IY.QY);
          record = record + preparerAmount.PadLeft(9, '0');
          if(QH.Equals(JVL.V(692))) record = record + preparerAmount.PadLeft(9, '0');
          else record = record + JVL.V(257);
        } else {
          record = record + JVL.V(208) + JVL.V(257) + JVL.V(257);
        }

        // NCY returns only 0, 1 or 2, so Z.DC alone picks between the fixed code and the two-digit
        // count; a count of 1 is written as 01.
        int copyCount = NCY;
        string copies = JVL.V(697);
        // The copy count NCY is written only when it is 2 or less and Z.DC is off; otherwise a
        // fixed code is written.
        if(copyCount <= 2 && !Z.DC) {
          copies = System.Convert.ToString(copyCount);
          copies = copies.PadLeft(2, '0');
        }
        record = record + copies;
        record = record + productCode;
        record = record + modeCode;

        // With YAL.UY nonzero the identifier comes from ApplicationStorage, using JVL.V(715) for a
        // null or empty stored value; otherwise it joins XAL.V, productCode, modeCode and
        // ZWY(YAL.RY, 10, '0'). Both are padded to 37.
        if(YAL.UY != 0) {
          string storedId = ApplicationStorage.T(JVL.V(702));
          string deviceId = storedId != null && !storedId.Equals(string.Empty) ? storedId : JVL.V(715);
          record = record + NWY(deviceId, 37);
        } else {
          string generatedId = XAL.V + productCode + modeCode + ZWY(YAL.RY, 10, '0');
          record = record + NWY(generatedId, 37);
        }
        record = record + P;

        // IY.FC is read only when column JVL.V(738) is not null in this row.
        if(!IY.IsNull(IY.Table.Columns[JVL.V(738)]))
          record = record + (IY.FC.Equals(JVL.V(775)) ? JVL.V(489) : JVL.V(208));
        else
          record = record + JVL.V(208);

        string flag = JVL.V(208);
        if(UAY( IY, JVL.V(804)).Equals(JVL.V(819))) flag = JVL.V(492); 
        else if(UAY( IY, JVL.V(804)).Equals(JVL.V(830))) flag = JVL.V(489);
        record = record + flag;

        flag = JVL.V(697);
        if(UAY( IY, JVL.V(843)).Equals(JVL.V(874))) flag = JVL.V(404); 
        else if(UAY( IY, JVL.V(843)).Equals(JVL.V(889))) flag = JVL.V(399);
        record = record + flag;

        string postalCode = JVL.V(906);
        flag = JVL.V(208);
        field = JVL.V(208);
        string count = JVL.V(208);
        string status = JVL.V(208);
        string answer;
        // QH decides what is read: two values use the JVL.V(944) answer, a five-character postal
        // code and MC; one uses the JVL.V(944) answer alone; another uses the JVL.V(957) answer, a
        // JVL.V(944) count and a JVL.V(994) status. Each branch fills the same five slots, and
        // unused slots keep their defaults.
        if(QH.Equals(JVL.V(917)) || QH.Equals(JVL.V(922))) {
          answer = UAY(JVL.V(927), JVL.V(944));
          postalCode = UAY( IY, JVL.V(957));
          if(postalCode.Length!=5) postalCode = JVL.V(906);
          if     (answer.Equals(JVL.V(513))) flag = JVL.V(489);
          else if(answer.Equals(JVL.V(590))) flag = JVL.V(492);
          if(IY.KP()==false) {
            if(IY.MC.Equals(JVL.V(513))) field = JVL.V(489);
            else if(IY.MC.Equals(JVL.V(590))) field = JVL.V(492);
          }
        } else if(QH.Equals(JVL.V(984))) {
          answer = UAY(JVL.V(927), JVL.V(944));
          if     (answer.Equals(JVL.V(513))) flag = JVL.V(489);
          else if(answer.Equals(JVL.V(590))) flag = JVL.V(492);
        } else if(QH.Equals(JVL.V(989))) {
          answer = UAY(JVL.V(927), JVL.V(957));
          if     (answer.Equals(JVL.V(513))) flag = JVL.V(489);
          else if(answer.Equals(JVL.V(590))) flag = JVL.V(492);
          string countText = UAY(JVL.V(927), JVL.V(944)).Trim();
          int countValue = 0;
          // The count is kept only as an integer from 1 to 5: " 3 " trims to 3 and is written,
          // while 0, 6 or text keep the default.
          if(Int32.TryParse(countText, out countValue)
             && countValue >= 1 && countValue <= 5)
            count = countText;
          string statusText = UAY(JVL.V(927), JVL.V(994)).Trim();
          if(statusText.StartsWith(JVL.V(1009)))
            status = JVL.V(489);
          else if(statusText.Equals(JVL.V(590)))
            status = JVL.V(492);
        }
        record = record + flag;
        record = record + count;
        record = record + status;
        record = record + postalCode;
        record = record + field;

        // regionCode is written only when it has two characters and differs from IY.IY.
        if(regionCode.Length == 2 && !regionCode.Equals(IY.IY))
          record = record + regionCode;
        else
          record = record + JVL.V(203);

        if(ZY.YU() != true && ZY.XA.StartsWith(JVL.V(1009)))
          record = record + JVL.V(489);
        else
          record = record + JVL.V(208);
        record = record + JVL.V(1012);

        if(YY.V.Equals(JVL.V(1023))) record = record + JVL.V(489); else record = record + JVL.V(492);

        // When YAL.BY is false exactly one of three pieces is written, tested in order: the BAY
        // value, then ZY.KB() or ZY.FA.
        if(YAL.BY==false) {
          if(RAY(BAY(JVL.V(469), JVL.V(478))))
            record = record + JVL.V(1052);
          else if(ZY.KB() || ZY.FA.Equals(JVL.V(489)))
            record = record + JVL.V(1067);
          else
            record = record + JVL.V(1082);

          string agentCode = YAL.WY;
          // The agent code is appended only when it is five characters, a letter followed by text
          // int.TryParse accepts: A1234 passes, 12345 does not. Any exception here is ignored.
          if(agentCode.Length ==5) {
            try {
              int agentNumber;
              if(Char.IsLetter(agentCode.Substring(0,1).ToCharArray()[0]) &&
                  int.TryParse(agentCode.Substring(1), out agentNumber)) {
                record = record + JVL.V(1097) + agentCode;
              }
            } catch(Exception) {}
          }
        }

        if(UAY( ZY, JVL.V(1110)).Equals(JVL.V(513)))
          record = record + JVL.V(1119);

        if(UAY( ZY, JVL.V(1134)).Equals(JVL.V(513)))
          record = record + JVL.V(1145);
        
        if(UAY( ZY, JVL.V(1158)).Equals(JVL.V(513)))
          record = record + JVL.V(1169);

        if(LWY==true) {
          record = record + JVL.V(1182);
        }

        if(DVY==true) {
          flag = UAY( IY, JVL.V(669));
          if(flag.Equals(JVL.V(513))) {
            if(NAY(IY.MY)) {
              // eligible starts true, is replaced by CAY(5522) when the JVL.V(1195) flag is set,
              // and is then forced true for the two IY.UY values, so that last check overrides
              // CAY.
              bool eligible = true;
              if(UAY( ZY, JVL.V(1195)).Equals(JVL.V(513)))
                eligible = CAY(5522);
              if(IY.UY.Equals(JVL.V(489)) || IY.UY.Equals(JVL.V(492)))
                eligible = true;
              if(eligible) record = record + JVL.V(1210);
            }
          }
        }

        // The separator and filings text are written even when YLY returns an empty string; the
        // partnership notes further down get a separator only when non-empty.
        record = record + JVL.V(327);
        record = record + YLY(filings);

        double total = SVY(JVL.V(1223), JVL.V(1228));
        // The QH branch runs only when the first test fails; it writes CC as an int when YC passes
        // NAY and CC passes RAY.
        if(RAY(total) && NAY(ZY.CC)) {
          record = record + JVL.V(1241);
        } else if(QH.Equals(JVL.V(1256))) {
          if(NAY(ZY.YC)) {
            if(RAY(ZY.CC))
              record = record + JVL.V(1261) + System.Convert.ToString((int)ZY.CC);
          }
        }

        // Each sum adds one column from two sources; a sum is written, truncated to int, only when
        // ZAY accepts it.
        double firstSum = SVY(JVL.V(1274), JVL.V(1289)) + SVY(JVL.V(1300), JVL.V(1289));
        double secondSum = SVY(JVL.V(1274), JVL.V(1315)) + SVY(JVL.V(1300), JVL.V(1315));
        if(ZAY(firstSum)) record = record + JVL.V(1326) + System.Convert.ToString((int)firstSum);
        if(ZAY(secondSum)) record = record + JVL.V(1337) + System.Convert.ToString((int)secondSum);

        // Row N of T1170 is read with the same as cast as the constructor's lookups.
        OTV row1170 = Z.PA.T1170.Rows[N] as OTV;
        if(RAY(row1170.L)) {
          if(NAY(BAY(JVL.V(1348), JVL.V(1379)))) record = record + JVL.V(1394);
        }
        if(RAY(row1170.K)) {
          if(NAY(BAY(JVL.V(1423), JVL.V(1450)))) record = record + JVL.V(1465);
        }

        if(YAL.UY != 0) {
          if(RAY(BAY(JVL.V(469), JVL.V(478)))) {
            record = record + JVL.V(1494) + ILY(T.GY);
            record = record + JVL.V(1507) + ILY(BAY(JVL.V(469), JVL.V(478)));
            record = record + JVL.V(1520) + UAY(JVL.V(469), JVL.V(1533)) +
                     UAY(JVL.V(469), JVL.V(1546)) + UAY(JVL.V(469), JVL.V(1559));
          }
        }

        string partnershipNotes = YLY(partnerships);
        if(partnershipNotes.Length != 0) {
          record = record + JVL.V(327);
          record = record + partnershipNotes;
        }

        // The closing piece is appended before the prefix is inserted, so the prefix counts it.
        record = record + JVL.V(348);
        string prefix = Convert.ToString(record.Length+4);
        prefix = prefix.PadLeft(4, '0');
        record = record.Insert(0, prefix);        
        return record;
      } catch(Exception ex) {
        Z.DA = false;
        throw ex;
      }
    }
  }
}
