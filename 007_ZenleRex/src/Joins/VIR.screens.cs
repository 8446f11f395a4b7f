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
		void Refresh(string table);
		DataTable GetTable(string table);
		int GetInt(string table, string column);
		void SetValue(string table, string column, object value);
		void SetValue(string table, string column, int code, object value);
		string GetString(string table, string column, int code);
		double GetValue(string table, string column, int code);
	}
}

/// <summary>VIR as the dialogs' TaxDataStore: the row given by a code is the table's row whose "Code" is that code.</summary>
public abstract partial class VIR : ZenleRex.TaxDataStore
{
	void ZenleRex.TaxDataStore.BeginUpdate() => X.JA("");
	void ZenleRex.TaxDataStore.EndUpdate() => X.TA("");
	void ZenleRex.TaxDataStore.Refresh(string table) => X.YV(table);
	DataTable ZenleRex.TaxDataStore.GetTable(string table) => X.BA(table);
	void ZenleRex.TaxDataStore.SetValue(string table, string column, object value) => X.AV(table, column, value);
	/// <summary>Writes the column of the row coded code, adding that row when the table has none.</summary>
	void ZenleRex.TaxDataStore.SetValue(string table, string column, int code, object value)
	{
		DataTable t = X.BA(table);
		int row = CodeRow(t, code);
		if (row < 0 && t != null && t.Columns.Contains("Code"))
		{
			DataRow added = t.NewRow();
			added["Code"] = code;
			t.Rows.Add(added);
			row = t.Rows.Count - 1;
		}
		if (row >= 0) X.AV(t, column, row, value);
	}
	string ZenleRex.TaxDataStore.GetString(string table, string column, int code) => X.OV(X.BA(table), column, CodeRow(X.BA(table), code));
	double ZenleRex.TaxDataStore.GetValue(string table, string column, int code) => X.JV(X.BA(table), column, CodeRow(X.BA(table), code));

	/// <summary>The index of the row of the table whose "Code" is code (-1 when there is none).</summary>
	private static int CodeRow(DataTable table, int code)
	{
		if (table == null || !table.Columns.Contains("Code")) return -1;
		for (int i = 0; i < table.Rows.Count; i++)
			if (table.Rows[i].RowState != DataRowState.Deleted && !table.Rows[i].IsNull("Code") && Convert.ToInt32(table.Rows[i]["Code"]) == code) return i;
		return -1;
	}
}
