using System.Collections.Generic;
using System.Data;

namespace A
{
	/// <summary>
	/// A store of returns (clear name IReturnStore): a return file (NFR) or the store of store mode (JL.CI). RI lists its
	/// entries, D names it in the year lists; JIR.ES reads a return's data with Fill, VIR.VU/PU write it with Write.
	/// </summary>
	public abstract class YFR
	{
		public string D = "";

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
	public class WFR
	{
		public int N;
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
