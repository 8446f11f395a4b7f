using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using ZenleRex.TaxEngine2019;

namespace A
{
	// The TP-1029.RV and TP-1029.AE pieces (clear twins: QuebecTaxProcessor.TP1029AEAndRV.cs ProcessTP1029_RV, RequireTP1029_RV,
	// FixLine30And40, ErrorT1029_AE; FormIsFilled is BRY). Lines that no calculator of this copy names
	// (the RV computation lines, the AE address lines, the RV1 print halves) are read and written by their form
	// line names, as the clear code has them.
	public partial class FYA : WFL
	{
		/// <summary>TP-1029.RV form number form (0: V 0, 1: V 10) is needed when its line 116 credit is not zero; its
		/// contractor and merchant names are then split into their two print lines.</summary>
		public bool XRY(int form)
		{
			bool show = false;
			if (form == 0 || form == 1)
				foreach (TaxQCDataRep.VNW row in BK.TP1029_RV.Rows)
					if (row.V == form * 10) show = RAY(row.MY);
			if (show)
			{
				try
				{
					foreach (TaxQCDataRep.WNW row in BK.TP1029_RV1.Rows)
					{
						if (!row.YC() && row.K.Length != 0) JRY(row, row.K, "L30_1", "L30_2");
						if (!row.UF() && row.FY.Length != 0) JRY(row, row.FY, "L41_1", "L41_2");
					}
				}
				catch (Exception)
				{
				}
			}
			return show;
		}

		/// <summary>A name's first 18 characters on firstLine, the next 17 at most on secondLine.</summary>
		private void JRY(DataRow row, string text, string firstLine, string secondLine)
		{
			if (text.Length < 18)
			{
				HRY(row, firstLine, text);
				HRY(row, secondLine, "");
				return;
			}
			HRY(row, firstLine, text.Substring(0, 18));
			string rest = text.Substring(18);
			HRY(row, secondLine, rest.Length > 17 ? rest.Substring(0, 17) : rest);
		}

		/// <summary>A line of a row by its name (0 or "" when the table has no such line); HRY writes it.</summary>
		private double URY(DataRow row, string line)
		{
			return row.Table.Columns.Contains(line) && !row.IsNull(line) ? Convert.ToDouble(row[line]) : 0.0;
		}

		private double HRY(DataRow row, string line, object value)
		{
			if (row.Table.Columns.Contains(line) && !row[line].Equals(value)) row[line] = value;
			return value is double ? (double)value : 0.0;
		}

		/// <summary>Computes both TP-1029.RV forms (V 0 and V 10: expenses over 2,500 at 20 %, at most 10,000 less the
		/// credits of lines 110 and 111) and returns the sum of their line 116 credits.</summary>
		private double ZRY()
		{
			TaxQCDataRep.VNW[] forms = new TaxQCDataRep.VNW[2];
			foreach (TaxQCDataRep.VNW row in BK.TP1029_RV.Rows)
			{
				if (row.V == 0) forms[0] = row;
				if (row.V == 10) forms[1] = row;
			}
			double total = 0.0;
			for (int i = 0; i < 2; i++)
			{
				TaxQCDataRep.VNW form = forms[i];
				if (form == null)
				{
					form = (TaxQCDataRep.VNW)BK.TP1029_RV.NewRow();
					form.V = i * 10;
					BK.TP1029_RV.Rows.Add(form);
				}
				double work = 0.0;
				foreach (TaxQCDataRep.WNW row in BK.TP1029_RV1.Rows)
					if ((row.V < 10) == (i == 0)) work += row.D + row.KY;
				double floor = HRY(form, "L104", 2500.0);
				double ceiling = HRY(form, "L109", 10000.0);
				HRY(form, "L12_1", !form.CC() && form.W.Equals("2") ? "QC" : "");
				if (!form.CC() && form.W.Equals("1"))
				{
					HRY(form, "L11_1", "");
					form.P = form.K = form.S = form.B = "";
				}
				double l101 = HRY(form, "L101", work + URY(form, "L52"));
				double l103 = HRY(form, "L103", ZVY(l101, URY(form, "L102")));
				double l106 = HRY(form, "L106", ZVY(floor, URY(form, "L105")));
				double l107 = HRY(form, "L107", ZVY(l103, l106));
				double l108 = HRY(form, "L108", NVY(l107, 0.20));
				double l112 = HRY(form, "L112", URY(form, "L110") + URY(form, "L111"));
				double l113 = HRY(form, "L113", ZVY(ceiling, l112));
				double l114 = HRY(form, "L114", Math.Min(l108, l113));
				double l116 = Math.Min(ZVY(l114, URY(form, "L115")), 10000.0);
				if (!EAY(form.MY, l116)) form.MY = l116;
				total += l116;
			}
			return total;
		}

		/// <summary>Checks both TP-1029.AE forms (V 0 is form 1, V 10 form 2; TP1029_AE1 rows below 10 belong to form 1).</summary>
		private void URY(StringCollection messages)
		{
			TaxQCDataRep.CNW first = null, second = null;
			foreach (TaxQCDataRep.CNW row in BK.TP1029_AE.Rows)
			{
				if (row.V == 0) first = row;
				if (row.V == 10) second = row;
			}
			if (first == null && second == null) return;
			bool french = BKW.W;
			if (BRY(second) && !BRY(first))
				messages.Add(french ? "Si vous devez remplir un seul TP-1029.AE, alors remplir le premier formulaire, TP-1029.AE (1)" : "If you need to complete only one TP-1029.AE, then complete the first form, TP-1029.AE(1)");
			for (int i = 0; i < 2; i++)
			{
				TaxQCDataRep.CNW form = i == 0 ? first : second;
				if (!BRY(form)) continue;
				string name = "TP-1029.AE(" + (i + 1) + ")";
				string section = name + (french ? ": Section {0} est vide ou incomplète" : ": Section {0} is empty or not complete");
				// Line 10 (W): 1 when the dwelling is the one at the taxpayer's address, which then need not be given.
				string line10 = form.RA() ? "" : Convert.ToString(form.W);
				if (line10.Length == 0)
					messages.Add(string.Format(section, "2.1"));
				string postal = UAY(form, "L13");
				if (!line10.Equals("1") && (UAY(form, "L11_2").Length == 0 || UAY(form, "L11_3").Length == 0 || UAY(form, "L12").Length == 0 || postal.Length != 6))
					messages.Add(string.Format(section, "2.1"));
				if (postal.Length == 6 && !SEY(postal))
					messages.Add(BKW.Q(SKW.SFDInvalidPostalCode, name));
				string built = UAY(form, "L14");
				int year = 0;
				if (built.Length != 4)
					messages.Add(string.Format(section, "2.2"));
				else if (!int.TryParse(built, out year) || year == 0 || year > XAL.A - 2)
					messages.Add(name + (french ? ":L'année de fin de la construction de l’habitation est invalide ou plus récent que " : ":The year in which construction of the dwelling was completed is invalid or more recent than ") + (XAL.A - 2));
				bool incomplete = true;
				foreach (TaxQCDataRep.FNW row in BK.TP1029_AE1.Rows)
				{
					if ((row.V < 10) != (i == 0) || (NAY(row.D) && NAY(row.E))) continue;
					incomplete = row.YC() || row.K.Length == 0 || row.DC() || row.N.Length != 8 || !(row.E > 0) || !(row.D > 0);
					if (incomplete) break;
				}
				if (incomplete)
					messages.Add(string.Format(section, "3.1"));
			}
			// The contractors' dates (line 34) are checked on every row.
			foreach (TaxQCDataRep.FNW row in BK.TP1029_AE1.Rows)
			{
				if (row.DC() || row.N.Length != 8) continue;
				string sheet = row.V < 10 ? "1" : "2";
				DateTime date;
				bool invalid = !DateTime.TryParseExact(row.N, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
				bool outside = !invalid && (date < new DateTime(2017, 4, 1) || date > new DateTime(2022, 3, 31));
				if (invalid || !(row.N.StartsWith(XAL.V) || row.N.StartsWith(Convert.ToString(XAL.A + 1)) || row.N.StartsWith(Convert.ToString(XAL.A - 1))))
					messages.Add(french ? "TP-1029.AE(" + sheet + "): Format du date de la ligne 34 est incorrect. Saisissez la date en utilisant le format AAAAMMJJ comme " + XAL.V + "1231" : "TP-1029.AE-V(" + sheet + "): Invalid date format on line 34. Enter the date using the Format YYYYMMDD as " + XAL.V + "1231");
				if (outside)
					messages.Add(french ? "TP-1029.AE(" + sheet + "): La date à la ligne 34 doit être postérieure au 2017-04-01 et avant 2022-03-31" : "TP-1029.AE-V(" + sheet + "): The date on line 34 must be after 2017-04-01 and before 2022-03-31");
			}
		}
	}
}
