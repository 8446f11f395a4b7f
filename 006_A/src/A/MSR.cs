using System;
using System.Data;

namespace A
{
	/// <summary>
	/// A repeated section of the forms (one copy a row of table OZ.R(136905), the table HH matches the form item with):
	/// HAS copies one copy to the linked (spouse) return and says whether it did; UAS clears one copy. OSR, JSR, KSR and
	/// USR do the same for their tables.
	/// </summary>
	public static class MSR
	{
		public static bool HAS(VIR taxReturn, int row) => Copy(OZ.R(136905), taxReturn, row);
		public static void UAS(VIR taxReturn, int row) => Clear(OZ.R(136905), taxReturn, row);

		/// <summary>Copies the set cells of a row of a table to the same row of the return's linked return.</summary>
		internal static bool Copy(string tableName, VIR taxReturn, int row)
		{
			DataTable table = taxReturn.WR(tableName);
			VIR target = taxReturn.UU;
			if (table == null || target == null || row < 0 || row >= table.Rows.Count)
				return false;
			foreach (DataColumn column in table.Columns)
				if (!table.Rows[row].IsNull(column))
					target.GA(tableName, column.ColumnName, row, table.Rows[row][column]);
			return true;
		}

		/// <summary>Empties every cell of a row of a table.</summary>
		internal static void Clear(string tableName, VIR taxReturn, int row)
		{
			DataTable table = taxReturn.WR(tableName);
			if (table != null && row >= 0 && row < table.Rows.Count)
				foreach (DataColumn column in table.Columns)
					taxReturn.GA(tableName, column.ColumnName, row, DBNull.Value);
		}
	}
}
