namespace A
{
	/// <summary>
	/// 006's name for a form-group entry of BFR.NP (the engine's DAL, which derives from it): U its message; R, A the form
	/// and field; N the row (-1 when T holds it), K and M the last texts; O == S marks a message-only entry.
	/// </summary>
	public abstract class FSR
	{
		private DAL D => (DAL)this;
		public static byte S => DAL.C;
		public byte O => D.S;
		public string U => D.A;
		public string R => D.V;
		public string A => D.W;
		public int N => D.L;
		public string T => D.P;
		public string K => D.Q;
		public string M => D.K;
	}
}
