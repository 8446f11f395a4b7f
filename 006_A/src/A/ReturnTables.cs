using System;
using System.Data;
using System.IO;

namespace A
{
	/// <summary>
	/// The return's tables the program reads and writes by their hidden names (resource ReturnTables.txt): the return the
	/// wizard works on gets those it lacks, each with one row, and its id (VIR's GY) in the column the program reads it from.
	/// </summary>
	internal static class ReturnTables
	{
		internal static void Add(VIR C)
		{
			DataSet data = C.OR;
			using (var reader = new StreamReader(typeof(ReturnTables).Assembly.GetManifestResourceStream(ZenleRex.SlipDefinitions.ResourceNameSpace + "ReturnTables.txt")))
				for (string line; (line = reader.ReadLine()) != null;)
				{
					string[] names = line.Split(' ');
					if (line.StartsWith("#") || data.Tables.Contains(names[0]))
						continue;
					DataTable table = data.Tables.Add(names[0]);
					for (int i = 1; i < names.Length; i++)
						table.Columns.Add(names[i].TrimEnd('='), typeof(string)).DefaultValue = names[i].EndsWith("=") ? "" : "0";
					table.Rows.Add(table.NewRow());
				}
			if (C.JK(OZ.R(5918), OZ.R(27098)) == "0")
				C.GA(OZ.R(5918), OZ.R(27098), ((XAL)C).GY);
		}
	}
}
