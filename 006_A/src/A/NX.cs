namespace A
{
	/// <summary>Kind of a stored slip value (RegItem.Type, the switches in AppLoader).</summary>
	public enum NX
	{
		S, U, R, A, K, T, M, O, N, Q, W, L, V, TI, Z, D, B, P, E, FI, AI, KI, JI, HI, GI, NI, MI, II, UI, WI, C, QI
	}
}
