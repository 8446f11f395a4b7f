using System;
using System.Data;

namespace A
{
	/// <summary>The rental members of the rental statements: the statement's row (SM, the slot), the federal T776 row
	/// of the same slot (YJ), the capital cost schedule's classes (PM) and rows (BM, fields named prefix + 1..BM), and
	/// a field of the statement's row read (VCC) and written (ACC).</summary>
	public abstract partial class VVL
	{
		public const int BM = 10;
		/// <summary>The classes a rental property belongs to; each is claimed on one row of a statement only.</summary>
		public static double[] PM = { 1, 3, 6, 8, 10, 10.1, 13, 14.1, 16, 17, 31, 32, 43.1, 43.2, 46, 50, 53, 54, 55 };

		protected int SM { get { return DM; } }

		/// <summary>The T776 row of the slot (none while the table has fewer rows).</summary>
		protected T776Row YJ
		{
			get
			{
				DataTable t776 = Z.PA.T776P1;
				return new T776Row(t776 != null && DM >= 0 && DM < t776.Rows.Count ? t776.Rows[DM] : null);
			}
		}

		protected double VCC(string C, string A) { return Z.JV(C, A, SM); }

		protected void ACC(string C, string A, double V) { Z.AV(C, A, SM, V); }

		/// <summary>The T776 fields the rental statement takes: EC the net rental income, L and P the period's start and
		/// end (yyyymmdd), A the statement's number; read by column name from the T776P1 row.</summary>
		public sealed class T776Row
		{
			private readonly DataRow row;

			public T776Row(DataRow C) { row = C; }

			private object Get(string C) { return row != null && row.Table.Columns.Contains(C) && !row.IsNull(C) ? row[C] : null; }

			public double EC { get { object v = Get("EC"); return v == null ? 0.0 : Convert.ToDouble(v); } }
			public string L { get { return Convert.ToString(Get("L") ?? ""); } }
			public string P { get { return Convert.ToString(Get("P") ?? ""); } }
			public double A { get { object v = Get("A"); return v == null ? 0.0 : Convert.ToDouble(v); } }

			public static explicit operator DataRow(T776Row C) { return C.row; }
		}
	}
}
