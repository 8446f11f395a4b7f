namespace A
{
	/// <summary>Kind of code list shown by CN (a.VA): S a fixed list, U one entry per lookup row.</summary>
	public enum KH
	{
		S, U
	}
}
