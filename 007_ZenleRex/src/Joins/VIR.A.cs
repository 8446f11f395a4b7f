/// <summary>The program's other names for VIR's bulk update: RA begins it, AA ends it (NA.RS).</summary>
public abstract partial class VIR
{
	public void RA() => ER();
	public void AA() => FA();
}
