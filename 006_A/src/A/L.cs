using System.Collections;

/// <summary>
/// The print job's page generator (OG): the condensed pages of the return's form sets (KI.DA) and the slip summaries
/// (KJ) are added to JS, the generated pages (VHJ) in print order, for the return R.
/// </summary>
public class L
{
	public readonly VIR R;
	public readonly ArrayList JS = new ArrayList();

	public L(VIR C)
	{
		R = C;
	}
}
