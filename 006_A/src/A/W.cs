using System.Collections.Generic;

/// <summary>The boxes (Q) of one slip item that go on its summary page, in the order S adds them.</summary>
public class W : List<Q>
{
	public void S(Q box)
	{
		Add(box);
	}
}
