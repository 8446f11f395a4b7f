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

		public VVL(XAL engine, int row) : base(engine, row) { SM = row; }

		protected HHV YJ { get { return JM; } }

		protected virtual bool KCY { get { return false; } }

		protected abstract void SCY(string field, double amount);

		public virtual double FFC(double amount) { return amount; }

		/// <summary>A value of this statement's row in a table (VCC), and setting it (ACC).</summary>
		protected double VCC(string table, string column) { return BAY(table, column, SM); }
		protected void ACC(string table, string column, double value) { RVY(table, column, SM, value); }
	}

	/// <summary>The federal rental statement (T776), found by EW for Quebec's federal statements; its
	/// calculator is not in the given code, so no return has one yet.</summary>
	public abstract class IVL : VVL
	{
		protected IVL(XAL engine, int row) : base(engine, row) { }
	}
}
