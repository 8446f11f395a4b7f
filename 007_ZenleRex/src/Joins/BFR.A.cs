namespace A
{
	public abstract partial class BFR
	{
		/// <summary>The checks before filing of a return filed whole with the agency (TaxNetFileForm).</summary>
		public System.Collections.Specialized.StringCollection TP() => TP(false);
	}

	/// <summary>The program's (006, readable twin ProvincialFormsBase) state of a return's calculator: HHI it has calculated
	/// (IsCalculated).</summary>
	public abstract partial class QZ
	{
		public bool HHI;
	}

	public abstract partial class WZ
	{
		/// <summary>Recalculates the return (Recalculate) and marks it calculated.</summary>
		public void FFI(bool C) { AFI(); HHI = true; }
		/// <summary>Marks the return's form set modified (MarkModified): it is saved on the next save.</summary>
		public void IFI(bool modified) => QMI = modified;
		/// <summary>The form set's state kept with the return (GetFormsState, VIR.WK).</summary>
		public object EHI() => new[] { LMI, QMI };
	}
}
