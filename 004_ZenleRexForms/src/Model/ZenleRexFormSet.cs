using System.Collections.Specialized;
using System.IO;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
	/// <summary>
	/// Base of a form set (federal or one province): the forms it offers (AllForms), which of them a
	/// return prints, and the tabs (pageCol) open for the return (taxEngine), one tab per loaded form.
	/// </summary>
	public abstract class ZenleRexForms
	{
		protected TaxEngineManager taxEngine;
		protected TabPageColInterface pageCol;
		protected int deviceWidth;
		protected int deviceHeight;

		/// <summary>Folder of the federal templates, relative to the forms folder.</summary>
		public static string fedFrmPath
		{
			get { return "Federal" + Path.DirectorySeparatorChar; }
		}

		/// <param name="deviceWidth">page width and</param>
		/// <param name="deviceHeight">height in pixels, for the pages the tabs show.</param>
		protected ZenleRexForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
		{
			this.taxEngine = taxEngine;
			pageCol = tabG;
			this.deviceWidth = deviceWidth;
			this.deviceHeight = deviceHeight;
		}

		public abstract ZenleRexForm[] AllForms { get; }
		/// <summary>Records a form as loaded in the return.</summary>
		public abstract void SetFormAsLoaded(string name);
		/// <summary>Records a form as no longer loaded.</summary>
		public abstract void SetFormAsUnloaded(string name);

		public virtual StringCollection PrintForms
		{
			get { return new StringCollection(); }
		}
		public virtual StringCollection GetPrintForms(TaxProcessor processor)
		{
			return PrintForms;
		}
		public virtual StringCollection GetNonCondensedPrintForms(TaxProcessor processor)
		{
			return GetPrintForms(processor);
		}
		public virtual StringCollection GetRecordPrintForms(TaxProcessor processor)
		{
			return GetPrintForms(processor);
		}
		public virtual void BuildCondensedPrintForms(TaxProcessor processor, ZenleRexDynamicFormMgr frm)
		{
		}
		/// <summary>Page 2 of the T1 return in this set.</summary>
		public virtual string T1P2
		{
			get
			{
				ZenleRexForm t1 = FindForm("t1gen");
				return t1 == null ? null : t1.TaxForms[1];
			}
		}

		/// <summary>
		/// Starts a return: the form lists are shared by every set of the same kind, so no form
		/// stays marked open or changed from a previous return.
		/// </summary>
		public virtual void InitForms()
		{
			foreach (ZenleRexForm form in AllForms)
			{
				if (form != null)
				{
					form.loaded = false;
					form.changed = false;
				}
			}
		}

		/// <summary>Opens the forms the user cannot remove, in list order.</summary>
		public virtual void AddForms()
		{
			foreach (ZenleRexForm form in AllForms)
			{
				if (form != null && !form.optional)
					AddForm(form.name);
			}
		}

		/// <summary>The form of that name in this set, or null.</summary>
		public ZenleRexForm FindForm(string name)
		{
			foreach (ZenleRexForm form in AllForms)
			{
				if (form != null && form.name == name)
					return form;
			}
			return null;
		}

		/// <summary>
		/// Opens a tab for the named form, one page per template, unless it is open already or not
		/// in this set, and records it as loaded.
		/// </summary>
		public void AddForm(string name)
		{
			ZenleRexForm form = FindForm(name);
			if (form == null || pageCol.Get(name) != null)
				return;
			string dir = ApplicationStorage.InstallDir + "Support" + Path.DirectorySeparatorChar + "Forms" + Path.DirectorySeparatorChar;
			TaxFormPage[] pages = new TaxFormPage[form.TaxForms.Length];
			for (int i = 0; i < pages.Length; i++)
				pages[i] = new TaxFormPage(taxEngine, form.row, deviceWidth, deviceHeight, 0, dir + form.TaxForms[i], false);
			TabPageInterface page = pages.Length == 1 ? pageCol.CreatePage(name, pages[0]) : pageCol.CreatePage(name, pages);
			page.Tag = form;
			pageCol.Add(page);
			form.loaded = true;
			SetFormAsLoaded(name);
		}

		/// <summary>Closes the named form's tab and records it as no longer loaded.</summary>
		public void RemoveForm(string name)
		{
			ZenleRexForm form = FindForm(name);
			if (!pageCol.Remove(name))
				return;
			if (form != null)
				form.loaded = false;
			SetFormAsUnloaded(name);
		}

		/// <summary>
		/// Selects the named form's tab, opening it first if needed (added tells). False when the form
		/// is not in this set.
		/// </summary>
		public virtual bool GoToForms(string toForm, out bool added)
		{
			added = false;
			if (FindForm(toForm) == null)
				return false;
			if (pageCol.Get(toForm) == null)
			{
				AddForm(toForm);
				added = true;
			}
			pageCol.Get(toForm).Selected = true;
			return true;
		}

		/// <summary>Closes this set's tabs when the return closes; the return keeps its list of loaded forms.</summary>
		public void Dispose()
		{
			foreach (ZenleRexForm form in AllForms)
			{
				if (form != null && form.loaded)
				{
					pageCol.Remove(form.name);
					form.loaded = false;
				}
			}
		}

		protected double GetValue(string table, string column)
		{
			return taxEngine.GetValue(table, column);
		}
		protected double GetValue(string table, string column, int row)
		{
			return taxEngine.GetValue(table, column, row);
		}
		protected string GetString(string table, string column)
		{
			return taxEngine.GetString(table, column);
		}
		/// <summary>Non-zero beyond the cents tolerance, as TSlipDefinitions counts it.</summary>
		public static bool Nzero(double value)
		{
			return value < -0.0001 || value > 0.0001;
		}
	}
}
