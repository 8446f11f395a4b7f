using System.Collections.Specialized;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
	/// <summary>
	/// One form of a form set: its ID, name, the copy row it shows (-1 when the form has one copy),
	/// its page templates (paths under the forms folder), its title in the program's language, and
	/// whether the user may remove it. loaded says a tab is open for it; changed marks a pending
	/// add or remove picked in the form list.
	/// </summary>
	public class ZenleRexForm
	{
		public int ID;
		public string name;
		public int row;
		public string ShortDesc;
		public bool optional;
		public bool loaded;
		public bool changed;
		/// <summary>The page templates; TaxForms and TpsFiles name the same list.</summary>
		public string[] formFiles;
		public string[] TaxForms { get { return formFiles; } set { formFiles = value; } }
		public string[] TpsFiles { get { return formFiles; } set { formFiles = value; } }

		public ZenleRexForm(int id, string name, int row, string[] pages, string enDesc, string frDesc, bool optional)
		{
			ID = id;
			this.name = name;
			this.row = row;
			formFiles = pages;
			// The language is fixed when the form is built, as for AdditionalInfo.
			ShortDesc = TaxApplication.taxFormLanguage == TaxFormLanguage.French ? frDesc : enDesc;
			this.optional = optional;
		}
		/// <summary>A form whose subclass sets its pages.</summary>
		public ZenleRexForm(int id, string name, int row, string enDesc, string frDesc, bool optional) : this(id, name, row, new string[0], enDesc, frDesc, optional)
		{
		}
		public ZenleRexForm(int id, string name, string page, string enDesc, string frDesc, bool optional) : this(id, name, -1, new string[] { page }, enDesc, frDesc, optional)
		{
		}
		public ZenleRexForm(int id, string name, string page1, string page2, string enDesc, string frDesc, bool optional) : this(id, name, -1, new string[] { page1, page2 }, enDesc, frDesc, optional)
		{
		}

		/// <summary>
		/// Adds the pages to print to col and returns, for each page added, the row it shows.
		/// </summary>
		public virtual int[] AddPrintForms(StringCollection col)
		{
			int[] rows = new int[formFiles.Length];
			for (int i = 0; i < formFiles.Length; i++)
			{
				col.Add(formFiles[i]);
				rows[i] = row;
			}
			return rows;
		}
	}

	// Forms whose pages their own screens choose (business, farming, fishing, Schedule 5, T1163 AgriStability:
	// the name the federal print rules give it, ZenleRexFedForms.cs:485);
	// those template lists are not in this part, so the entries carry none.
	public class ZenleRexBusinessForm : ZenleRexForm
	{
		public ZenleRexBusinessForm(int id, string name, int row, string enDesc, string frDesc) : base(id, name, row, enDesc, frDesc, true)
		{
		}
	}
	public class ZenleRexFarmingForm : ZenleRexForm
	{
		public ZenleRexFarmingForm(int id, string name, int row, string enDesc, string frDesc) : base(id, name, row, enDesc, frDesc, true)
		{
		}
	}
	public class ZenleRexFishingForm : ZenleRexForm
	{
		public ZenleRexFishingForm(int id, string name, int row, string enDesc, string frDesc) : base(id, name, row, enDesc, frDesc, true)
		{
		}
	}
	public class ZenleRexS5Form : ZenleRexForm
	{
		public ZenleRexS5Form(int id, string name, int row, string enDesc, string frDesc) : base(id, name, row, enDesc, frDesc, true)
		{
		}
	}
	public class ZenleRexCAISForm : ZenleRexForm
	{
		public ZenleRexCAISForm(int id) : base(id, "FT1163", -1, null, null, true)
		{
		}
	}
}
