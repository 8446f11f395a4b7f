/*
 * Turns calculated amounts into return-line objects, logs each recorded amount into in-memory tab
 * and value tables, and saves or restores those tables as numbered history snapshots. WLY loads
 * the shared static state (UC, counters XC and RC, tables KC and SC) and must run before
 * RecordFilingValue or OH use it. OH writes the snapshot and the advanced counters back. The other
 * helpers map province and country text to codes and move objects to and from XML.
 */
using ZenleRex.TaxEngine2019.CRAXML;
using ZenleRex.TaxEngine2019.MRQXML;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace A
{
  public abstract partial class YYA : NFL
  {
    /// <summary>
    /// Saves one history snapshot: title and note under a new sequence, every tab row from the
    /// current sequence's first tab id onward, every recorded line value, then the advanced
    /// counters. Any failure ends the save and is passed on to the caller.
    /// </summary>
    public void OH(string note, string title)
    {
      try
      {
        IDbConnection dbConnection = this.FLY;
        // The new snapshot takes the stored sequence plus one, so a stored 4 gives snapshot 5, and
        // that number keys the title, note and value rows.
        int sequence = YYA.UC.V + 1;
        this.ALY();
        this.Z.AV((DataTable) this.Z.PA.History, JVL.V(9855), sequence, (object) title);
        this.Z.AV((DataTable) this.Z.PA.History, JVL.V(6308), sequence, (object) note);
        this.Z.DY.YY((DataTable) this.Z.PA.HistoryValues);
        foreach (WDV wdv in YYA.KC.Rows)
        {
          // XC starts at UC.W in WLY, so this keeps only tabs created since the last load; with
          // UC.W 10, tabs 10 and 11 are saved and tab 9 is not.
          if (wdv.V >= YYA.UC.W)
          {
            this.Z.AV((DataTable) this.Z.PA.HistoryTabs, JVL.V(9872), wdv.V, (object) wdv.W);
            this.Z.AV((DataTable) this.Z.PA.HistoryTabs, JVL.V(9879), wdv.V, (object) wdv.L);
          }
        }
        string str = JVL.V(9890);
        // One command and its six parameters are built once; the first and third carry fixed
        // values, and the other four are refilled for each value row below.
        IDbCommand dbCommand1 = dbConnection.CreateCommand();
        dbCommand1.CommandText = str;
        IDbDataParameter dbDataParameter1 = dbCommand1.CreateParameter();
        dbDataParameter1.DbType = DbType.Int32;
        dbDataParameter1.ParameterName = JVL.V(7441);
        dbDataParameter1.Size = 0;
        dbDataParameter1.Value = (object) this.Z.GY;
        dbCommand1.Parameters.Add((object) dbDataParameter1);
        IDbDataParameter dbDataParameter3 = dbCommand1.CreateParameter();
        dbDataParameter3.DbType = DbType.Int32;
        dbDataParameter3.ParameterName = JVL.V(5572);
        dbDataParameter3.Size = 0;
        dbCommand1.Parameters.Add((object) dbDataParameter3);
        IDbDataParameter dbDataParameter4 = dbCommand1.CreateParameter();
        dbDataParameter4.DbType = DbType.Int32;
        dbDataParameter4.ParameterName = JVL.V(10058);
        dbDataParameter4.Size = 0;
        dbDataParameter4.Value = (object) sequence;
        dbCommand1.Parameters.Add((object) dbDataParameter4);
        IDbDataParameter dbDataParameter6 = dbCommand1.CreateParameter();
        dbDataParameter6.DbType = DbType.Int32;
        dbDataParameter6.ParameterName = JVL.V(10067);
        dbDataParameter6.Size = 0;
        dbCommand1.Parameters.Add((object) dbDataParameter6);
        IDbDataParameter dbDataParameter8 = dbCommand1.CreateParameter();
        dbDataParameter8.DbType = DbType.Int32;
        dbDataParameter8.ParameterName = JVL.V(10074);
        dbDataParameter8.Size = 0;
        dbCommand1.Parameters.Add((object) dbDataParameter8);
        IDbDataParameter dbDataParameter10 = dbCommand1.CreateParameter();
        dbDataParameter10.DbType = DbType.Double;
        dbDataParameter10.ParameterName = JVL.V(10079);
        dbDataParameter10.Size = 0;
        dbCommand1.Parameters.Add((object) dbDataParameter10);
        foreach (LDV ldv in YYA.SC.Rows)
        {
          dbDataParameter3.Value = (object) ldv.V;
          dbDataParameter6.Value = (object) ldv.L;
          dbDataParameter8.Value = (object) ldv.P;
          dbDataParameter10.Value = (object) ldv.K;
          // A failed insert is discarded so the remaining rows are still written.
          try
          {
            dbCommand1.ExecuteNonQuery();
          }
          catch (Exception)
          {
          }
        }
        // Storing the advanced counters lets the next WLY continue numbering tabs and values after
        // the ones used in this session.
        this.Z.AV((DataTable) this.Z.PA.SequenceNumb, JVL.V(9792), (object) sequence);
        this.Z.AV((DataTable) this.Z.PA.SequenceNumb, JVL.V(9809), (object) YYA.XC);
        this.Z.AV((DataTable) this.Z.PA.SequenceNumb, JVL.V(9832), (object) YYA.RC);
        this.Z.TF();
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Clears the last-tab cache of RecordFilingValue; since that method returns early on an empty
    /// tab name, an empty ZC never matches and the next call scans KC.
    /// </summary>
    public void IO()
    {
      YYA.ZC = "";
      YYA.NC = -1L;
      YYA.GC = -1;
    }

    /// <summary>
    /// Restores session state from the first SequenceNumb row: UC, both id counters, the tab table
    /// rebuilt from HistoryTabs, and any stored value rows.
    /// </summary>
    protected void WLY()
    {
      // Any exception is caught and dropped, leaving whichever fields were already set.
      try
      {
        IDbConnection dbConnection = this.FLY;
        YYA.UC = this.Z.PA.SequenceNumb.Rows[0] as PTV;
        YYA.XC = YYA.UC.W;
        YYA.RC = YYA.UC.L;
        YYA.KC = new FilingsTabDataTable();
        YYA.SC = new FilingsValuesDataTable();
        foreach (MDV historyRow in this.Z.PA.HistoryTabs.Rows)
        {
          WDV wdv = YYA.KC.S();
          // Rows for which R() is true or whose tab name is empty are skipped; a row is created
          // for every history row but added only when kept.
          if (!historyRow.R() && historyRow.L.Length != 0)
          {
            wdv.V = historyRow.V;
            wdv.W = historyRow.W;
            wdv.L = historyRow.L;
            YYA.KC.Rows.Add(wdv);
          }
        }
        YYA.KC.AcceptChanges();
        // A sequence of 0 means no snapshot was saved yet, so there are no stored values to read.
        if (YYA.UC.V == 0)
          return;
        string commandText = JVL.V(10084) + Convert.ToString(this.Z.GY);
        IDbCommand dbCommand = dbConnection.CreateCommand();
        dbCommand.CommandText = commandText;
        IDataReader reader = dbCommand.ExecuteReader();
        this.Z.PA.FilingsValues.Rows.Clear();
        // Columns 0 to 3 fill V, W, L and P and column 4 the amount K, by position, so the query's
        // column order must match.
        while (reader.Read())
        {
          LDV row = this.Z.PA.FilingsValues.S();
          row.V = reader.GetInt32(0);
          row.W = reader.GetInt32(1);
          row.L = reader.GetInt32(2);
          row.P = reader.GetInt32(3);
          row.K = reader.GetDouble(4);
          this.Z.PA.FilingsValues.Rows.Add(row);
        }
        reader.Close();
        dbCommand.Dispose();
        this.Z.PA.FilingsValues.AcceptChanges();
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Ignores calls with an empty tab name or a non-integer line code. The tab id is reused from
    /// the last call when name and index repeat; otherwise KC is scanned, and otherwise a new tab
    /// takes the next XC id.
    /// </summary>
    private void RecordFilingValue(string lineCode, double amount, string tabName, long tabIndex)
    {
      try
      {
        if (string.IsNullOrEmpty(tabName))
          return;
        int result = 0;
        if (!int.TryParse(lineCode, out result))
          return;
        int tabId = -1;
        if (YYA.ZC.Equals(tabName) && YYA.NC == tabIndex)
        {
          tabId = YYA.GC;
        }
        else
        {
          foreach (WDV wdv in YYA.KC.Rows)
          {
            if (wdv.L.Equals(tabName) && (long) wdv.W == tabIndex)
            {
              tabId = wdv.V;
              break;
            }
          }
        }
        if (tabId == -1)
        {
          WDV row = YYA.KC.S();
          row.W = (int) tabIndex;
          // Example: with XC at 12, a new tab named X at index 2 gets id 12 and XC becomes 13.
          tabId = YYA.XC++;
          row.V = tabId;
          row.L = tabName;
          YYA.KC.Rows.Add(row);
          YYA.KC.AcceptChanges();
        }
        // Each value row takes the next RC id and stores the tab id, the parsed line code and the
        // amount.
        LDV row1 = YYA.SC.S();
        row1.V = YYA.RC++;
        row1.L = tabId;
        row1.P = result;
        row1.K = amount;
        YYA.SC.Rows.Add(row1);
        YYA.SC.AcceptChanges();
        YYA.GC = tabId;
        YYA.ZC = tabName;
        YYA.NC = tabIndex;
      }
      catch (Exception)
      {
      }
    }

    protected GenericReturnLineType PLY(string code, int value) => new GenericReturnLineType()
    {
      FieldCode = code,
      FieldValue = Convert.ToString(value)
    };

    /// <summary>
    /// Records the full amount but writes a truncated integer: 12.9 is recorded as 12.9 and written
    /// as 12.
    /// </summary>
    protected GenericReturnLineType KLY(string code, double value, string tabName, long tabIndex)
    {
      this.RecordFilingValue(code, value, tabName, tabIndex);
      return this.PLY(code, (int) value);
    }

    /// <summary>
    /// Unlike the double overloads, this one records nothing; the tab arguments are unused.
    /// </summary>
    protected GenericReturnLineType SLY(string code, int value, string tabName, long tabIndex) => new GenericReturnLineType()
    {
      FieldCode = code,
      FieldValue = Convert.ToString(value)
    };

    /// <summary>
    /// Records the value divided by 100 but writes it undivided: 12345 is recorded as 123.45 and
    /// written as 12345.
    /// </summary>
    protected GenericReturnLineType QLY(string code, double value, string tabName, long tabIndex)
    {
      this.RecordFilingValue(code, value / 100.0, tabName, tabIndex);
      return this.RoundedLine(code, value);
    }

    protected GenericReturnLineType BLY(string code, double value, string tabName, long tabIndex)
    {
      // An amount of exactly 1.0 is written but not recorded.
      if (value != 1.0)
        this.RecordFilingValue(code, value, tabName, tabIndex);
      return this.RoundedLine(code, value);
    }

    protected GenericReturnLineType SLY(string code, double value, string tabName, long tabIndex)
    {
      this.RecordFilingValue(code, value, tabName, tabIndex);
      return new GenericReturnLineType()
      {
        FieldCode = code,
        FieldValue = Convert.ToString((int) Math.Round(value, 2))
      };
    }

    /// <summary>
    /// Rounding to two decimals before the cast matters only near a whole number: 7.999 becomes 8.0
    /// and is written as 8, while 7.6 is truncated to 7.
    /// </summary>
    private GenericReturnLineType RoundedLine(string code, double value) => new GenericReturnLineType()
    {
      FieldCode = code,
      FieldValue = Convert.ToString((int) Math.Round(value, 2))
    };

    /// <summary>
    /// Removes two fixed substrings and accepts the rest only if it parses as a long. The written
    /// value is the stripped text itself, so leading zeros survive; any other input throws with the
    /// code and the original value.
    /// </summary>
    protected GenericReturnLineType SLY(string code, string value)
    {
      GenericReturnLineType genericReturnLineType = new GenericReturnLineType();
      long result;
      string digits = value.Replace(JVL.V(327), "").Replace(JVL.V(224), "");
      if (long.TryParse(digits, out result))
      {
        genericReturnLineType.FieldCode = code;
        genericReturnLineType.FieldValue = digits;
      }
      else
        throw new Exception(JVL.V(10207) + code + JVL.V(10252) + value);
      return genericReturnLineType;
    }

    /// <summary>
    /// Matches the upper-cased text against fixed province strings; text matching none of them
    /// throws.
    /// </summary>
    protected AddressProvinceCode ULY(string province)
    {
      string upper = province.ToUpperInvariant();
      if (upper == JVL.V(7431))
        return AddressProvinceCode.AB;
      if (upper == JVL.V(922))
        return AddressProvinceCode.BC;
      if (upper == JVL.V(692))
        return AddressProvinceCode.MB;
      if (upper == JVL.V(5287))
        return AddressProvinceCode.NB;
      if (upper == JVL.V(984))
        return AddressProvinceCode.NL;
      if (upper == JVL.V(6715))
        return AddressProvinceCode.NS;
      if (upper == JVL.V(989))
        return AddressProvinceCode.NT;
      if (upper == JVL.V(7436))
        return AddressProvinceCode.NU;
      if (upper == JVL.V(5292))
        return AddressProvinceCode.ON;
      if (upper == JVL.V(5282))
        return AddressProvinceCode.PE;
      if (upper == JVL.V(1256))
        return AddressProvinceCode.QC;
      if (upper == JVL.V(5170))
        return AddressProvinceCode.SK;
      if (upper == JVL.V(917))
        return AddressProvinceCode.YT;
      throw new Exception(JVL.V(10277));
    }

    /// <summary>
    /// Uses the same matching as ULY against another enum, except that unmatched text falls back to
    /// QC instead of throwing.
    /// </summary>
    protected codeProvince XLY(string province)
    {
      string upper = province.ToUpperInvariant();
      if (upper == JVL.V(5292))
        return codeProvince.ON;
      if (upper == JVL.V(1256))
        return codeProvince.QC;
      if (upper == JVL.V(7431))
        return codeProvince.AB;
      if (upper == JVL.V(922))
        return codeProvince.BC;
      if (upper == JVL.V(692))
        return codeProvince.MB;
      if (upper == JVL.V(5287))
        return codeProvince.NB;
      if (upper == JVL.V(984))
        return codeProvince.NL;
      if (upper == JVL.V(6715))
        return codeProvince.NS;
      if (upper == JVL.V(989))
        return codeProvince.NT;
      if (upper == JVL.V(7436))
        return codeProvince.NU;
      if (upper == JVL.V(5282))
        return codeProvince.PE;
      if (upper == JVL.V(5170))
        return codeProvince.SK;
      if (upper == JVL.V(917))
        return codeProvince.YT;
      return codeProvince.QC;
    }

    /// <summary>
    /// Two fixed inputs map to fixed results. Otherwise the first LVL.D entry of the form code:name
    /// whose trimmed, upper-cased name contains the input returns its code, so a partial name can
    /// match; with no match the input is returned unchanged.
    /// </summary>
    protected string RLY(string country)
    {
      string upper = country.ToUpper();
      if (upper.Equals(JVL.V(10368)) || upper.Equals(JVL.V(1806)))
        return JVL.V(1806);
      if (upper.Equals(JVL.V(10381)))
        return JVL.V(10392);
      char[] chArray = new char[1]{ ':' };
      foreach (string str in LVL.D)
      {
        string[] strArray = str.Split(chArray);
        if (strArray.Length == 2 && strArray[1].Trim().ToUpper().Contains(upper))
          return strArray[0];
      }
      return country;
    }

    /// <summary>
    /// Inserts at 6 before 4 so both positions refer to the original text: abcdefgh becomes abcd,
    /// separator, ef, separator, gh; text shorter than 6 characters throws.
    /// </summary>
    protected string ZLY(string value) => value.Insert(6, JVL.V(327)).Insert(4, JVL.V(327));

    protected string NLY(string value) => value.Insert(6, JVL.V(327)).Insert(4, JVL.V(327));

    /// <summary>
    /// A name starting with a digit gets a fixed prefix, since XML element names cannot begin with
    /// a digit; an empty string throws.
    /// </summary>
    protected string GLY(object name)
    {
      string str = (string) name;
      return !char.IsNumber(str, 0) ? str : JVL.V(10399) + str;
    }

    /// <summary>
    /// Sets the text of the root's child with the adjusted name, found by a path built from the
    /// root name, or appends a new child with that text when none exists.
    /// </summary>
    protected void ELY(XmlDocument document, string name, string value)
    {
      XmlElement documentElement = document.DocumentElement;
      XmlNode xmlNode = documentElement.SelectSingleNode(JVL.V(10404) + documentElement.Name + JVL.V(10404) + this.GLY((object) name));
      if (xmlNode != null)
      {
        xmlNode.InnerText = value;
        return;
      }
      XmlNode element = (XmlNode) document.CreateElement(this.GLY((object) name));
      element.InnerText = value;
      documentElement.AppendChild(element);
    }

    /// <summary>
    /// Round-trips through XML: serializes the object, sets one element to the formatted number and
    /// deserializes a new object of the same type.
    /// </summary>
    protected object ELY(object source, string name, double value)
    {
      XmlDocument document = YYA.JLY(this.MLY(source));
      this.ELY(document, name, string.Format(JVL.V(3209), (object) value));
      return this.DLY(document, new XmlSerializer(source.GetType()));
    }

    protected object DLY(string xml, XmlSerializer serializer)
    {
      MemoryStream memoryStream = new MemoryStream(this.IPY(xml));
      using (JAL jal = new JAL((Stream) memoryStream, Encoding.UTF8))
      {
        memoryStream.Position = 0L;
        return serializer.Deserialize((Stream) memoryStream);
      }
    }

    protected static XmlDocument JLY(string xml)
    {
      MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xml));
      memoryStream.Flush();
      memoryStream.Position = 0L;
      XmlDocument xmlDocument = new XmlDocument();
      // With no resolver, external resources referenced by the text are not fetched during Load.
      xmlDocument.XmlResolver = (XmlResolver) null;
      xmlDocument.Load((Stream) memoryStream);
      return xmlDocument;
    }

    protected object DLY(XmlDocument document, XmlSerializer serializer)
    {
      try
      {
        MemoryStream memoryStream = new MemoryStream();
        document.Save((Stream) memoryStream);
        memoryStream.Position = 0L;
        using (JAL jal = new JAL((Stream) memoryStream, Encoding.UTF8))
          return serializer.Deserialize((Stream) memoryStream);
      }
      catch (Exception)
      {
        throw;
      }
    }

    public string MLY(object source) => this.MLY(source, Encoding.UTF8);

    /// <summary>
    /// Indented output with zero indentation puts each element on its own line without leading
    /// spaces. The bytes are read back as UTF-8 and one fixed string is replaced; any failure
    /// yields null.
    /// </summary>
    public string MLY(object source, Encoding encoding)
    {
      try
      {
        XmlSerializerNamespaces serializerNamespaces = new XmlSerializerNamespaces();
        serializerNamespaces.Add(JVL.V(10407), JVL.V(10414));
        MemoryStream memoryStream = new MemoryStream();
        XmlSerializer xmlSerializer = new XmlSerializer(source.GetType());
        JAL jal = new JAL((Stream) memoryStream, encoding);
        jal.Formatting = Formatting.Indented;
        jal.Indentation = 0;
        xmlSerializer.Serialize((XmlWriter) jal, source, serializerNamespaces);
        memoryStream = (MemoryStream) jal.BaseStream;
        return this.OLY(memoryStream.ToArray()).Replace(JVL.V(10473), JVL.V(10556));
      }
      catch (Exception)
      {
        return (string) null;
      }
    }

    /// <summary>
    /// The middle namespace entries and the final replacement depend on whether YAL.UY is non-zero.
    /// Output uses 8-space indentation, is decoded with the given encoding, and has a leading byte
    /// order mark stripped; unlike MLY, failures are rethrown.
    /// </summary>
    public static string HLY(object source, Encoding encoding)
    {
      try
      {
        XmlSerializerNamespaces serializerNamespaces = new XmlSerializerNamespaces();
        serializerNamespaces.Add(JVL.V(10912), JVL.V(10919));
        serializerNamespaces.Add(JVL.V(2047), JVL.V(2056));
        if (YAL.UY != 0)
        {
          serializerNamespaces.Add(JVL.V(11102), JVL.V(11107));
          serializerNamespaces.Add(JVL.V(11196), JVL.V(11207));
        }
        else
          serializerNamespaces.Add(JVL.V(11302), JVL.V(11309));
        serializerNamespaces.Add(JVL.V(11408), JVL.V(11413));
        serializerNamespaces.Add(JVL.V(11502), JVL.V(11507));
        serializerNamespaces.Add(JVL.V(11596), JVL.V(11605));
        serializerNamespaces.Add(JVL.V(2423), JVL.V(2430));
        serializerNamespaces.Add(JVL.V(1955), JVL.V(1964));
        MemoryStream memoryStream = new MemoryStream();
        XmlSerializer xmlSerializer = new XmlSerializer(source.GetType());
        JAL jal = new JAL((Stream) memoryStream, encoding);
        jal.Formatting = Formatting.Indented;
        jal.Indentation = 8;
        xmlSerializer.Serialize((XmlWriter) jal, source, serializerNamespaces);
        memoryStream = (MemoryStream) jal.BaseStream;
        string str = encoding.GetString(memoryStream.ToArray()).TrimStart('\uFEFF');
        return YAL.UY != 0 ? str.Replace(JVL.V(11704), JVL.V(11741)) : str.Replace(JVL.V(11937), JVL.V(11974));
      }
      catch (Exception)
      {
        throw;
      }
    }

    protected string OLY(byte[] bytes) => Encoding.UTF8.GetString(bytes);

    protected byte[] IPY(string text) => new UTF8Encoding().GetBytes(text);
  }
}
