using A;

/// <summary>The print wizard's (OG), the save dialog's and the form-list copy's (JcRepository) names on a return.</summary>
public abstract partial class VIR
{
	/// <summary>The return's kind: its province (form set), Mac ProvSymbol.</summary>
	public string ReturnType => HU;
	/// <summary>A filing pass is under way (the calculators write with notifications off, BR): no second one starts.</summary>
	public bool ZS => X.DA;
	/// <summary>Every table recalculated after the print wizard or a copy's form list worked the calculators.</summary>
	public void CK() => X.CV();
}
