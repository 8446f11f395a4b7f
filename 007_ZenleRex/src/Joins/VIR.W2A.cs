/// <summary>The main window's names: the return's display name (AS), its file name (JS reads it, the argument when none
/// is set yet; SS sets it) and the reset after a province change (RJ: the form calculators and province forms are dropped).</summary>
public abstract partial class VIR
{
	private string fileName;
	public string AS => ReturnName;
	public string JS(string defaultName) => string.IsNullOrEmpty(fileName) ? defaultName : fileName;
	public void SS(string name) => fileName = name;
	public void RJ() { ((A.XAL)this).RJ(); GetProvForms().Clear(); }
}

namespace A
{
	public partial class XAL
	{
		internal void RJ() => processors.Clear();
	}
}
