using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Mono.Data.Sqlite;

namespace A
{
	/// <summary>
	/// A return file (clear name ReturnFile), in SQLite: one row a return (a couple's file has two), with its entry's
	/// texts and its data as XML, and in table FileInfo the password's hash. XI creates the file, UI opens it (another
	/// password fails with the message OZ.R(152955), which the open code asks for a password on), KI closes it;
	/// reads and writes open it when needed.
	/// </summary>
	public class NFR : YFR
	{
		private static readonly FieldInfo[] Texts = Array.FindAll(typeof(WFR).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), f => f.FieldType == typeof(string) && f.Name != "K");
		private readonly string path, hash;
		private SqliteConnection connection;

		public NFR(string path) : this(path, "")
		{
		}

		public NFR(string path, string password)
		{
			this.path = path;
			D = Path.GetFileNameWithoutExtension(path);
			using (SHA256 sha = SHA256.Create())
				hash = string.IsNullOrEmpty(password) ? "" : Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password)));
		}

		/// <summary>Makes the file a new return file under its password, left open for the writes that follow when keepOpen is set.</summary>
		public void XI(bool keepOpen = false)
		{
			KI();
			connection = new SqliteConnection("Data Source=" + path);
			connection.Open();
			StringBuilder columns = new StringBuilder("Id INTEGER PRIMARY KEY, Data TEXT");
			foreach (FieldInfo field in Texts)
				columns.Append(", " + field.Name + " TEXT");
			foreach (string sql in new[] { "DROP TABLE IF EXISTS Returns", "DROP TABLE IF EXISTS FileInfo", "CREATE TABLE FileInfo (Name TEXT PRIMARY KEY, Value TEXT)", "CREATE TABLE Returns (" + columns + ")" })
				Execute(sql);
			Execute("INSERT INTO FileInfo VALUES ('Password', @p0)", hash);
			if (!keepOpen)
				KI();
		}

		/// <summary>Opens the file, making it when there is none yet.</summary>
		public void UI()
		{
			if (connection != null)
				return;
			if (!File.Exists(path))
			{
				XI(true);
				return;
			}
			connection = new SqliteConnection("Data Source=" + path);
			try
			{
				connection.Open();
				using (SqliteCommand command = Command("SELECT Value FROM FileInfo WHERE Name = 'Password'"))
					if (!hash.Equals(command.ExecuteScalar() as string ?? ""))
						throw new Exception(OZ.R(152955));
			}
			catch
			{
				KI();
				throw;
			}
		}

		public void KI()
		{
			if (connection != null)
				connection.Dispose();
			connection = null;
		}

		public void loadInputRecords()
		{
			UI();
		}

		public List<WFR> ExportToWFR(string filter)
		{
			return RI(filter);
		}

		public override List<WFR> RI(string filter)
		{
			UI();
			List<WFR> entries = new List<WFR>();
			using (SqliteCommand command = Command("SELECT * FROM Returns ORDER BY rowid"))
			using (IDataReader reader = command.ExecuteReader())
				while (reader.Read())
				{
					WFR entry = new WFR { N = Convert.ToInt32(reader["Id"]), V = this, K = hash };
					foreach (FieldInfo field in Texts)
						field.SetValue(entry, reader[field.Name] as string ?? "");
					if (string.IsNullOrEmpty(filter) || (entry.firstName + " " + entry.lastName).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)
						entries.Add(entry);
				}
			return entries;
		}

		public override void OI(int id)
		{
			UI();
			Execute("DELETE FROM Returns WHERE Id = @p0", id);
		}

		public override void Write(WFR entry, DataSet data)
		{
			UI();
			StringWriter xml = new StringWriter();
			data.WriteXml(xml, XmlWriteMode.WriteSchema);
			List<object> values = new List<object> { entry.N, xml.ToString() };
			StringBuilder names = new StringBuilder("Id, Data"), marks = new StringBuilder("@p0, @p1");
			foreach (FieldInfo field in Texts)
			{
				names.Append(", " + field.Name);
				marks.Append(", @p" + values.Count);
				values.Add(field.GetValue(entry));
			}
			Execute("INSERT OR REPLACE INTO Returns (" + names + ") VALUES (" + marks + ")", values.ToArray());
		}

		public override void Fill(WFR entry, DataSet data)
		{
			UI();
			using (SqliteCommand command = Command("SELECT Data FROM Returns WHERE Id = @p0", entry.N))
			{
				string xml = command.ExecuteScalar() as string;
				if (xml == null)
					throw new ArgumentException(path + " " + entry.N);
				data.Clear();
				data.ReadXml(new StringReader(xml), XmlReadMode.IgnoreSchema);
				// Tables the data set lacks (the program's own, beside a return's typed tables) come back as they were saved.
				DataSet saved = new DataSet();
				saved.ReadXml(new StringReader(xml), XmlReadMode.ReadSchema);
				foreach (DataTable table in saved.Tables)
					if (!data.Tables.Contains(table.TableName))
						data.Tables.Add(table.Copy());
			}
		}

		private SqliteCommand Command(string sql, params object[] values)
		{
			SqliteCommand command = connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i < values.Length; i++)
				command.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? DBNull.Value));
			return command;
		}

		private void Execute(string sql, params object[] values)
		{
			using (SqliteCommand command = Command(sql, values))
				command.ExecuteNonQuery();
		}
	}

	/// <summary>A return file as the file dialog (OpenTaxFileForm) holds it: QI its entries.</summary>
	public class DR : NFR
	{
		public DR(string path) : base(path)
		{
		}

		public DR(string path, string password) : base(path, password)
		{
		}

		public List<WFR> QI
		{
			get { return RI(null); }
		}
	}
}
