using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using Mono.Data.Sqlite;

namespace ZenleRex.TaxEngine2019
{
	/// <summary>A return file (J name BFL): its version stamp, its connection (Z, opened by D), a table written
	/// whole (YY), all tables read back into a DataSet (Fill).</summary>
	public interface DbDriverInterface
	{
		int MajorVersion { get; }
		int MinorVersion { get; }
		string ProductType { get; set; }
		IDbConnection Z { get; }
		void D();
		void YY(DataTable table);
		void Fill(DataSet data);
		void Close();
	}

	/// <summary>A return file in SQLite (Mono.Data.Sqlite over the system's libsqlite3); ":memory:" for a return
	/// not saved yet. The file's version stamp and password hash sit in table FileInfo.</summary>
	public class SQLiteDbDriver : DbDriverInterface
	{
		private readonly string file, password;
		private SqliteConnection connection;

		public SQLiteDbDriver(string file, string password)
		{
			this.file = file;
			this.password = password ?? "";
		}

		public IDbConnection Z { get { return connection; } }

		public void D()
		{
			if (connection != null) return;
			connection = new SqliteConnection("Data Source=" + file);
			connection.Open();
			Execute("CREATE TABLE IF NOT EXISTS FileInfo (Name TEXT PRIMARY KEY, Value TEXT)");
			string hash = Info("Password");
			if (hash == null)
			{
				SetInfo("MajorVersion", SchemaVersion.MajorVersion.ToString());
				SetInfo("MinorVersion", SchemaVersion.MinorVersion.ToString());
				SetInfo("Password", Hash(password));
				SetInfo("ProductType", TaxFormProcessor.CurrentVersion + (int)ProductVersionType.PTVersionZenleRex);
			}
			else if (hash != Hash(password))
			{
				Close();
				throw new UnauthorizedAccessException("password");
			}
		}

		public void Close()
		{
			if (connection != null) connection.Dispose();
			connection = null;
		}

		private static string Hash(string text)
		{
			using (SHA256 sha = SHA256.Create())
				return text.Length == 0 ? "" : Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
		}

		private SqliteCommand Command(string sql, params object[] values)
		{
			SqliteCommand command = connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i < values.Length; i++) command.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? DBNull.Value));
			return command;
		}

		private void Execute(string sql, params object[] values)
		{
			using (SqliteCommand command = Command(sql, values)) command.ExecuteNonQuery();
		}

		private string Info(string name)
		{
			using (SqliteCommand command = Command("SELECT Value FROM FileInfo WHERE Name = @p0", name))
			{
				object value = command.ExecuteScalar();
				return value == null || value is DBNull ? null : (string)value;
			}
		}

		private void SetInfo(string name, string value)
		{
			Execute("INSERT OR REPLACE INTO FileInfo (Name, Value) VALUES (@p0, @p1)", name, value);
		}

		private int Version(string name)
		{
			try
			{
				D();
				int v;
				return int.TryParse(Info(name), out v) ? v : -1;
			}
			catch (SqliteException)
			{
				return -1;
			}
		}

		public int MajorVersion { get { return Version("MajorVersion"); } }
		public int MinorVersion { get { return Version("MinorVersion"); } }

		public string ProductType
		{
			get { D(); return Info("ProductType"); }
			set { D(); SetInfo("ProductType", value); }
		}

		private static string Quote(string name) { return "[" + name.Replace("]", "]]") + "]"; }

		/// <summary>Replaces the file's copy of the table with its current rows.</summary>
		public void YY(DataTable table)
		{
			D();
			StringBuilder columns = new StringBuilder(), names = new StringBuilder(), marks = new StringBuilder();
			foreach (DataColumn column in table.Columns)
			{
				string sep = columns.Length == 0 ? "" : ", ";
				columns.Append(sep + Quote(column.ColumnName));
				names.Append(sep + Quote(column.ColumnName));
				marks.Append(sep + "@p" + column.Ordinal);
			}
			if (columns.Length == 0) return;
			using (SqliteTransaction transaction = connection.BeginTransaction())
			{
				Execute("DROP TABLE IF EXISTS " + Quote(table.TableName));
				Execute("CREATE TABLE " + Quote(table.TableName) + " (" + columns + ")");
				foreach (DataRow row in table.Rows)
				{
					if (row.RowState == DataRowState.Deleted) continue;
					Execute("INSERT INTO " + Quote(table.TableName) + " (" + names + ") VALUES (" + marks + ")", row.ItemArray);
				}
				transaction.Commit();
			}
		}

		/// <summary>Reads every table of data that the file holds, column by column as the DataSet types them.</summary>
		public void Fill(DataSet data)
		{
			D();
			foreach (DataTable table in data.Tables)
			{
				using (SqliteCommand exists = Command("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = @p0", table.TableName))
					if (Convert.ToInt32(exists.ExecuteScalar()) == 0) continue;
				table.Rows.Clear();
				using (SqliteCommand command = Command("SELECT * FROM " + Quote(table.TableName)))
				using (IDataReader reader = command.ExecuteReader())
					while (reader.Read())
					{
						DataRow row = table.NewRow();
						for (int i = 0; i < reader.FieldCount; i++)
						{
							DataColumn column = table.Columns[reader.GetName(i)];
							if (column != null && !reader.IsDBNull(i)) row[column] = Convert.ChangeType(reader.GetValue(i), column.DataType);
						}
						table.Rows.Add(row);
					}
			}
		}
	}
}
