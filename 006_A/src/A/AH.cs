using System.Collections.Specialized;

namespace A
{
	/// <summary>
	/// The form-list updater of the Forms menu (a.BO/PO): U marks for adding the forms the jurisdiction engine (jurisdictionEngine) says the
	/// return's copy needs (KI.QA) and that are not open; R marks for removing the open forms the user may remove that it
	/// does not need. The caller (a.EO) then opens or closes the marked forms. T gives the forms the last update marked.
	/// </summary>
	public class AH
	{
		private static StringCollection last = new StringCollection();
		private readonly WZ jurisdictionEngine;

		public AH(WZ engine)
		{
			jurisdictionEngine = engine;
		}

		public static StringCollection T()
		{
			return last;
		}

		public void U(KI federal, XI provincial)
		{
			Mark(federal, provincial, true);
		}

		public void R(KI federal, XI provincial)
		{
			Mark(federal, provincial, false);
		}

		private void Mark(KI federal, XI provincial, bool add)
		{
			last = new StringCollection();
			foreach (KI set in new KI[] { federal, provincial })
			{
				if (set == null)
					continue;
				StringCollection needed = set.QA(jurisdictionEngine);
				foreach (E e in set.TA)
					if (e != null && (add ? !e.NI && needed.Contains(e.C) : e.NI && e.B && !needed.Contains(e.C)))
					{
						e.Z = true;
						e.NI = add;
						last.Add(e.C);
					}
			}
		}
	}
}
