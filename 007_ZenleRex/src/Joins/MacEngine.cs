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

		// Values by table and column (first row) or row, of the return with id C, or by typed table and column.
		public object GetData(string C, string A) => X.YW(C, A);
		public object GetData(string C, string A, int V) => X.YW(C, A, V);
		public object GetData(int C, string A, string V) => X.YW(C, A, V);
		public double GetValue(string C, string A) => X.JV(C, A);
		public double GetValue(string C, string A, int V) => X.JV(C, A, V);
		public double GetValue2(DataTable C, DataColumn A, int V) => X.JV(C, A.ColumnName, V);
		public string GetString(string C, string A) => X.OV(C, A);
		public string GetString(string C, string A, int V) => X.OV(C, A, V);
		public string GetString2(DataTable C, DataColumn A, int V) => X.OV(C, A.ColumnName, V);
		public int GetInt(string C, string A) => X.TC(C, A);
		public int GetInt(string C, string A, int V) => X.DV(C, A, V);
		public int GetNumber(DataTable C, DataColumn A, int V) => (int)X.JV(C, A.ColumnName, V);
		public double GetMultiValue(string C, string A) => X.KW(C, A);
		public bool IsChecked(string C, string A) => X.HC(C, A);
		public void SetData(string C, string A, object V) => X.AV(C, A, V);
		public void SetData(string C, string A, int V, object W) => X.AV(C, A, V, W);
		public void SetData2(DataTable C, DataColumn A, int V, object W) => X.AV(C, A.ColumnName, V, W);
		public void SetData(int C, string A, string V, object W) => YAL.MC(C)?.AV(A, V, W);
		public double GetValue(DataTable C, DataColumn A, int V) => X.JV(C, A.ColumnName, V);
		public string GetString(DataTable C, DataColumn A, int V) => X.OV(C, A.ColumnName, V);
		public void SetData(DataTable C, DataColumn A, object V) => X.AV(C, A.ColumnName, V);
		public void SetData(DataTable C, DataColumn A, int V, object W) => X.AV(C, A.ColumnName, V, W);
		public int RowCount(string C) => X.WV(C);
		public int RowCount(DataTable C) => C == null ? 0 : C.Rows.Count;
		public DataTable FindTable(string C) => X.BA(C);
		/// <summary>The sequence of row A: its key (XAL.CW), or the row's index in a table without a key column.</summary>
		public int GetSeq(DataTable C, int A) => X.CW(C, A) < 0 && C != null && A >= 0 && A < C.Rows.Count ? A : X.CW(C, A);
		public int GetSeq(string C, int A) => GetSeq(X.BA(C), A);
		public ZenleRex.TaxEngine2019.TaxDataRep DataCache => X.PA;

		// Recalculation of a table or the whole return; a bulk update; loading (no change events).
		public void RefreshTable(string C) => X.YV(C);
		public void RefreshTable(string C, string A) => X.YV(C);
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
		public YYA GetProcessor(string C, int A) => X.EW(C, A);
		public YYA NetfileEfileHandler => X.JY;
		public void ExcludeTable(string C) => X.WW(C);
		public void ClearExcludeList() => X.LW();
		public string CurrentForm { get => X.RA; set => X.RA = value; }
		public void ReportError(TaxEngineSeverity C, ZenleRex.TaxEngine2019.MSGID A) => X.NW((KKW)C, A);

		// The forms open in the form sets.
		public void AddFedForm(string C) { if (!fedForms.Contains(C)) fedForms.Add(C); }
		public void RemoveFedForm(string C) => fedForms.Remove(C);
		public StringCollection GetFedForms() => fedForms;
		public void AddProvForm(string C) { if (!provForms.Contains(C)) provForms.Add(C); }
		public void RemoveProvForm(string C) => provForms.Remove(C);
		public StringCollection GetProvForms() => provForms;

		// The spouse's return: linked, its manager and id, link and unlink.
		public bool IsLinkedReturns { get => X.OC; set { if (!value) X.UnlinkReturns(); } }
		public void LinkReturns(int C) => X.LinkReturns(TaxApplication.BySin(C));
		public TaxEngineManager SpouseEngineMgr => X.YF;
		public int SpouseReturnId => X.IF;
		public void UnlinkReturns() => X.UnlinkReturns();

		// The return file: its driver, save, close.
		/// <summary>The return file, once the return is opened from or saved to one by the Mac program.</summary>
		public DbDriverInterface DBDriver => X.DY as DbDriverInterface;
		public void Save() => X.TF();
		public string Password { get => X.OU; set => X.OU = value; }
		public string ProductType { get => X.DY.ProductType; set => X.DY.ProductType = value; }
		/// <summary>Makes the return of filer C the current one; its id.</summary>
		public int Activate(int C) => TaxApplication.Activate(C);
		public void CloseDb() => X.DY?.Close();
		/// <summary>Closes the return: its registry slot is freed and its file closed.</summary>
		public void Close() { YAL.NC(X.GY); X.DY?.Close(); }
		/// <summary>The provincial NETFILE lines the return prints (its calculator's GetProvNetFileTable).</summary>
		public DataTable PrintMappingTable { get; set; }
		/// <summary>The filer's name, as the return lists are labelled.</summary>
		public string ReturnName => (X.OV("UserInfo", "FirstName") + " " + X.OV("UserInfo", "LastName")).Trim();

		// The return's file in the recent-file list (YAL.KC: label, separator, path), first when saved or opened.
		private string file;
		public void AddFileToHistory(string C)
		{
			RemoveFileFromHistory();
			file = C;
			YAL.KC.Insert(0, ReturnName + JVL.V(400452) + C);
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
		public static void VersionCheck(DbDriverInterface C, ProductVersionType A) => ZenleRex.TaxEngine2019.SchemaVersion.VersionCheck(C, (ZenleRex.TaxEngine2019.ProductVersionType)A);
	}

	/// <summary>A return file (J's BFL) with the Mac program's names: its connection, open, its user records.</summary>
	public interface DbDriverInterface : ZenleRex.TaxEngine2019.DbDriverInterface
	{
		IDbConnection Connection { get; }
		void Open();
		List<UserId> ListUsers(string C);
	}

	/// <summary>The return file in SQLite (J's driver) with the Mac program's names.</summary>
	public class SQLiteDbDriver : ZenleRex.TaxEngine2019.SQLiteDbDriver, DbDriverInterface
	{
		public SQLiteDbDriver(string file) : base(file, "") { }
		public SQLiteDbDriver(string file, string password) : base(file, password) { }
		public IDbConnection Connection => Z;
		public void Open() => D();

		/// <summary>The filers whose returns the file holds (one a file: the UserInfo row, SIN in its column A), user name C unused.</summary>
		public List<UserId> ListUsers(string C)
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
		public static TaxEngineManager EngineForId(int C) => YAL.MC(C);
		public static void InitListOfdependants() => YAL.YF();
		public static void InitListOfdependants(TaxEngineManager C) => YAL.YF((XAL)C);
		/// <summary>Opens the return of user A from file C; its id.</summary>
		public static int Load(DbDriverInterface C, UserId A) => YAL.JC(YAL.OC(C, A)).GY;

		// The Mac program finds returns by their filer's SIN, the engine by id (XAL.GY).
		internal static XAL BySin(int C)
		{
			for (int i = 0, found = 0; found < YAL.EC(); i++)
			{
				XAL x = YAL.JC(i);
				if (x.GY == -1) continue;
				if (x.SIN == C) return x;
				found++;
			}
			return null;
		}
		public static TaxEngineManager Engine(int C) => BySin(C);
		/// <summary>Makes the return of filer C the current one; its id (-1 when none is open).</summary>
		public static int Activate(int C) { XAL x = BySin(C); return x == null || YAL.TC(x.GY) < 0 ? -1 : x.GY; }
	}

	// The Mac program's names for the 13 jurisdiction calculators, those YAL.IF builds for the same provinces.
	public class OntarioTaxProcessor : YSW { public OntarioTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class AlbertaTaxProcessor : EKW { public AlbertaTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class BCTaxProcessor : DKW { public BCTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class NewfoundlandTaxProcessor : TKW { public NewfoundlandTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class PEITaxProcessor : CSW { public PEITaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class NovascotiaTaxProcessor : HKW { public NovascotiaTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class NewBrunswickTaxProcessor : MKW { public NewBrunswickTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class QuebecTaxProcessor : FYA { public QuebecTaxProcessor(TaxEngineManager C, int A, bool V) : base((XAL)C, A, V) { } }
	public class ManitobaTaxProcessor : JKW { public ManitobaTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class SaskatchewanTaxProcessor : YFL { public SaskatchewanTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class NWTTaxProcessor : ISW { public NWTTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class YukonTaxProcessor : CFL { public YukonTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
	public class NunavutTaxProcessor : OKW { public NunavutTaxProcessor(TaxEngineManager C, int A) : base((XAL)C, A) { } }
}
