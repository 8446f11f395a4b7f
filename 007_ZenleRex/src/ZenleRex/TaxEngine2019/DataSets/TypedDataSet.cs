// Base classes of the engine's typed DataSets (TaxDataRep, TaxQCDataRep, QCNetfileDS), written in the style of
// generated typed DataSets but compact: a DataSet builds one table per typed table property, a table builds one
// column per property of its row class (named after the property), and a row property reads and writes its column.
// The tables and columns the engine reads only by hidden name or number are listed in <DataSetName>.txt beside them.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZenleRex.TaxEngine2019
{
	public class TypedDataSet : DataSet
	{
		public TypedDataSet()
		{
			DataSetName = GetType().Name;
			foreach (PropertyInfo p in GetType().GetProperties())
				if (p.PropertyType.IsSubclassOf(typeof(DataTable)))
					Tables.Add((DataTable)Activator.CreateInstance(p.PropertyType));
			using (Stream list = typeof(TypedDataSet).Assembly.GetManifestResourceStream(DataSetName + ".txt"))
				if (list != null)
					for (var reader = new StreamReader(list); !reader.EndOfStream;)
					{
						string[] names = reader.ReadLine().Split(' ');
						if (names[0].StartsWith("#"))
							continue;
						DataTable table = Tables[names[0]] ?? Tables.Add(names[0]);
						foreach (string name in names.Skip(1))
						{
							string column = name.TrimEnd('$', '=');
							bool text = name.Contains("$");
							table.Columns.Add(column, text ? typeof(string) : typeof(double)).DefaultValue = !name.EndsWith("=") ? (object)DBNull.Value : text ? (object)"0" : 0.0;
						}
					}
		}

		protected T Table<T>([CallerMemberName] string name = null) where T : DataTable => (T)Tables[name];

		/// <summary>The tables the calculators read at row 0 (one record per return).</summary>
		protected virtual string SingleRowTables => "";

		/// <summary>
		/// Gives each single-record table its row where it has none. Call it once a new return's DataSet is made
		/// (the calculators read those tables at row 0 from their constructors on); opening a file fills the rows instead.
		/// </summary>
		public void InitRows()
		{
			foreach (string name in SingleRowTables.Split(' '))
			{
				DataTable table = Tables[name];
				if (table != null && table.Rows.Count == 0)
					table.Rows.Add(table.NewRow());
			}
		}
	}

	public class TypedTable<R> : DataTable where R : TypedRow
	{
		public TypedTable()
		{
			string name = GetType().Name;
			TableName = name.Substring(0, name.Length - "DataTable".Length);
			foreach (PropertyInfo p in typeof(R).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				Columns.Add(p.Name, p.PropertyType);
			foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				if (p.PropertyType == typeof(DataColumn))
					p.GetValue(this);
		}

		/// <summary>An XxxColumn property: the column Xxx, added with type T on first use (the constructor uses each once).</summary>
		protected DataColumn Col<T>([CallerMemberName] string name = null)
		{
			name = name.Substring(0, name.Length - "Column".Length);
			return Columns[name] ?? Columns.Add(name, typeof(T));
		}

		protected override Type GetRowType() => typeof(R);

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) =>
			(DataRow)Activator.CreateInstance(typeof(R), BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new object[] { builder }, null);
	}

	public class TypedRow : DataRow
	{
		protected internal TypedRow(DataRowBuilder builder) : base(builder)
		{
		}

		/// <summary>The value of the column named like the calling property; a null value reads as 0, false or "".</summary>
		protected T Get<T>([CallerMemberName] string column = null)
		{
			object value = this[column];
			if (value is DBNull)
				return typeof(T) == typeof(string) ? (T)(object)"" : default(T);
			return (T)value;
		}

		protected void Set(object value, [CallerMemberName] string column = null) => this[column] = value;
	}
}

namespace ZenleRex.TaxEngine
{
	/// <summary>The names the program's front end uses (ZenleRex.TaxEngine.TaxDataRep.DependantDataTable, ...).</summary>
	public class TaxDataRep : TaxEngine2019.TaxDataRep
	{
	}
}
