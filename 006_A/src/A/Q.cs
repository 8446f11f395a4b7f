/// <summary>
/// One box of a slip in the slip summary (KJ.AddSlip): its xml name, box number, description, and where the return
/// holds its value (table, column, kind of field, item number of the slip).
/// </summary>
public class Q
{
	public readonly string A, B, C, D, E, F;
	public readonly int G;

	public Q(string xmlName, string box, string description, string table, string column, string kind, int item)
	{
		this.A = xmlName;
		this.B = box;
		this.C = description;
		this.D = table;
		this.E = column;
		this.F = kind;
		this.G = item;
	}
}
