using System.Data;

namespace A
{
	/// <summary>006's names for the rows of UserSchedule7, RC383 and UserNetIncome (the engine's TaxDataRep.RIW, OMV and PIW
	/// derive from them), as SlipDataLoader (AppLoader.cs) and TH read them: each reads and writes the column named like it,
	/// the one the engine row names alike where it has it, else a column of 006's own the table adds.</summary>
	public abstract class QDS : ZenleRex.TaxEngine2019.TypedRow
	{
		protected QDS(DataRowBuilder b) : base(b) { }
		public double JI { get => Get<double>(); set => Set(value); }
		public double L { get => Get<double>(); set => Set(value); }
		public double NI { get => Get<double>(); set => Set(value); }
		public double OI { get => Get<double>(); set => Set(value); }
		public double R { get => Get<double>(); set => Set(value); }
		public double W { get => Get<double>(); set => Set(value); }
		public double Z { get => Get<double>(); set => Set(value); }
	}

	public abstract class DYS : ZenleRex.TaxEngine2019.TypedRow
	{
		protected DYS(DataRowBuilder b) : base(b) { }
		public double N { get => Get<double>(); set => Set(value); }
		public double Q { get => Get<double>(); set => Set(value); }
	}

	public abstract class JDS : ZenleRex.TaxEngine2019.TypedRow
	{
		protected JDS(DataRowBuilder b) : base(b) { }
		public double KS { get => Get<double>(); set => Set(value); }
		public double PI { get => Get<double>(); set => Set(value); }
		public double R { get => Get<double>(); set => Set(value); }
		public double RS { get => Get<double>(); set => Set(value); }
		public double Z { get => Get<double>(); set => Set(value); }
	}
}
