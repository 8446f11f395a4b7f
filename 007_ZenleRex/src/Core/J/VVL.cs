namespace A
{
	/// <summary>Base of the Quebec rental statement (GMW, TP-128): a business statement whose amounts are
	/// entered through SCY, which the statement applies its ownership share to.</summary>
	public abstract class VVL : YVL
	{
		public VVL(XAL C, int A) : base(C, A) { }

		protected virtual bool KCY { get { return false; } }

		protected abstract void SCY(string field, double amount);
	}
}
