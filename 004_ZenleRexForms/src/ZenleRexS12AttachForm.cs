/*
 * Builds the extra continuation pages of schedule 12. There are four constructor overloads,
 * selected by how many arguments follow the index: Ontario, BC, New Brunswick or federal, each
 * with its own page file and row table. The flag values are not read. AddPrintForms counts rows in
 * that table and, after the 15 that fit on the schedule's first page, adds one copy of the
 * attachment page for each 46 remaining rows. It returns each copy's starting offset.
 */
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
namespace ZenleRex.Forms
{
	public class ZenleRexS12AttachForm: ZenleRexForm
	{
		string tabName = "PS12Att";
		public ZenleRexS12AttachForm(int index):base(index, "PS12Att","Ontario\\5006-s12Att.tfd", 
"Schedule12(Continue): Ontario Healthy Homes Renovation Tax Credit",
"Annexe12(Suite): Cr?dit d'imp?t de l'Ontario pour l'am?nagement du logement ax? sur le bien-?tre",true)
		{
			tabName = "PS12Att";
		}
		public ZenleRexS12AttachForm(int index, bool bc):base(index, "PS12Att","BC\\5010-s12Att.tfd", 
			"Schedule12(Continue): British Columbia Seniors? Home Renovation Tax Credit",
			"Annexe12(Suite): Cr?dit d'imp?t de la Colombie-Britannique pour la r?novation domiciliaire pour les personnes ?g?es",true)
		{
			tabName = "PS12Att";
		}
		public ZenleRexS12AttachForm(int index, bool bc, bool isnb):base(index, "PS12Att","NewBrunswick\\5004-s12Att.tfd", 
			"Schedule12(Continue): New Brunswick Seniors' Home Renovation Tax Credit",
			"Annexe12(Suite): Cr?dit d'imp?t du Nouveau-Brunswick pour la r?novation domiciliaire pour les personnes ?g?es",true)
		{
			tabName = "PS12Att";
		}
		/// <summary>
		/// The federal variant is the only one that reads rows from "FS12Att" instead of "PS12Att".
		/// </summary>
		public ZenleRexS12AttachForm(int index, bool bc, bool isnb, bool isfed):base(index, "FS12Att","Federal\\5000-s12Att.tfd", 
			"Line 398 - Home accessibility expenses",
			"Ligne 398 - D?penses pour l'accessibilit? domiciliaire",true)
		{
			tabName = "FS12Att";
		}
		public override int [] AddPrintForms(StringCollection col)
		{
			int nbPage = 0;
			int nbRow = TaxApplication.CurrentEngineManager.RowCount(this.tabName);
			if (nbRow > 15) // 1st page can hold a max of 15
			{
				// This is a ceiling division of the rows left over after the first page. For
				// example, 16 to 61 rows give one page, 62 rows give two pages, and 15 or fewer
				// give none, so the method returns an empty array.
				nbPage = (nbRow-15) / 46;
				if ((nbRow-15) % 46 != 0)
					nbPage++;
			}
			int [] offSets =  new int[nbPage];
			string attachForm = formFiles[0];
			for (int i = 0; i < nbPage; ++i)
			{
				col.Add(attachForm);
				// Offsets count from the first row after the 15 on the main page, so the copies
				// start at 0, 46, 92 and so on.
				offSets[i] = i * 46;
			}
			return offSets;
		}
	}
}
