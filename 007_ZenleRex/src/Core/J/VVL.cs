namespace A
{
	/// <summary>Base of the rental statements (T776; Quebec TP-128 is GMW): WT slots per return; each statement
	/// passes a running amount through FFC (the base leaves it as it is), and takes amounts through SCY, which
	/// a statement applies its ownership share to.</summary>
	public abstract class VVL : YVL
	{
		public const int WT = 6;

		public VVL(XAL C, int A) : base(C, A) { }

		protected virtual bool KCY { get { return false; } }

		protected abstract void SCY(string field, double amount);

		public virtual double FFC(double C) { return C; }
	}
}
