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
		public static bool HAS(VIR S, int U) => Copy(OZ.R(136905), S, U);
		public static void UAS(VIR S, int U) => Clear(OZ.R(136905), S, U);

		/// <summary>Copies the set cells of row U of table T to the same row of S's linked return.</summary>
		internal static bool Copy(string T, VIR S, int U)
		{
			DataTable table = S.WR(T);
			VIR target = S.UU;
			if (table == null || target == null || U < 0 || U >= table.Rows.Count)
				return false;
			foreach (DataColumn column in table.Columns)
				if (!table.Rows[U].IsNull(column))
					target.GA(T, column.ColumnName, U, table.Rows[U][column]);
			return true;
		}

		/// <summary>Empties every cell of row U of table T.</summary>
		internal static void Clear(string T, VIR S, int U)
		{
			DataTable table = S.WR(T);
			if (table != null && U >= 0 && U < table.Rows.Count)
				foreach (DataColumn column in table.Columns)
					S.GA(T, column.ColumnName, U, DBNull.Value);
		}
	}
}
