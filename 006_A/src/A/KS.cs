using System.Data.Common;
using Mono.Data.Sqlite;

namespace A
{
	/// <summary>
	/// A SQLite database file (ZA's NOI code list, InstallDir student\fill_in.sqlite) on Mono.Data.Sqlite: Open, Close,
	/// KI a new command on it. MS is the command (FI runs it), RU the reader of its rows.
	/// </summary>
	public class KS
	{
		private readonly SqliteConnection connection;

		public KS(string file)
		{
			connection = new SqliteConnection("Data Source=" + file);
		}

		public void Open() => connection.Open();

		public void Close() => connection.Close();

		public MS KI() => new MS(connection.CreateCommand());
	}

	public class MS
	{
		private readonly SqliteCommand command;

		public MS(SqliteCommand C)
		{
			command = C;
		}

		public string CommandText { get => command.CommandText; set => command.CommandText = value; }

		public DbParameterCollection Parameters => command.Parameters;

		public DbParameter CreateParameter() => command.CreateParameter();

		public RU FI() => new RU(command.ExecuteReader());
	}

	public class RU
	{
		private readonly DbDataReader reader;

		public RU(DbDataReader C)
		{
			reader = C;
		}

		public bool Read() => reader.Read();

		public string GetString(int C) => reader.GetString(C);

		public void Close() => reader.Close();
	}
}
