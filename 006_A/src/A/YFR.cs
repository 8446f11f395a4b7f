using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenleRex.TaxEngine2019;

namespace A
{
	/// <summary>
	/// A store of returns (clear name IReturnStore): a return file (NFR) or the store of store mode (JL.CI). RI lists its
	/// entries, D names it in the year lists; JIR.ES reads a return's data with Fill, VIR.VU/PU write it with Write.
	/// As the engine's driver (BFL) it holds a return per entry: each return's DataSet is tied (Ids, kept across stores for
	/// the session) to the entry it was read from or first written as, so a couple's two returns in one store keep two rows.
	/// Fill reads the next entry not yet tied to a return; an entry, as its
	/// own driver (WFR.DbDriver), reads and writes its own return.
	/// </summary>
	public abstract class YFR : DbDriverInterface
	{
		public string D = "";
		private static readonly ConditionalWeakTable<DataSet, WFR> Ids = new ConditionalWeakTable<DataSet, WFR>();
		public int MajorVersion => SchemaVersion.MajorVersion;
		public int MinorVersion => SchemaVersion.MinorVersion;
		public string ProductType { get; set; }
		// The store opens itself for each read and write.
		IDbConnection DbDriverInterface.Z => null;
		void DbDriverInterface.D() { }
		void DbDriverInterface.Close() { }

		public void Fill(DataSet data)
		{
			List<WFR> entries = RI(null);
			WFR entry = entries.FirstOrDefault(e => !Tied(e.N)) ?? entries.FirstOrDefault();
			if (entry == null) return;
			Fill(entry, data);
			Tie(data, entry);
		}

		internal void Tie(DataSet data, WFR entry)
		{
			Ids.Remove(data);
			Ids.Add(data, entry);
		}

		/// <summary>Writes the return the table belongs to (whole, once: at its DataSet's first table) as its entry.</summary>
		public void YY(DataTable table)
		{
			DataSet data = table.DataSet;
			if (data == null || data.Tables[0] != table) return;
			WFR entry;
			if (!Ids.TryGetValue(data, out entry))
			{
				// The return's id (as the main window reads it, a.CheckEfileProfileLanguage.cs:426), else the next free one.
				DataTable info = data.Tables[OZ.R(5918)];
				int id;
				if (info == null || info.Rows.Count == 0 || !info.Columns.Contains(OZ.R(27098)) || !int.TryParse(Convert.ToString(info.Rows[0][OZ.R(27098)]), out id))
					id = RI(null).Select(e => e.N).DefaultIfEmpty(0).Max() + 1;
				entry = new WFR { N = id };
				Ids.Add(data, entry);
			}
			entry.V = this;
			Write(entry, data);
		}

		private readonly HashSet<int> tied = new HashSet<int>();
		private bool Tied(int id) { return !tied.Add(id); }

		/// <summary>The entries, all of them for a null or empty filter, else those whose name holds it.</summary>
		public abstract List<WFR> RI(string filter);

		/// <summary>Removes the return id (its entry and data); nothing happens for an id the store lacks.</summary>
		public abstract void OI(int id);

		/// <summary>Stores the return entry.N: its entry and its data (a return's DataSet), replacing what it had.</summary>
		public abstract void Write(WFR entry, DataSet data);

		/// <summary>Reads the data of the return entry.N into data.</summary>
		public abstract void Fill(WFR entry, DataSet data);
	}

	/// <summary>
	/// An entry of a store (clear name ReturnEntry): the return's id N, its store V, and the identification the lists show
	/// (S/U the first and last name, A the SIN, K the password hash, empty without one). C and W/L hold the result of the
	/// filing check (TaxNetFileForm, ZW); dnm is the file it came from (SO).
	/// </summary>
	public class WFR : UserId, DbDriverInterface
	{
		public WFR() : base("", "", 0, "", null) { DbDriver = this; }

		// As the engine's user its driver (UserId.DbDriver) is itself: it reads and writes its own return in its store V.
		int DbDriverInterface.MajorVersion => SchemaVersion.MajorVersion;
		int DbDriverInterface.MinorVersion => SchemaVersion.MinorVersion;
		string DbDriverInterface.ProductType { get { return V.ProductType; } set { V.ProductType = value; } }
		IDbConnection DbDriverInterface.Z => null;
		void DbDriverInterface.D() { }
		void DbDriverInterface.Close() { }
		void DbDriverInterface.YY(DataTable table) { if (table.DataSet != null) V.Tie(table.DataSet, this); V.YY(table); }
		void DbDriverInterface.Fill(DataSet data) { V.Fill(this, data); V.Tie(data, this); }

		/// <summary>The return's id, its SIN as the engine's user (the wizard sets a return's id to the SIN, SG.IdentityAndAddress.cs:560).</summary>
		public int N { get { return SIN; } set { SIN = value; } }
		public YFR V;
		public QFR C;
		public object W, L;
		public string K = "", firstName = "", lastName = "", sin = "", spouseName = "", spouseSin = "", streetNumber = "", streetName = "",
			unitNumber = "", poBox = "", ruralRoute = "", city = "", province = "", postalCode = "", homePhone = "", workPhone = "",
			refund = "", balance = "", result = "", returnNumber = "", dnm = "";

		public string S { get { return firstName; } set { firstName = value; } }
		public string U { get { return lastName; } set { lastName = value; } }
		public string A { get { return sin; } set { sin = value; } }
	}

	/// <summary>Result of the filing check of an entry: JJ not checked or nothing left to show; MK is ZW's name for Warnings.</summary>
	public enum QFR { JJ, Passed, Warnings, Invalid, Failed, MK = Warnings }
}
