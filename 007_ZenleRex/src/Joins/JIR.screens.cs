/// <summary>The helper screen's note of the tax page being entered: "True" and the page's name (006 WindowPage).</summary>
public static partial class JIR
{
	public sealed class TaxPage { public string Text = ""; }
	public static readonly TaxPage HeleperScreenTaxP = new TaxPage();
}
