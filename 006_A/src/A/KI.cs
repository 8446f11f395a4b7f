using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// A form-set view (the federal UI or one province's XI): the forms the set offers (TA), one tab per open
	/// form in the tab host, each tab holding a page control per template page. The caller builds it, resets
	/// it (ZK), opens the forms a return needs (VA), then adds, removes and goes to forms (PK, EK, BA); RJ closes
	/// the tabs when the return is closed. IS reports the form that became current.
	/// </summary>
	public abstract class KI
	{
		public delegate void AI(object sender, string form);
		public event AI IS;
		protected readonly VIR HJ;
		protected readonly FS KS;
		protected readonly int W, H;
		protected E[] N = new E[0];

		/// <param name="pageWidth">page width and</param>
		/// <param name="pageHeight">page height in pixels</param>
		protected KI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight)
		{
			HJ = taxReturn;
			KS = tabs;
			W = pageWidth;
			H = pageHeight;
		}

		/// <summary>The set's catalogue, in order.</summary>
		public E[] TA
		{
			get { return N; }
		}

		/// <summary>Forms of the set printed from its own list (without the engine's rules).</summary>
		public virtual StringCollection NA
		{
			get { return new StringCollection(); }
		}

		/// <summary>Forms of the client copy.</summary>
		public virtual StringCollection QA(WZ calculator)
		{
			return new StringCollection();
		}

		/// <summary>Forms of the filing copy.</summary>
		public virtual StringCollection ZA(WZ calculator)
		{
			return new StringCollection();
		}

		/// <summary>Forms of the client copy whose data go in the 2-D bar code.</summary>
		public virtual StringCollection EA(WZ calculator)
		{
			return QA(calculator);
		}

		/// <summary>Adds the set's condensed pages of the filing copy to printout.</summary>
		public virtual void DA(WZ calculator, L printout)
		{
		}

		/// <summary>Page 2 of the main form (second fixed page of the filing copy).</summary>
		public virtual string XA
		{
			get
			{
				E main = Entry(OZ.R(38214));
				return main == null || main.FI.Length < 2 ? null : main.FI[1];
			}
		}

		/// <summary>Records a form as loaded in the return, and as no longer loaded.</summary>
		protected virtual void VN(string form)
		{
		}

		protected virtual void QN(string form)
		{
		}

		protected E Entry(string form)
		{
			return Array.Find(N, e => e != null && e.C == form);
		}

		/// <summary>Starts a return: no form is open or marked.</summary>
		public virtual void ZK()
		{
			foreach (E e in N)
			{
				if (e != null)
				{
					e.NI = e.Z = false;
				}
			}
		}

		/// <summary>Opens the forms the user cannot remove, in catalogue order.</summary>
		public virtual void VA()
		{
			foreach (E e in N)
			{
				if (e != null && !e.B)
				{
					PK(e.C);
				}
			}
		}

		/// <summary>The entry of the named form when its tab is open, else null.</summary>
		public E FJ(string form)
		{
			E e = Entry(form);
			return e != null && KS.GetPageByKey(form) != null ? e : null;
		}

		/// <summary>Opens a tab for the named form, one page per template, unless it is open or not in the set.</summary>
		public void PK(string form)
		{
			E e = Entry(form);
			if (e == null || KS.GetPageByKey(form) != null)
			{
				return;
			}
			Open(e);
			VN(form);
		}

		protected void Open(E e)
		{
			string dir = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + OZ.R(38225);
			NGJ[] pages = new NGJ[e.FI.Length];
			for (int i = 0; i < pages.Length; i++)
			{
				// A template that is not installed shows as an empty page.
				string file = dir + e.FI[i];
				pages[i] = new NGJ(HJ, E.L >= 0 ? E.L : e.R, W, H, 0f, File.Exists(file) ? VHJ.Load(file) : new VHJ(), false);
				pages[i].Top = i * H;
				pages[i].IS();
			}
			EI page = KS.Add(e.C, pages);
			page.Key = e.C;
			KS.AddRef(page);
			// The form whose tab the user enters becomes current.
			((Control)page.GUI).Enter += (sender, args) => IS?.Invoke(this, e.C);
			e.NI = true;
		}

		/// <summary>Closes the named form's tab and records it as no longer loaded.</summary>
		public void EK(string form)
		{
			E e = Entry(form);
			if (e == null || !KS.RemovePageByKey(form))
			{
				return;
			}
			e.NI = false;
			QN(form);
		}

		/// <summary>Selects the named form's tab, opening it first if needed (opened tells). False when the form is not in the set.</summary>
		public bool BA(string form, out bool opened)
		{
			opened = false;
			E e = Entry(form);
			if (e == null)
			{
				return false;
			}
			EI page = KS.GetPageByKey(form);
			if (page == null)
			{
				PK(form);
				opened = true;
				page = KS.GetPageByKey(form);
			}
			((Crownwood.Magic.Controls.TabPage)page.GUI).Selected = true;
			IS?.Invoke(this, form);
			return true;
		}

		/// <summary>Language of the forms: French when french is true; the open pages are drawn again.</summary>
		public virtual void PA(bool french)
		{
			foreach (E e in N)
			{
				EI page = e == null ? null : KS.GetPageByKey(e.C);
				if (page != null)
				{
					((Control)page.GUI).Invalidate(true);
				}
			}
		}

		/// <summary>Closes the set's tabs when the return closes; the return keeps its list of loaded forms.</summary>
		public void RJ()
		{
			foreach (E e in N)
			{
				if (e != null && KS.RemovePageByKey(e.C))
				{
					e.NI = false;
				}
			}
		}
	}

	/// <summary>A province's form-set view. OA gives it the federal set, whose main form it prints with (XA).</summary>
	public abstract class XI : KI
	{
		protected KI F;

		protected XI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}

		public void OA(KI federal)
		{
			F = federal;
		}

		public override string XA
		{
			get { return F == null ? base.XA : F.XA; }
		}
	}

	/// <summary>
	/// A form of a set: name C, template pages FI (paths under the forms folder), order OI, the copy row it shows,
	/// titles; B: the user may remove it; NI: the form is in the return (its tab is open; the form lists set it to the state
	/// wanted); Z: an add or remove picked in the form list.
	/// WI is the form's number and QI its description, from the title in the program's language ("number: description").
	/// </summary>
	public class E
	{
		/// <summary>The copy of a repeated form the next tab opened shows; -1: each form's own.</summary>
		public static int L = -1;
		public readonly string C;
		public string[] FI;
		public readonly int OI;
		public readonly bool B;
		public bool NI, Z;
		internal readonly int R;
		private readonly string en, fr;

		public E(int id, string name, int row, string[] pages, string en, string fr, bool removable)
		{
			OI = id;
			C = name;
			R = row;
			FI = pages ?? new string[0];
			this.en = en;
			this.fr = fr;
			B = removable;
		}

		private string T
		{
			get { return (JIR.O == VFR.French ? fr ?? en : en ?? fr) ?? ""; }
		}

		public string WI
		{
			get { int i = T.IndexOf(':'); return i < 0 ? C : T.Substring(0, i); }
		}

		public string QI
		{
			get { int i = T.IndexOf(':'); return i < 0 ? T : T.Substring(i + 1).Trim(); }
		}

		/// <summary>Adds the pages to print to pages and returns, for each page added, the row it shows.</summary>
		public int[] GI(StringCollection pages)
		{
			int[] rows = new int[FI.Length];
			for (int i = 0; i < FI.Length; i++)
			{
				pages.Add(FI[i]);
				rows[i] = R;
			}
			return rows;
		}
	}
}
