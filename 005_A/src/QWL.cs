using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
namespace A
{
    /// <summary>
    /// The return as the form catalogue sees it (the engine object of the other parts): its data
    /// set read by table, column and row, its jurisdiction code, and the list of forms the user
    /// has loaded. A table, column or row that is not there reads as empty or 0.
    /// </summary>
    public class QWL
    {
        private readonly DataSet data;
        private readonly StringCollection loaded = new StringCollection();
        /// <summary>Jurisdiction code of the return.</summary>
        public string TL;
        /// <summary>The return is for a deceased person.</summary>
        public bool YJ;
        /// <summary>Name of the form currently shown.</summary>
        public string B;
        public QWL(DataSet data)
        {
            this.data = data;
        }
        public object V(string table, string column, int row)
        {
            DataTable t = data.Tables[table];
            return t == null || !t.Columns.Contains(column) || row < 0 || row >= t.Rows.Count ? null : t.Rows[row][column];
        }
        public double JO(string table, string column)
        {
            return JO(table, column, 0);
        }
        public double JO(string table, string column, int row)
        {
            double d;
            return double.TryParse(Convert.ToString(V(table, column, row), CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0.0;
        }
        public int AO(string table, string column)
        {
            return (int)JO(table, column);
        }
        /// <summary>A check box: a bool column as it is, any other column checked when not 0.</summary>
        public bool JL(string table, string column)
        {
            object v = V(table, column, 0);
            return v is bool ? (bool)v : JO(table, column) != 0.0;
        }
        /// <summary>The record for copy <paramref name="row"/> of a repeated form, or null when the return has no such copy.</summary>
        public TH IR(string table, int row)
        {
            DataTable t = data.Tables[table];
            return t != null && row >= 0 && row < t.Rows.Count ? new TH(t.Rows[row]) : null;
        }
        /// <summary>A copy of the loaded-form list, so callers may add or remove forms while they walk it.</summary>
        public StringCollection KN()
        {
            StringCollection copy = new StringCollection();
            foreach (string name in loaded)
            {
                copy.Add(name);
            }
            return copy;
        }
        public void ZN(string name)
        {
            if (!loaded.Contains(name))
            {
                loaded.Add(name);
            }
        }
        public void HN(string name)
        {
            loaded.Remove(name);
        }
    }
    /// <summary>
    /// One copy of a repeated form. ZMA (to be printed) is set when any amount of its record is not 0.
    /// </summary>
    public class TH
    {
        private readonly DataRow row;
        public TH(DataRow row)
        {
            this.row = row;
        }
        public bool ZMA
        {
            get
            {
                foreach (DataColumn c in row.Table.Columns)
                {
                    TypeCode type = Type.GetTypeCode(c.DataType);
                    if (type >= TypeCode.Single && type <= TypeCode.Decimal && !(row[c] is DBNull) && Convert.ToDouble(row[c]) != 0.0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
    /// <summary>
    /// The return's federal calculation, as far as the catalogue asks it: WFA is set when the
    /// return uses the inter-provincial pension contribution form instead of the usual schedule.
    /// </summary>
    public class FH
    {
        public bool WFA;
    }
    /// <summary>
    /// The condensed printout being built, in order: template pages (ZA) and sections drawn from
    /// a data table (HA) with the group heading (empty after the first of its group) and label.
    /// </summary>
    public class CA
    {
        public readonly List<string[]> Items = new List<string[]>();
        public void ZA(string path)
        {
            Items.Add(new string[] { path });
        }
        public void HA(string table, string heading, string label)
        {
            Items.Add(new string[] { table, heading, label });
        }
    }
    public enum QKL
    {
        English,
        French
    }
    /// <summary>
    /// Application-wide state: ZA is set in the edition that leaves out the five forms TA.XN drops
    /// for it, ZJ is the return being worked on, P the language of the forms.
    /// </summary>
    public static class NWL
    {
        public static bool ZA;
        public static QWL ZJ;
        public static QKL P;
    }
}
