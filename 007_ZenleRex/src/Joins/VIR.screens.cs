using System;
using System.Data;
using A;

namespace ZenleRex
{
	/// <summary>
	/// The dialogs' clear name for the open return (VIR): tables whose rows are found by their "Code" column
	/// (GroupEditor's named amounts), a bulk update, and recalculation of a table.
	/// </summary>
	public interface TaxDataStore
	{
		void BeginUpdate();
		void EndUpdate();
		void Refresh(string C);
		DataTable GetTable(string C);
		int GetInt(string C, string A);
		void SetValue(string C, string A, object V);
		void SetValue(string C, string A, int V, object W);
		string GetString(string C, string A, int V);
		double GetValue(string C, string A, int V);
	}
}

/// <summary>VIR as the dialogs' TaxDataStore: row V of a coded table is the row whose "Code" is V.</summary>
public abstract partial class VIR : ZenleRex.TaxDataStore
{
	void ZenleRex.TaxDataStore.BeginUpdate() => X.JA("");
	void ZenleRex.TaxDataStore.EndUpdate() => X.TA("");
	void ZenleRex.TaxDataStore.Refresh(string C) => X.YV(C);
	DataTable ZenleRex.TaxDataStore.GetTable(string C) => X.BA(C);
	void ZenleRex.TaxDataStore.SetValue(string C, string A, object V) => X.AV(C, A, V);
	/// <summary>Writes column A of the row coded V, adding that row when the table has none.</summary>
	void ZenleRex.TaxDataStore.SetValue(string C, string A, int V, object W)
	{
		DataTable t = X.BA(C);
		int row = CodeRow(t, V);
		if (row < 0 && t != null && t.Columns.Contains("Code"))
		{
			DataRow added = t.NewRow();
			added["Code"] = V;
			t.Rows.Add(added);
			row = t.Rows.Count - 1;
		}
		if (row >= 0) X.AV(t, A, row, W);
	}
	string ZenleRex.TaxDataStore.GetString(string C, string A, int V) => X.OV(X.BA(C), A, CodeRow(X.BA(C), V));
	double ZenleRex.TaxDataStore.GetValue(string C, string A, int V) => X.JV(X.BA(C), A, CodeRow(X.BA(C), V));

	/// <summary>The index of the row of table C whose "Code" is V (-1 when there is none).</summary>
	private static int CodeRow(DataTable C, int V)
	{
		if (C == null || !C.Columns.Contains("Code")) return -1;
		for (int i = 0; i < C.Rows.Count; i++)
			if (C.Rows[i].RowState != DataRowState.Deleted && !C.Rows[i].IsNull("Code") && Convert.ToInt32(C.Rows[i]["Code"]) == V) return i;
		return -1;
	}
}
