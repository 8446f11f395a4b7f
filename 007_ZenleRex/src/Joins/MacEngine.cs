using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using A;
using ZenleRex.TaxEngine2019;

/// <summary>The Mac program knows the engine manager (XAL, the program's VIR) as TaxEngineManager.</summary>
public abstract partial class VIR : ZenleRex.TaxEngine.TaxEngineManager
{
}

namespace ZenleRex.TaxEngine
{
	/// <summary>
	/// The Mac program's name for the engine manager of one return, XAL: every member is a one-line forward to XAL,
	/// YAL or the return's calculator.
	/// </summary>
	public abstract class TaxEngineManager
	{
		private XAL X => (XAL)this;
		/// <summary>The forms open in the return's federal and provincial form sets (the form sets keep them here).</summary>
		private readonly StringCollection fedForms = new StringCollection(), provForms = new StringCollection();

		// Values by table and column (first row) or row, of the return with id returnId, or by typed table and column.
		public object GetData(string table, string column) => X.YW(table, column);
		public object GetData(string table, string column, int row) => X.YW(table, column, row);
		public object GetData(int returnId, string table, string column) => X.YW(returnId, table, column);
		public double GetValue(string table, string column) => X.JV(table, column);
		public double GetValue(string table, string column, int row) => X.JV(table, column, row);
		public double GetValue2(DataTable table, DataColumn column, int row) => X.JV(table, column.ColumnName, row);
		public string GetString(string table, string column) => X.OV(table, column);
		public string GetString(string table, string column, int row) => X.OV(table, column, row);
		public string GetString2(DataTable table, DataColumn column, int row) => X.OV(table, column.ColumnName, row);
		public int GetInt(string table, string column) => X.TC(table, column);
		public int GetInt(string table, string column, int row) => X.DV(table, column, row);
		public int GetNumber(DataTable table, DataColumn column, int row) => (int)X.JV(table, column.ColumnName, row);
		public double GetMultiValue(string table, string column) => X.KW(table, column);
		public bool IsChecked(string table, string column) => X.HC(table, column);
		public void SetData(string table, string column, object value) => X.AV(table, column, value);
		public void SetData(string table, string column, int row, object value) => X.AV(table, column, row, value);
		public void SetData2(DataTable table, DataColumn column, int row, object value) => X.AV(table, column.ColumnName, row, value);
		public void SetData(int returnId, string table, string column, object value) => YAL.MC(returnId)?.AV(table, column, value);
		public double GetValue(DataTable table, DataColumn column, int row) => X.JV(table, column.ColumnName, row);
		public string GetString(DataTable table, DataColumn column, int row) => X.OV(table, column.ColumnName, row);
		public void SetData(DataTable table, DataColumn column, object value) => X.AV(table, column.ColumnName, value);
		public void SetData(DataTable table, DataColumn column, int row, object value) => X.AV(table, column.ColumnName, row, value);
		public int RowCount(string table) => X.WV(table);
		public int RowCount(DataTable table) => table == null ? 0 : table.Rows.Count;
		public DataTable FindTable(string table) => X.BA(table);
		/// <summary>The sequence of a row: its key (XAL.CW), or the row's index in a table without a key column.</summary>
		public int GetSeq(DataTable table, int row) => X.CW(table, row) < 0 && table != null && row >= 0 && row < table.Rows.Count ? row : X.CW(table, row);
		public int GetSeq(string table, int row) => GetSeq(X.BA(table), row);
		public ZenleRex.TaxEngine2019.TaxDataRep DataCache => X.PA;

		// Recalculation of a table or the whole return; a bulk update; loading (no change events).
		public void RefreshTable(string table) => X.YV(table);
		public void RefreshTable(string table, string column) => X.YV(table);
		public void RefreshReturn() => X.CV();
		public void StartTransaction() => X.JA("");
		public void CommitTransaction() => X.TA();
		public bool Loading { get => X.WA; set => X.WA = value; }
		public bool DisableNotification { get => X.DA; set => X.DA = value; }

		// The return: province symbol, deceased, its calculators, the tables left out of the filing, the form being edited.
		public string ProvSymbol => X.WF;
		public bool IsDead => X.NC;
		/// <summary>The filer's SIN (the user record of an opened file, else the UserInfo row).</summary>
		public int SIN => X.User != null ? X.User.SIN : X.PA.UserInfo.Rows.Count == 0 ? 0 : ((ZenleRex.TaxEngine2019.TaxDataRep.WIW)X.PA.UserInfo.Rows[0]).A;
		public YYA GetProcessor(string form, int row) => X.EW(form, row);
		public YYA NetfileEfileHandler => X.JY;
		public void ExcludeTable(string table) => X.WW(table);
		public void ClearExcludeList() => X.LW();
		public string CurrentForm { get => X.RA; set => X.RA = value; }
		public void ReportError(TaxEngineSeverity severity, ZenleRex.TaxEngine2019.MSGID message) => X.NW((KKW)severity, message);

		// The forms open in the form sets.
		public void AddFedForm(string form) { if (!fedForms.Contains(form)) fedForms.Add(form); }
		public void RemoveFedForm(string form) => fedForms.Remove(form);
		public StringCollection GetFedForms() => fedForms;
		public void AddProvForm(string form) { if (!provForms.Contains(form)) provForms.Add(form); }
		public void RemoveProvForm(string form) => provForms.Remove(form);
		public StringCollection GetProvForms() => provForms;

		// The spouse's return: linked, its manager and id, link and unlink.
		public bool IsLinkedReturns { get => X.OC; set { if (!value) X.UnlinkReturns(); } }
		public void LinkReturns(int sin) => X.LinkReturns(TaxApplication.BySin(sin));
		public TaxEngineManager SpouseEngineMgr => X.YF;
		public int SpouseReturnId => X.IF;
		public void UnlinkReturns() => X.UnlinkReturns();

		// The return file: its driver, save, close.
		/// <summary>The return file, once the return is opened from or saved to one by the Mac program.</summary>
		public DbDriverInterface DBDriver => X.DY as DbDriverInterface;
		public void Save() => X.TF();
		public string Password { get => X.OU; set => X.OU = value; }
		public string ProductType { get => X.DY.ProductType; set => X.DY.ProductType = value; }
		/// <summary>Makes the return of the filer with this sin the current one; its id.</summary>
		public int Activate(int sin) => TaxApplication.Activate(sin);
		public void CloseDb() => X.DY?.Close();
		/// <summary>Closes the return: its registry slot is freed and its file closed.</summary>
		public void Close() { YAL.NC(X.GY); X.DY?.Close(); }
		/// <summary>The provincial NETFILE lines the return prints (its calculator's GetProvNetFileTable).</summary>
		public DataTable PrintMappingTable { get; set; }
		/// <summary>The filer's name, as the return lists are labelled.</summary>
		public string ReturnName => (X.OV("UserInfo", "FirstName") + " " + X.OV("UserInfo", "LastName")).Trim();

		// The return's file in the recent-file list (YAL.KC: label, separator, path), first when saved or opened.
		private string file;
		public void AddFileToHistory(string path)
		{
			RemoveFileFromHistory();
			file = path;
			YAL.KC.Insert(0, ReturnName + JVL.V(400452) + path);
			while (YAL.KC.Count > 4) YAL.KC.RemoveAt(4);
			YAL.UC();
		}
		public void RemoveFileFromHistory()
		{
			for (int i = YAL.KC.Count - 1; file != null && i >= 0; i--)
				if (YAL.KC[i].EndsWith(JVL.V(400452) + file)) YAL.KC.RemoveAt(i);
			file = null;
		}
	}

	/// <summary>Language of the forms (YAL.K, J's XFL: English C, French A) under the Mac program's spellings.</summary>
	public enum TaxFormLanguage { English = XFL.C, French = XFL.A, EN = English, ENGLISH = English, LANG_EN = English, FR = French, FRENCH = French }

	/// <summary>Severity of a message (J's KKW: V error, C warning) under the Mac program's spellings.</summary>
	public enum TaxEngineSeverity { TaxEngineSeverityError = KKW.V, ERROR = KKW.V, WARNING = KKW.C }

	/// <summary>The Mac program's names for two catalogue messages (MSGID).</summary>
	public static class MSGID
	{
		public const ZenleRex.TaxEngine2019.MSGID MSGID_RETURN_ALREADY_OPEN = ZenleRex.TaxEngine2019.MSGID.SIN_EXISTS, W203_ERR078 = ZenleRex.TaxEngine2019.MSGID.ChildExpNumbGt5;
	}

	/// <summary>The product edition a return file is checked against (SchemaVersion): the Mac names of ProductVersionType.</summary>
	public enum ProductVersionType
	{
		PRODUCTVERSIONTYPE_N = ZenleRex.TaxEngine2019.ProductVersionType.PTVersionZenleRex, Standard = PRODUCTVERSIONTYPE_N,
		PRODUCTVERSIONTYPE_Enterprise = ZenleRex.TaxEngine2019.ProductVersionType.PTVersionZenleRexEnterprise,
		/// <summary>An edition of its own (after the backup kind, 2).</summary>
		PRODUCTVERSIONTYPE_PRO = 3
	}

	/// <summary>The return file's version check (SchemaVersion) for the Mac program's edition names.</summary>
	public static class SchemaVersion
	{
		public static void VersionCheck(DbDriverInterface driver, ProductVersionType version) => ZenleRex.TaxEngine2019.SchemaVersion.VersionCheck(driver, (ZenleRex.TaxEngine2019.ProductVersionType)version);
	}

	/// <summary>A return file (J's BFL) with the Mac program's names: its connection, open, its user records.</summary>
	public interface DbDriverInterface : ZenleRex.TaxEngine2019.DbDriverInterface
	{
		IDbConnection Connection { get; }
		void Open();
		List<UserId> ListUsers(string userName);
	}

	/// <summary>The return file in SQLite (J's driver) with the Mac program's names.</summary>
	public class SQLiteDbDriver : ZenleRex.TaxEngine2019.SQLiteDbDriver, DbDriverInterface
	{
		public SQLiteDbDriver(string file) : base(file, "") { }
		public SQLiteDbDriver(string file, string password) : base(file, password) { }
		public IDbConnection Connection => Z;
		public void Open() => D();

		/// <summary>The filers whose returns the file holds (one a file: the UserInfo row, SIN in its column A), userName unused.</summary>
		public List<UserId> ListUsers(string userName)
		{
			DataSet data = new DataSet();
			data.Tables.Add(new ZenleRex.TaxEngine2019.TaxDataRep().UserInfo.Clone());
			Fill(data);
			List<UserId> users = new List<UserId>();
			foreach (DataRow row in data.Tables[0].Rows) users.Add(new UserId("", "", Convert.ToInt32(row["A"]), "", this));
			return users;
		}
	}

	/// <summary>The registry of open returns (YAL) under the Mac program's name: one-line forwards.</summary>
	public static class TaxApplication
	{
		public static TaxFormLanguage taxFormLanguage { get => (TaxFormLanguage)YAL.K; set => YAL.K = (XFL)value; }
		public static TaxEngineManager CurrentEngineManager => YAL.RC;
		/// <summary>The NETFILE edition: no preparer (e-file user) is registered.</summary>
		public static bool IsProductVersionNetfile => YAL.BY;
		public static ProductVersionType ProductVersion => YAL.BY ? ProductVersionType.Standard : ProductVersionType.PRODUCTVERSIONTYPE_PRO;
		public static TaxEngineManager EngineForId(int id) => YAL.MC(id);
		public static void InitListOfdependants() => YAL.YF();
		public static void InitListOfdependants(TaxEngineManager engine) => YAL.YF((XAL)engine);
		/// <summary>Opens the user's return from the file driver; its id.</summary>
		public static int Load(DbDriverInterface driver, UserId user) => YAL.JC(YAL.OC(driver, user)).GY;

		// The Mac program finds returns by their filer's SIN, the engine by id (XAL.GY).
		internal static XAL BySin(int sin)
		{
			for (int i = 0, found = 0; found < YAL.EC(); i++)
			{
				XAL x = YAL.JC(i);
				if (x.GY == -1) continue;
				if (x.SIN == sin) return x;
				found++;
			}
			return null;
		}
		public static TaxEngineManager Engine(int sin) => BySin(sin);
		/// <summary>Makes the return of the filer with this sin the current one; its id (-1 when none is open).</summary>
		public static int Activate(int sin) { XAL x = BySin(sin); return x == null || YAL.TC(x.GY) < 0 ? -1 : x.GY; }
	}

	// The Mac program's names for the 13 jurisdiction calculators, those YAL.IF builds for the same provinces.
	public class OntarioTaxProcessor : YSW { public OntarioTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class AlbertaTaxProcessor : EKW { public AlbertaTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class BCTaxProcessor : DKW { public BCTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class NewfoundlandTaxProcessor : TKW { public NewfoundlandTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class PEITaxProcessor : CSW { public PEITaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class NovascotiaTaxProcessor : HKW { public NovascotiaTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class NewBrunswickTaxProcessor : MKW { public NewBrunswickTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class QuebecTaxProcessor : FYA { public QuebecTaxProcessor(TaxEngineManager engine, int row, bool V) : base((XAL)engine, row, V) { } }
	public class ManitobaTaxProcessor : JKW { public ManitobaTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class SaskatchewanTaxProcessor : YFL { public SaskatchewanTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class NWTTaxProcessor : ISW { public NWTTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class YukonTaxProcessor : CFL { public YukonTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
	public class NunavutTaxProcessor : OKW { public NunavutTaxProcessor(TaxEngineManager engine, int row) : base((XAL)engine, row) { } }
}
