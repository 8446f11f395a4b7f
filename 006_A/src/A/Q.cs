/// <summary>
/// One box of a slip in the slip summary (KJ.AddSlip): its xml name, box number, description, and where the return
/// holds its value (table, column, kind of field, item number of the slip).
/// </summary>
public class Q
{
	public readonly string A, B, C, D, E, F;
	public readonly int G;

	public Q(string A, string B, string C, string D, string E, string F, int G)
	{
		this.A = A;
		this.B = B;
		this.C = C;
		this.D = D;
		this.E = E;
		this.F = F;
		this.G = G;
	}
}
