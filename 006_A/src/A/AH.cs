using System.Collections.Specialized;

namespace A
{
	/// <summary>
	/// The form-list updater of the Forms menu (a.BO/PO): U marks for adding the forms the jurisdiction engine B says the
	/// return's copy needs (KI.QA) and that are not open; R marks for removing the open forms the user may remove that it
	/// does not need. The caller (a.EO) then opens or closes the marked forms. T gives the forms the last update marked.
	/// </summary>
	public class AH
	{
		private static StringCollection last = new StringCollection();
		private readonly WZ B;

		public AH(WZ S)
		{
			B = S;
		}

		public static StringCollection T()
		{
			return last;
		}

		public void U(KI S, XI R)
		{
			Mark(S, R, true);
		}

		public void R(KI S, XI R)
		{
			Mark(S, R, false);
		}

		private void Mark(KI S, XI R, bool add)
		{
			last = new StringCollection();
			foreach (KI set in new KI[] { S, R })
			{
				if (set == null)
					continue;
				StringCollection needed = set.QA(B);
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
