using System;
using System.Data;
using System.IO;
using System.Linq;

namespace A
{
	/// <summary>
	/// The return's tables and columns the program reads and writes by their hidden names (resource ReturnTables.txt): the return
	/// the wizard works on gets those it lacks, each table a row when it has none, and its id (VIR's GY) in the column the
	/// program reads it from.
	/// </summary>
	internal static class ReturnTables
	{
		internal static void Add(VIR taxReturn)
		{
			DataSet data = taxReturn.OR;
			using (var reader = new StreamReader(typeof(ReturnTables).Assembly.GetManifestResourceStream(ZenleRex.SlipDefinitions.ResourceNameSpace + "ReturnTables.txt")))
				for (string line; (line = reader.ReadLine()) != null;)
				{
					string[] names = line.Split(' ');
					if (line.StartsWith("#"))
						continue;
					string name = names[0].TrimEnd('*');
					DataTable table = data.Tables[name] ?? data.Tables.Add(name);
					foreach (string column in names.Skip(1))
						if (!table.Columns.Contains(column.TrimEnd('=', '#', '.')))
							table.Columns.Add(column.TrimEnd('=', '#', '.'), column.EndsWith("#") ? typeof(int) : column.EndsWith(".") ? typeof(double) : typeof(string)).DefaultValue =
								column.EndsWith("#") ? 0 : column.EndsWith(".") ? 0.0 : column.EndsWith("=") ? "" : (object)"0";
					if (name == names[0] && table.Rows.Count == 0)
						table.Rows.Add(table.NewRow());
				}
			if (taxReturn.JK(OZ.R(5918), OZ.R(27098)) == "0")
				taxReturn.GA(OZ.R(5918), OZ.R(27098), ((XAL)taxReturn).GY);
		}
	}
}
