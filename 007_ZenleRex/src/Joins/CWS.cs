using System.Data;

namespace A
{
	/// <summary>006's name for a row of the DependExp table (the engine's TaxDataRep.IDV, which derives from it): T the
	/// expense the engine tests above zero (IDV.R), UI() whether it is empty.</summary>
	public abstract class CWS : ZenleRex.TaxEngine2019.TypedRow
	{
		protected CWS(DataRowBuilder b) : base(b) { }
		public double T => ((ZenleRex.TaxEngine2019.TaxDataRep.IDV)this).R;
		public bool UI() => ((ZenleRex.TaxEngine2019.TaxDataRep.IDV)this).XY();
	}
}
