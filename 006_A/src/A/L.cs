using System.Collections;

/// <summary>
/// The print job's page generator (OG): the condensed pages of the return's form sets (KI.DA) and the slip summaries
/// (KJ) are added to JS, the generated pages (VHJ) in print order, for the return R.
/// </summary>
public class L
{
	public readonly VIR R;
	public readonly ArrayList JS = new ArrayList();

	public L(VIR taxReturn)
	{
		R = taxReturn;
	}

	/// <summary>Set by the print job: the slips summarised are Quebec's (RL) rather than the federal ones.</summary>
	public bool Q;

	public void SS(bool quebec)
	{
		Q = quebec;
	}

	/// <summary>
	/// Adds a page for one slip item: the slip's root name (first item only) and its title, then one line a box
	/// (box number, description, the return's value read from the box's table and column for the item).
	/// </summary>
	public void RS(string rootName, string title, string subtitle, W boxes)
	{
		VHJ page = new VHJ();
		page.Add(new GHJ { TG = rootName.Length == 0 ? title : rootName + " - " + title, S = 12F, B = true, C = new FTJ(50, 50), Q = new System.Drawing.Size(750, 20) });
		page.Add(new GHJ { TG = subtitle, S = 10F, C = new FTJ(50, 75), Q = new System.Drawing.Size(750, 16) });
		float y = 110;
		foreach (Q box in boxes)
		{
			page.Add(new GHJ { TG = box.B, C = new FTJ(50, y), Q = new System.Drawing.Size(60, 14) });
			page.Add(new GHJ { TG = box.C, C = new FTJ(120, y), Q = new System.Drawing.Size(480, 14) });
			page.Add(new GHJ { XT = box.D, VT = box.E, DQ = box.G, C = new FTJ(610, y), Q = new System.Drawing.Size(190, 14) });
			y += 18;
		}
		JS.Add(page);
	}

	/// <summary>Adds the page of a slip item given by number, with all its boxes (KJ.AddPassedSlip).</summary>
	public void AS(string rootName, string title, string subtitle, W boxes)
	{
		RS(rootName, title, subtitle, boxes);
	}
}
