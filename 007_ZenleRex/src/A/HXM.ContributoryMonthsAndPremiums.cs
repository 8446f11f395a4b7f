/*
 * Derives monthly counts, prorated amounts and yes/no decisions from the data tables under A.XM
 * for one return and writes them to shared state on LX, E and form rows. WQX turns the age from
 * MMX, a tax-year string, an election row with start/stop months and date strings, and the month
 * columns of UserT4AP into a month count, plus flags and limits through out parameters. IQX and
 * GQX return decisions built from income checks. LQX fills the UserT2204 row and routes its result
 * to LX.TP or LX.KZ. YQX sums per-slip amounts over the WOX("T5008P1") rows into two totals, and
 * VQX and JQX truncate decimals.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;
namespace A
{
	public abstract partial class HXM : YZH
	{
		/// <summary>
		/// Returns the month count. Z is set when a rule fixed the count, O mirrors the count in
		/// several branches and defaults to 12, M starts at JZ and may be prorated, and U is -1
		/// until a month is found. P skips the proration block, and K decides whether the
		/// return-side income check in the business-month step must also pass.
		/// </summary>
		private int WQX(bool K, bool P, out bool Z, out double M, out int O, out bool B, out int U)
		{
			int months = 0;
			Z = false;
			bool hasTaxYear = URX;
			int taxYearMonth = 0;
			O = 12;
			int age = MMX();
			B = false;
			bool electedByDefault = false;
			U = -1;
			if (hasTaxYear)
			{
				// TaxYear is read as a string whose first four characters are a year and next two
				// a month: "202103" gives year 2021 and month 3. The month is used only when the
				// year equals VMH.P; otherwise the tax year is treated as absent.
				string taxYear = this.A.YO(this.A.XM.UserInfo, "TaxYear").ToString();
				int year = Convert.ToInt32(taxYear.Substring(0, 4));
				int month = Convert.ToInt32(taxYear.Substring(4, 2));
				if (year == VMH.P)
				{
					taxYearMonth = month;
					U = month;
				}
				else
				{
					hasTaxYear = false;
				}
			}
			M = JZ;
			string fileStatus = this.A.XM.UserInfo.Rows[0]["FileStatus"].ToString();
			try
			{
				AJO election = this.A.XM.FS8.Rows[V] as AJO;
				// Outside ages 65 to 70, or when PO is true, the row's start and stop months are
				// cleared, so any election month can then come only from the XX and PX dates. The
				// cleared values are written back to the row.
				if (age < 65 || age > 70 || PO)
				{
					election.D = 0;
					election.T = 0;
				}
				int startMonth = election.D;
				int stopMonth = election.T;
				// With no stop month and QM false, a true EOX on election.N starts the election at
				// month 1 and marks it as a default. That later zeroes months and maxMonths and
				// sets B.
				if (stopMonth == 0)
				{
					if (!election.QM())
					{
						if (EOX(election.N))
						{
							startMonth = 1;
							electedByDefault = true;
						}
					}
				}
				KBX();
				int electionMonth = -1;
				if (startMonth > 0)
				{
					electionMonth = startMonth;
				}
				int revocationMonth = stopMonth;
				if (!election.EM())
				{
					// An 8-character XX dated in year VMH.Z gives month characters plus one, so
					// "06" becomes 7. An earlier explicit start month wins, and U keeps the date's
					// month. A start at or after the date clears the row's D.
					if (election.XX.Length == 8)
					{
						if (election.XX.Substring(0, 4).Equals(VMH.Z))
						{
							electionMonth = Convert.ToInt32(election.XX.Substring(4, 2)) + 1;
							if (startMonth > 0 && startMonth < electionMonth)
							{
								U = electionMonth - 1;
								electionMonth = startMonth;
							}
							else if (election.D > 0 && startMonth >= electionMonth)
							{
								election.D = 0;
							}
						}
						else
						{
							int electionYear;
							// An election dated after 2010 but before VMH.P sets B and uses an
							// election month of 0.
							if (int.TryParse(election.XX.Substring(0, 4), out electionYear) && electionYear < VMH.P && electionYear > 2010)
							{
								B = true;
								electionMonth = 0;
								election.D = 0;
							}
						}
					}
				}
				if (!election.KO())
				{
					if (election.PX.Length == 8)
					{
						// The PX date gives month characters plus one, so "03" becomes 4 and U
						// becomes 13 - 4 = 9. An earlier explicit stop month replaces it, while a
						// later or equal one clears the row's T.
						if (election.PX.Substring(0, 4).Equals(VMH.Z))
						{
							revocationMonth = Convert.ToInt32(election.PX.Substring(4, 2)) + 1;
							if (revocationMonth >= 1)
							{
								U = 13 - revocationMonth;
							}
							if (stopMonth > 0 && stopMonth < revocationMonth)
							{
								revocationMonth = election.T;
							}
							else if (stopMonth > 0 && stopMonth >= revocationMonth)
							{
								election.T = 0;
							}
						}
					}
				}
				// Turns the month into a count: a revocation month of 4 gives 13 - 4 = 9, and
				// otherwise an election month of 7 becomes 6. Anything outside -1 to 12 resets to
				// -1, which the age branches read as no election.
				if (revocationMonth >= 1)
				{
					electionMonth = 13 - revocationMonth;
				}
				else if (electionMonth >= 1)
				{
					electionMonth--;
				}
				if (electionMonth > 12 || electionMonth < -1)
				{
					electionMonth = -1;
				}
				int maxMonths = 12;
				months = 12;
				if (hasTaxYear)
				{
					months = taxYearMonth;
				}
				// At age 70 the count is capped at the number in FileStatus characters 4-5.
				if (age == 70)
				{
					int statusMonth = Convert.ToInt32(fileStatus.Substring(4, 2));
					if (months > statusMonth)
					{
						months = statusMonth;
					}
				}
				if (age < 18)
				{
					O = months = 0;
					Z = true;
				}
				else if (age == 18)
				{
					// At age 18 the count is 12 minus that FileStatus month, so "05" allows at
					// most 7.
					int remainingMonths = 12 - Convert.ToInt32(fileStatus.Substring(4, 2));
					if (months > remainingMonths)
					{
						months = remainingMonths;
					}
					O = months;
					Z = true;
				}
				else if (age >= 65 && age <= 70 && (electionMonth != -1 || B || electedByDefault))
				{
					if (electedByDefault)
					{
						months = 0;
						maxMonths = 0;
					}
					else
					{
						months = electionMonth;
						maxMonths = months;
					}
					Z = true;
				}
				else if (age > 70)
				{
					months = 0;
					Z = true;
				}
				else if (hasTaxYear)
				{
					if (taxYearMonth < months)
					{
						months = taxYearMonth;
					}
					months -= ROX(this.A.XM.UserT4AP, "MonthsInEducation");
					if (months < 0)
					{
						months = 0;
					}
					U = months;
					O = months;
					Z = true;
				}
				else if (age < 70)
				{
					months = 0;
				}
				// Prorates M for ages 60 to 70 unless P is set. With no tax year, 2 education
				// months and 1 business month give a fraction of (12 - 2 - 1) / 12 = 0.75. If the
				// combined income is at most BZ * 0.75, M becomes JZ * 0.75.
				if (age >= 60 && age <= 70 && !P)
				{
					double businessMonths = ROX(this.A.XM.UserT4AP, "MonthsInBusiness");
					double educationMonths = ROX(this.A.XM.UserT4AP, "MonthsInEducation");
					double availableMonths = 12.0 - educationMonths;
					if (hasTaxYear)
					{
						availableMonths = months - educationMonths;
					}
					double excludedMonths = 0.0;
					if (hasTaxYear)
					{
						excludedMonths = taxYearMonth;
					}
					else if (age == 70 && !P)
					{
						int statusMonth = Convert.ToInt32(fileStatus.Substring(4, 2));
						excludedMonths = 12 - statusMonth;
					}
					double fraction = (availableMonths - businessMonths) / 12.0;
					double selfEmploymentIncome = SOX(this.A.XM.T4, "NetSelfEmploymentIncomeL12");
					double otherIncome = UFX;
					if (selfEmploymentIncome + otherIncome <= BZ * fraction)
					{
						M = JZ * fraction;
					}
					else
					{
						double electionMonths = 0.0;
						if (electionMonth > -1)
						{
							electionMonths = 12 - electionMonth;
						}
						// The income above the prorated threshold is limited to JZ *
						// (educationMonths - usedMonths) / 12. usedMonths is the larger of the
						// election months and the excluded months.
						double excess = selfEmploymentIncome + otherIncome - BZ * fraction;
						double usedMonths = electionMonths;
						if (electionMonths < excludedMonths)
						{
							usedMonths = excludedMonths;
						}
						double limit = JZ * (educationMonths - usedMonths) / 12.0;
						double value = excess;
						if (excess > limit)
						{
							value = limit;
						}
						if (value > 0.0 && fraction > 0.0)
						{
							M = JZ * fraction + value;
						}
					}
					// M is held within 0..JZ, and a negative value is reset to JZ rather than to
					// 0.
					if (M > JZ)
					{
						M = JZ;
					}
					if (M < 0.0)
					{
						M = JZ;
					}
				}
				// Scans every UserT4AP row for the largest MonthsInBusiness and MonthsInEducation
				// values and stores them on LX.JZ and LX.NZ. A conversion failure skips the rest
				// of that row only.
				int maxBusinessMonths = 0;
				int maxEducationMonths = 0;
				DataTable userT4AP = this.A.XM.UserT4AP;
				DataColumn businessColumn = userT4AP.Columns["MonthsInBusiness"];
				DataColumn educationColumn = userT4AP.Columns["MonthsInEducation"];
				if (userT4AP != null)
				{
					int index = 0;
					while (index < userT4AP.Rows.Count)
					{
						try
						{
							if (!userT4AP.Rows[index].IsNull(businessColumn))
							{
								int value = Convert.ToInt32(userT4AP.Rows[index][businessColumn.Ordinal]);
								if (value > maxBusinessMonths)
								{
									maxBusinessMonths = value;
								}
							}
							if (!userT4AP.Rows[index].IsNull(educationColumn))
							{
								int value = Convert.ToInt32(userT4AP.Rows[index][educationColumn.Ordinal]);
								if (value > maxEducationMonths)
								{
									maxEducationMonths = value;
								}
							}
						}
						catch (Exception)
						{
						}
						index++;
					}
				}
				LX.JZ = maxBusinessMonths;
				LX.NZ = maxEducationMonths;
				int excludedBusinessMonths = maxBusinessMonths;
				// With any business months, the count becomes maxMonths minus those months,
				// floored at 0, when the IMX checks pass. Age 70 keeps its count only when
				// electionMonth is 0 and the count is not 12. The second branch retries with
				// NetIncomeL13 and Line21199.
				if (excludedBusinessMonths != 0)
				{
					double formIncome = SOX(this.A.XM.UserT4AP, "NetSelfEmploymentIncomeL12") + SOX(this.A.XM.UserT4AP, "NetIncomeL13");
					double returnIncome = SOX(this.A.XM.T4, "NetIncomeL13");
					if (IMX(formIncome) && (IMX(returnIncome) || !K))
					{
						if (age != 70 || electionMonth != 0 || months == 12)
						{
							O = months = maxMonths - excludedBusinessMonths;
							if (months < 0)
							{
								O = months = 0;
							}
						}
						Z = true;
					}
					else
					{
						formIncome = SOX(this.A.XM.UserT4AP, "NetIncomeL13");
						returnIncome = SOX(this.A.XM.T4, "Line21199");
						if (IMX(formIncome) && (IMX(returnIncome) || !K))
						{
							O = months = maxMonths - excludedBusinessMonths;
							if (months < 0)
							{
								O = months = 0;
							}
							Z = true;
						}
					}
				}
			}
			catch (Exception)
			{
			}
			// Applied after the try block, so a default election sets B even if an exception cut
			// processing short.
			if (electedByDefault)
			{
				B = true;
			}
			return months;
		}

		/// <summary>
		/// Returns false when MonthsInEducation is not positive and the age is under 70. Otherwise
		/// K &amp; P decides at once, and the remaining cases combine the income tests. A positive
		/// UCC forces both hasOtherIncome and hasLosses true. The non-short-circuit operators
		/// evaluate every test.
		/// </summary>
		private bool IQX(bool K, bool P)
		{
			if (!(SOX(this.A.XM.UserT4AP, "MonthsInEducation") > 0.0))
			{
				if (MMX() < 70)
				{
					return false;
				}
			}
			if (K & P)
			{
				return true;
			}
			bool hasNetIncome = IMX(SOX(this.A.XM.T4, "NetIncomeL13")) || LX.MP == 5;
			bool hasLineIncome = IMX(SOX(this.A.XM.T4, "Line21199"));
			bool hasUcc = IMX(FMX(this.A.XM.FS8, "UCC"));
			bool hasOtherIncome = XX.GX + XX.JX + XX.CX + XX.EX + XX.PP > 1.0 | hasUcc;
			bool hasLosses = FMX(this.A.XM.FS10, "BalanceOfNonCapitalLossesF") > 1.0 | hasUcc;
			if (hasNetIncome & hasLineIncome)
			{
				return true;
			}
			if (K & hasLineIncome)
			{
				return true;
			}
			if (!K & hasLineIncome & hasOtherIncome)
			{
				return true;
			}
			if (K & hasNetIncome & hasLosses)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Looks only at slips whose combined income fails LMX. A slip counts as matched when HOX
		/// of its SIN equals "62" and its NetIncomeL13 passes LMX. The result is true when both
		/// kinds appear, when PO is set with any unmatched slip, or when PO is clear with any
		/// matched slip.
		/// </summary>
		private bool GQX
		{
			get
			{
				DataRowCollection dataRowCollection = WOX("T5008P1");
				bool matched = false;
				bool unmatched = false;
				foreach (DataRow current in dataRowCollection)
				{
					double income = Convert.ToDouble(current["NetSelfEmploymentIncomeL12"]) + Convert.ToDouble(current[KBH.Z(6346)]);
					if (!LMX(income))
					{
						bool isMatch = HOX(current["SIN"].ToString()).Equals("62") && LMX(Convert.ToDouble(current["NetIncomeL13"]));
						if (!matched)
						{
							matched = isMatch;
						}
						if (!unmatched)
						{
							unmatched = !isMatch;
						}
					}
				}
				if (unmatched & matched)
				{
					return true;
				}
				if (PO & unmatched)
				{
					return true;
				}
				if (!PO & matched)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Returns early when the UserT2204 row is not a DKB or IP is set. The loop sums each
		/// slip's IncomeL14, falling back to L12 plus IncomeF when LMX holds, and counts youth
		/// slips as 0.
		/// </summary>
		private void LQX(bool K)
		{
			DKB form = this.A.XM.UserT2204.Rows[V] as DKB;
			if (form == null)
			{
				return;
			}
			if (IP)
			{
				return;
			}
			double income = SOX(this.A.XM.T4, "IncomeL14");
			if (LMX(income))
			{
				income = SOX(this.A.XM.T4, "NetSelfEmploymentIncomeL12") + SOX(this.A.XM.T4, "IncomeF");
			}
			double totalIncome = 0.0;
			DataRowCollection dataRowCollection = WOX("T5008P1");
			bool isYouth = false;
			double extraDeduction = 0.0;
			double pensionIncome = 0.0;
			foreach (DataRow current in dataRowCollection)
			{
				isYouth = EOX(current, "IsAssessedAsYouth");
				income = Convert.ToDouble(current["IncomeL14"]);
				if (IMX(income))
				{
					// IncomeL14 is also collected as an extra deduction when the slip's L12 and
					// CanadaPensionPlanDeduction pass LMX and the KBH.Z(13259) column passes IMX.
					if (LMX(Convert.ToDouble(current["NetSelfEmploymentIncomeL12"])))
					{
						if (IMX(Convert.ToDouble(current[KBH.Z(13259)])))
						{
							if (LMX(Convert.ToDouble(current["CanadaPensionPlanDeduction"])))
							{
								extraDeduction += income;
							}
						}
					}
				}
				if (LMX(income))
				{
					income = Convert.ToDouble(current["NetSelfEmploymentIncomeL12"]) + Convert.ToDouble(current["IncomeF"]);
				}
				if (isYouth)
				{
					income = 0.0;
				}
				totalIncome += income;
				if (!K && (!isYouth || (int)FMX(this.A.XM.FS13, "QuebecIncomeTaxPensionIncome") != 0))
				{
					pensionIncome += Convert.ToDouble(current["AmountOfEligiblePensionIncome"]);
				}
			}
			// The total is capped at NZ. isYouth reflects only the last slip, which decides
			// whether LX.BP gets 1.0 or the total.
			totalIncome = ((totalIncome > NZ) ? NZ : totalIncome);
			E.PX = totalIncome;
			if (LMX(totalIncome) & isYouth)
			{
				LX.BP = 1.0;
			}
			else
			{
				LX.BP = totalIncome;
			}
			E.ZX = SOX(this.A.XM.T4, "CanadaPensionPlanDeduction") + extraDeduction;
			// E.ZX drops to 0 once the total reaches NZ. Otherwise it is replaced by GOX(NZ,
			// totalIncome) when the remaining room is below it.
			if (totalIncome >= NZ)
			{
				E.ZX = 0.0;
			}
			else if (NZ - totalIncome < E.ZX)
			{
				E.ZX = GOX(NZ, totalIncome);
			}
			form.D = totalIncome;
			WJO provincialRow = this.A.XM.FS13.Rows[V] as WJO;
			form.T = provincialRow.B;
			form.E = form.T + form.KX;
			// XX is D + E held within NZ, and anything under CZ becomes 0. When that leaves XX at
			// LMX, D is cleared too.
			form.XX = form.D + form.E;
			form.XX = ((form.XX > NZ) ? NZ : form.XX);
			form.XX = ((form.XX < CZ) ? 0.0 : form.XX);
			if (LMX(form.XX))
			{
				form.D = 0.0;
			}
			form.PX = (form.HX = SOX(this.A.XM.T4, "Line22215"));
			LX.PZ = form.PX;
			LX.XZ = 0.0;
			if (!K)
			{
				LX.XZ = pensionIncome;
				form.PX += pensionIncome;
				form.HX = form.PX;
			}
			form.ZX = provincialRow.N;
			form.MX = form.PX + form.ZX;
			form.OX = GOX(form.XX, CZ);
			form.BX = GOX(form.MX, form.OX);
			// A base under 2000 counts as 0. UX uses DZ capped at EZ when K is false, and TZ
			// capped at KM when it is true.
			double baseAmount = form.D;
			if (baseAmount < 2000.0)
			{
				baseAmount = 0.0;
			}
			if (!K)
			{
				form.UX = LOX(baseAmount, DZ);
				if (form.UX > EZ)
				{
					form.UX = EZ;
				}
			}
			else
			{
				form.UX = LOX(baseAmount, TZ);
				if (form.UX > KM)
				{
					form.UX = KM;
				}
			}
			form.SX = GOX(form.HX, form.UX);
			// RX takes the larger of SX and BX. The provincial amount is the smallest of OX, HX
			// and UX, then limited to GOX(PX, RX).
			form.RX = ((form.SX > form.BX) ? form.SX : form.BX);
			income = ((form.OX > form.HX) ? form.HX : form.OX);
			income = ((form.UX > income) ? income : form.UX);
			double remaining = GOX(form.PX, form.RX);
			if (income > remaining)
			{
				income = remaining;
			}
			double provincialAmount = income;
			if (form.RX > 1.0 && !this.A.GP)
			{
				E.XX = form.RX;
				if (form.RX > form.HX)
				{
					E.XX = form.HX;
				}
			}
			else
			{
				E.XX = 0.0;
			}
			// When D and E are positive and XX exceeds 2000 but BX is under 2000, the amount is
			// recomputed from GOX(2000, XX - MX). It is capped at PX and the provincial amount is
			// reduced to match.
			if (form.D > 0.0 && form.E > 0.0 && form.XX > 2000.0)
			{
				if (form.BX < 2000.0 && !this.A.GP)
				{
					double amount = GOX(2000.0, form.XX - form.MX);
					if (amount > form.PX)
					{
						amount = form.PX;
					}
					E.XX = amount;
					provincialAmount = GOX(form.PX, amount);
				}
			}
			IOX("T2204", "ProvincialAmountFromT2203", provincialAmount);
			// The provincial amount goes to LX.TP when K is set, to LX.KZ when pension income was
			// added, and otherwise to LX.TP.
			if (K)
			{
				LX.TP = provincialAmount;
				LX.KZ = 0.0;
				LX.XZ = 0.0;
			}
			else if (!LMX(LX.XZ))
			{
				LX.TP = 0.0;
				LX.KZ = provincialAmount;
			}
			else
			{
				LX.TP = provincialAmount;
				LX.KZ = 0.0;
			}
		}

		/// <summary>
		/// Walks T2124P1 and T2124P2 in step by row index and stops at the first row that is not
		/// the expected type in either table. It returns W from the second table for the first row
		/// whose GP matches K under YMX, or 0 if none does.
		/// </summary>
		private double AQX(double K)
		{
			int index = 0;
			while (index < this.A.XM.T2124P1.Rows.Count)
			{
				KTO part1 = this.A.XM.T2124P1.Rows[index] as KTO;
				XTO part2 = this.A.XM.T2124P2.Rows[index] as XTO;
				if (part1 == null || part2 == null)
				{
					break;
				}
				if (YMX(part1.GP, K))
				{
					return part2.W;
				}
				index++;
			}
			return 0.0;
		}

		/// <summary>
		/// K is tested against 18 and 70 in the same way WQX tests age. M and O receive the federal
		/// and Quebec totals after the adjustments below.
		/// </summary>
		private void YQX(int K, int P, int Z, out double M, out double O)
		{
			double disability = 0.0;
			double totalDisability = 0.0;
			bool isBlind = false;
			double minimumQuebec = 0.0;
			double minimumFederal = 0.0;
			double quebecTotal = 0.0;
			double federalTotal = 0.0;
			bool hasQuebecSlip = false;
			LX.DX = 0.0;
			M = 0.0;
			O = 0.0;
			DataRowCollection dataRowCollection = WOX("T5008P1");
			bool hasDisability = false;
			for (int index = 0; index < dataRowCollection.Count; index++)
			{
				DataRow dataRow;
				try
				{
					dataRow = dataRowCollection[index];
				}
				catch (Exception)
				{
					continue;
				}
				UTO slip = dataRow as UTO;
				double boxQ = slip.Q;
				double boxR = slip.R;
				// A slip counts as Quebec when HOX of its SIN equals "62" and either Q is positive
				// or R passes LMX with S above 1.
				bool isQuebec = HOX(dataRow["SIN"].ToString()).Equals("62") && (boxQ > 0.0 || (LMX(boxR) && slip.S > 1.0));
				if (!hasQuebecSlip & isQuebec)
				{
					hasQuebecSlip = true;
				}
				double amount = slip.S;
				amount += slip.KP;
				bool eligibleBlind = EOX(dataRow, "IsEligibleBlind");
				if (IMX(amount))
				{
					isBlind = eligibleBlind;
				}
				disability = 0.0;
				// A Quebec slip takes V from the RL1 row with the same index and falls back to the
				// slip's own V when that gives LMX. isBlind follows the last slip whose S + KP
				// passes IMX.
				if (isQuebec && index < this.A.XM.RL1.Rows.Count)
				{
					try
					{
						disability = (this.A.XM.RL1.Rows[index] as ODO).V;
					}
					catch (Exception)
					{
					}
				}
				if (LMX(disability))
				{
					disability = slip.V;
				}
				// This stays set once any slip processed so far carries a disability amount
				// above 1.
				hasDisability = hasDisability || disability > 1.0;
				if (LMX(disability) && !eligibleBlind)
				{
					disability += amount;
				}
				if (eligibleBlind)
				{
					disability = 0.0;
				}
				// totalDisability is summed before the age zeroing and the BZ caps, so it can
				// exceed the capped federal and Quebec sums.
				if (boxQ > 0.0 || boxR > 0.0 || (K >= 18 && K <= 70))
				{
					totalDisability += disability;
				}
				if (K < 18 || (!isQuebec && K > 70))
				{
					disability = 0.0;
					amount = 0.0;
				}
				if (amount > BZ)
				{
					amount = BZ;
				}
				if (disability > BZ)
				{
					disability = BZ;
				}
				if (isQuebec)
				{
					quebecTotal += disability;
				}
				else
				{
					federalTotal += disability;
				}
			}
			// When MP is 5, both totals are floored at the zero minimums. Otherwise they pass
			// through unchanged.
			if (LX.MP == 5)
			{
				LX.AX = ((federalTotal > minimumFederal) ? federalTotal : minimumFederal);
				LX.LX = ((quebecTotal > minimumQuebec) ? quebecTotal : minimumQuebec);
			}
			else
			{
				LX.AX = federalTotal;
				LX.LX = quebecTotal;
				if (LX.AX > federalTotal)
				{
					LX.AX = federalTotal;
				}
				if (LX.LX > quebecTotal)
				{
					LX.LX = quebecTotal;
				}
			}
			LX.IZ = 0.0;
			LX.GZ = 0.0;
			M = LX.AX;
			O = LX.LX;
			bool bOX = BOX;
			if (LMX(totalDisability) && isBlind)
			{
				LX.DX = 1.0;
			}
			else
			{
				LX.DX = totalDisability;
			}
			if (IMX(LX.DX))
			{
				LX.IZ = this.A.KB(this.A.XM.T4, "Line21199");
				LX.GZ = this.A.KB(this.A.XM.T4, "NetIncomeL13");
			}
			if (LX.DX > BZ)
			{
				LX.DX = BZ;
			}
			// GZ is raised to 0.01 when it passes LMX while AX does not and BOX is set, which
			// keeps AX from being zeroed on the next step.
			if (LMX(LX.GZ) && !LMX(LX.AX) && bOX)
			{
				LX.GZ = 0.01;
			}
			if (LMX(LX.GZ))
			{
				LX.AX = 0.0;
			}
			else if (LMX(LX.AX))
			{
				LX.AX = 1.0;
			}
			if (LMX(LX.IZ))
			{
				LX.LX = 0.0;
			}
			else if (LMX(LX.LX) && !hasDisability)
			{
				LX.LX = 1.0;
			}
			// These overrides set a total to 1.0 when it passes LMX but the other side holds a
			// value, or when any Quebec slip was seen.
			if (PO && LMX(LX.LX) && IMX(LX.IZ) && IMX(LX.AX) && (bOX || IMX(LX.PP)))
			{
				LX.LX = 1.0;
			}
			else if (!PO && LMX(LX.AX) && IMX(LX.GZ) && IMX(LX.LX) && (bOX || IMX(LX.PP) || IMX(LX.ZP)))
			{
				LX.AX = 1.0;
			}
			if (hasQuebecSlip && LMX(LX.LX))
			{
				LX.LX = 1.0;
			}
			if (IMX(LX.LX) && LMX(LX.IZ))
			{
				LX.IZ = 0.01;
			}
		}

		/// <summary>
		/// Truncates toward zero at six decimals: 1.2345678 gives 1.234567 and -1.2345678 gives
		/// -1.234567.
		/// </summary>
		protected double VQX(double K)
		{
			double num = 1000000.0;
			return Math.Truncate(num * K) / num;
		}

		/// <summary>
		/// Truncates toward zero at five decimals: 0.1234567 gives 0.12345.
		/// </summary>
		protected double JQX(double K)
		{
			double num = 100000.0;
			return Math.Truncate(num * K) / num;
		}
	}
}
