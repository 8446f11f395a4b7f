using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	/// <summary>Base of the rental statements (federal T776, IVL; Quebec TP-128, GMW): WT statements per return,
	/// statement A at row SM of its table, with the CCA classes (PM) and rows (BM) of the business statement and
	/// its identification row YJ. Each passes a running amount through FFC (the base leaves it as it is) and takes
	/// amounts through SCY, which a statement applies its ownership share to.</summary>
	public abstract class VVL : YVL
	{
		public const int WT = 6;
		public static double[] PM { get { return ccaClasses; } }
		public static int BM { get { return ccaRowCount; } }
		protected int SM;

		public VVL(XAL C, int A) : base(C, A) { SM = A; }

		protected HHV YJ { get { return JM; } }

		protected virtual bool KCY { get { return false; } }

		protected abstract void SCY(string field, double amount);

		public virtual double FFC(double C) { return C; }

		/// <summary>A value of this statement's row in table C (VCC), and setting it (ACC).</summary>
		protected double VCC(string C, string A) { return BAY(C, A, SM); }
		protected void ACC(string C, string A, double V) { RVY(C, A, SM, V); }
	}

	/// <summary>The federal rental statement (T776), found by EW for Quebec's federal statements; its
	/// calculator is not in the given code, so no return has one yet.</summary>
	public abstract class IVL : VVL
	{
		protected IVL(XAL C, int A) : base(C, A) { }
	}
}
