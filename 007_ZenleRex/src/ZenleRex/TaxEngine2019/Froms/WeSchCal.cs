/*
 * Computes derived amounts on rows of a tax data set and sends selected results to other forms
 * through IOX. Each of the three calculation methods reads the row at index V from its own table,
 * returns early when the cast fails, fills computed columns, and then either calls FD on form
 * fields or passes values to IOX. The dependant lookups scan the Dependant table by id, skip rows
 * where QP() is true, and take the age as VMH.P minus the first four characters of an
 * eight-character birth string. GetDependantExpenses walks DependExp and writes Q and R back onto
 * each row it counts. For that reason CalculateT778 zeroes Q on every expense row before it builds
 * any totals. The static relation predicates test a string against fixed sets of KBH.Z values.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace ZenleRex.TaxEngine2019.Froms
{
	public abstract partial class WeSchCal : UserInControl
	{
		private void CalculateT1170()
		{
			// If the row at index V is not an XEO, the cast gives null and nothing is computed.
			XEO dataRow = this.A.XM.T1170.Rows[V] as XEO;
			if (dataRow == null)
			{
				return;
			}
			// Three parallel groups, based on E, T and KX, each take GOX of the base and the sum
			// of two further columns; the proportional shares below use these results.
			dataRow.HX = GOX(dataRow.E, dataRow.XX + dataRow.MX);
			dataRow.UX = GOX(dataRow.T, dataRow.PX + dataRow.OX);
			dataRow.SX = GOX(dataRow.KX, dataRow.ZX + dataRow.BX);
			// Each share scales the group result by a ratio column over the base, so HX 1000, RX
			// 300 and E 1500 give WX 200. The share is 0.0 when IMX fails for the divisor, and
			// then no division happens.
			if (IMX(dataRow.E))
			{
				dataRow.WX = dataRow.HX * dataRow.RX / dataRow.E;
			}
			else
			{
				dataRow.WX = 0.0;
			}
			if (IMX(dataRow.T))
			{
				dataRow.IX = dataRow.UX * dataRow.FX / dataRow.T;
			}
			else
			{
				dataRow.IX = 0.0;
			}
			if (IMX(dataRow.KX))
			{
				dataRow.GX = dataRow.SX * dataRow.QX / dataRow.KX;
			}
			else
			{
				dataRow.GX = 0.0;
			}
			// The remainders are GOX of each group result and its share. B, Z and O then total the
			// shares, the remainders and the bases across the three groups.
			dataRow.LX = GOX(dataRow.HX, dataRow.WX);
			dataRow.AX = GOX(dataRow.UX, dataRow.IX);
			dataRow.YX = GOX(dataRow.SX, dataRow.GX);
			dataRow.B = dataRow.WX + dataRow.IX + dataRow.GX;
			dataRow.Z = dataRow.LX + dataRow.AX + dataRow.YX;
			dataRow.O = dataRow.E + dataRow.T + dataRow.KX;
			// A second block repeats the same pattern over four groups (HP, UP, RP, FP), totalled
			// into S, M and U.
			dataRow.JP = GOX(dataRow.HP, dataRow.QP + dataRow.LP);
			dataRow.NP = GOX(dataRow.UP, dataRow.WP + dataRow.AP);
			dataRow.DP = GOX(dataRow.RP, dataRow.IP + dataRow.YP);
			dataRow.EP = GOX(dataRow.FP, dataRow.GP + dataRow.VP);
			if (IMX(dataRow.HP))
			{
				dataRow.MZ = dataRow.JP * dataRow.TP / dataRow.HP;
			}
			else
			{
				dataRow.MZ = 0.0;
			}
			if (IMX(dataRow.UP))
			{
				dataRow.OZ = dataRow.NP * dataRow.KZ / dataRow.UP;
			}
			else
			{
				dataRow.OZ = 0.0;
			}
			if (IMX(dataRow.RP))
			{
				dataRow.BZ = dataRow.DP * dataRow.XZ / dataRow.RP;
			}
			else
			{
				dataRow.BZ = 0.0;
			}
			if (IMX(dataRow.FP))
			{
				dataRow.HZ = dataRow.EP * dataRow.PZ / dataRow.FP;
			}
			else
			{
				dataRow.HZ = 0.0;
			}
			dataRow.UZ = GOX(dataRow.JP, dataRow.MZ);
			dataRow.SZ = GOX(dataRow.NP, dataRow.OZ);
			dataRow.RZ = GOX(dataRow.DP, dataRow.BZ);
			dataRow.FZ = GOX(dataRow.EP, dataRow.HZ);
			dataRow.S = dataRow.MZ + dataRow.OZ + dataRow.BZ + dataRow.HZ;
			dataRow.M = dataRow.UZ + dataRow.SZ + dataRow.RZ + dataRow.FZ;
			dataRow.U = dataRow.HP + dataRow.UP + dataRow.RP + dataRow.FP;
			// Z and O are sent only when Z is positive; otherwise both targets are written with
			// 0.0 rather than left as they were.
			if (dataRow.Z > 0.0)
			{
				IOX(KBH.Z(1348), KBH.Z(15103), dataRow.Z);
				IOX(KBH.Z(1348), KBH.Z(15124), dataRow.O);
			}
			else
			{
				IOX(KBH.Z(1348), KBH.Z(15103), 0.0);
				IOX(KBH.Z(1348), KBH.Z(15124), 0.0);
			}
			if (dataRow.M > 0.0)
			{
				IOX(KBH.Z(1423), KBH.Z(15145), dataRow.M);
				IOX(KBH.Z(1423), KBH.Z(15164), dataRow.U);
			}
			else
			{
				IOX(KBH.Z(1423), KBH.Z(15145), 0.0);
				IOX(KBH.Z(1423), KBH.Z(15164), 0.0);
			}
			// After the sends, FD is called on the fields FB returns for two keys, skipping any
			// key for which FB gives null.
			BXM formField = this.A.FB(KBH.Z(1423), 0);
			if (formField != null)
			{
				formField.FD();
			}
			formField = this.A.FB(KBH.Z(4894), 0);
			if (formField != null)
			{
				formField.FD();
			}
		}

		/// <summary>
		/// Does nothing while IP is set; otherwise it calls FD on the first field that
		/// CalculateT1170 refreshes.
		/// </summary>
		private void RefreshExpenseField()
		{
			if (IP)
			{
				return;
			}
			BXM formField = this.A.FB(KBH.Z(1423), 0);
			if (formField != null)
			{
				formField.FD();
			}
		}

		private void CalculateT1172()
		{
			PEO dataRow = this.A.XM.T1172.Rows[V] as PEO;
			if (dataRow == null)
			{
				return;
			}
			if (IP)
			{
				return;
			}
			// The separator defaults to KBH.Z(224) and is widened to wrap the QMX value on both
			// sides when that value is non-empty. The composed text is written to Z only when
			// KX.XM() is false.
			string separator = KBH.Z(224);
			if (QMX(KX, KBH.Z(3457)).Length != 0)
			{
				separator = KBH.Z(224) + QMX(KX, KBH.Z(3457)) + KBH.Z(224);
			}
			if (!KX.XM())
			{
				dataRow.Z = KX.V + separator + KX.T + KBH.Z(362) + KX.KX + KBH.Z(224) + KX.XX;
			}
			// B is M capped at O, R is the fixed 50000.0 less S, and Q is B capped at R. Example:
			// M 30000, O 20000 and S 40000 give B 20000, R 10000, Q 10000 and W 20000.
			dataRow.U = 50000.0;
			dataRow.B = dataRow.M;
			if (dataRow.B > dataRow.O)
			{
				dataRow.B = dataRow.O;
			}
			dataRow.R = dataRow.U - dataRow.S;
			dataRow.Q = dataRow.B;
			if (dataRow.Q > dataRow.R)
			{
				dataRow.Q = dataRow.R;
			}
			dataRow.W = dataRow.M - dataRow.Q;
			// D.BX first gets L. It is overwritten by V when LMX holds for L, and then by C when
			// PO is set, so the last assignment wins.
			dataRow.L = LOX(dataRow.W, 0.2);
			D.BX = dataRow.L;
			if (LMX(dataRow.L))
			{
				dataRow.V = LOX(dataRow.A, 0.2);
				D.BX = dataRow.V;
			}
			// N uses the same choice between L and V as D.BX above, and C is LOX of N with 0.6.
			if (PO)
			{
				if (!LMX(dataRow.L))
				{
					dataRow.N = dataRow.L;
				}
				else
				{
					dataRow.N = dataRow.V;
				}
				dataRow.C = LOX(dataRow.N, 0.6);
				D.BX = dataRow.C;
			}
		}

		/// <summary>
		/// Overload for callers that need only the qualification result; the computed age is
		/// discarded.
		/// </summary>
		private bool IsQualifyingDependant(string dependantId)
		{
			int age = 0;
			return this.IsQualifyingDependant(dependantId, out age);
		}

		/// <summary>
		/// Returns at the first non-QP row whose B equals the id, and returns false when no row
		/// matches. Age stays 0 unless RP() is false and O has exactly eight characters whose first
		/// four parse as an integer; a parse failure is swallowed and leaves 0.
		/// </summary>
		private bool IsQualifyingDependant(string dependantId, out int age)
		{
			age = 0;
			foreach (DataRow row in this.A.XM.Dependant.Rows)
			{
				XJO dependant = row as XJO;
				if (!dependant.QP())
				{
					if (dependant.B.Equals(dependantId))
					{
						if (!dependant.RP())
						{
							if (dependant.O.Length == 8)
							{
								try
								{
									age = VMH.P - Convert.ToInt32(dependant.O.Substring(0, 4));
								}
								catch (Exception)
								{
								}
							}
						}
						// Qualification does not depend on age; true when JP() holds or Q is
						// empty.
						return dependant.JP() || dependant.Q.Length == 0;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Uses the given VMH instead of this.A, with the same row matching and age rule as
		/// IsQualifyingDependant.
		/// </summary>
		public static bool IsEligibleDependant(VMH taxs, string dependantId)
		{
			foreach (DataRow row in taxs.XM.Dependant.Rows)
			{
				XJO dependant = row as XJO;
				if (!dependant.QP())
				{
					if (dependant.B.Equals(dependantId))
					{
						int age = 0;
						if (!dependant.RP())
						{
							if (dependant.O.Length == 8)
							{
								try
								{
									age = VMH.P - Convert.ToInt32(dependant.O.Substring(0, 4));
								}
								catch (Exception)
								{
								}
							}
						}
						// A row where MZ() is false and the relation is in the child-or-ward set
						// is decided here. It is eligible at age 18 or less, or, when TP() is
						// false, when L equals one of two KBH.Z values.
						if (!dependant.MZ())
						{
							if (WeSchCal.IsChildOrWardRelation(dependant.V))
							{
								if (age <= 18)
								{
									return true;
								}
								if (!dependant.TP())
								{
									if (dependant.L.Equals(KBH.Z(492)) || dependant.L.Equals(KBH.Z(489)))
									{
										return true;
									}
								}
								return false;
							}
						}
						// Other matched rows are eligible when MZ() holds or the relation lies
						// outside the IsNotSupportRelation values. Otherwise the loop continues,
						// so a later row with the same id can still match.
						if (dependant.MZ() || WeSchCal.IsNotSupportRelation(dependant.V))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Every overload funnels into the four-argument version; passing false for otherTotal
		/// selects the Q-based total.
		/// </summary>
		protected double GetDependantExpenses(string dependantId, out double youngChildAmount)
		{
			return this.GetDependantExpenses(dependantId, false, out youngChildAmount);
		}

		protected double GetDependantExpenses(string dependantId)
		{
			return this.GetDependantExpenses(dependantId, false);
		}

		/// <summary>
		/// Unlike the qualification lookup, this keeps scanning after a matched row that has no
		/// usable birth string, and returns 0 when no row yields an age.
		/// </summary>
		protected int GetDependantAge(string dependantId)
		{
			foreach (DataRow row in this.A.XM.Dependant.Rows)
			{
				XJO dependant = row as XJO;
				if (!dependant.QP())
				{
					if (dependant.B.Equals(dependantId))
					{
						if (!dependant.RP())
						{
							if (dependant.O.Length == 8)
							{
								try
								{
									return VMH.P - Convert.ToInt32(dependant.O.Substring(0, 4));
								}
								catch (Exception)
								{
								}
							}
						}
					}
				}
			}
			return 0;
		}

		protected double GetDependantExpenses(string dependantId, bool otherTotal)
		{
			double youngChildAmount;
			return this.GetDependantExpenses(dependantId, otherTotal, out youngChildAmount);
		}

		/// <summary>
		/// Only rows where E() and PX() are false count. With a null id, rows whose M is a
		/// qualifying dependant are included, and those aged 6 or less also add to
		/// youngChildAmount; with an id, M must match exactly and youngChildAmount stays 0. Each
		/// included row gets Q = GOX(B, S) and R = GOX(B, U) written back.
		/// </summary>
		protected double GetDependantExpenses(string dependantId, bool otherTotal, out double youngChildAmount)
		{
			double total = 0.0;
			double firstRowsTotal = 0.0;
			double secondTotal = 0.0;
			youngChildAmount = 0.0;
			// When KE equals KBH.Z(1256), firstRowsTotal follows the R sum through the first eight
			// rows that pass the E and PX checks, matched or not, and NM receives the R sum beyond
			// them. Example: ten matching rows with R 100 give firstRowsTotal 800 and send 200.
			bool trackRows = KE.Equals(KBH.Z(1256));
			int rowCount = 0;
			foreach (DataRow row in this.A.XM.DependExp.Rows)
			{
				PJO expense = row as PJO;
				if (expense != null)
				{
					if (!expense.E())
					{
						if (!expense.PX())
						{
							int age = 0;
							if (dependantId == null)
							{
								if (this.IsQualifyingDependant(expense.M, out age))
								{
									expense.Q = GOX(expense.B, expense.S);
									total += expense.Q;
									if (age <= 6)
									{
										youngChildAmount += expense.Q;
									}
									expense.R = GOX(expense.B, expense.U);
									secondTotal += expense.R;
								}
							}
							else if (dependantId.Equals(expense.M))
							{
								expense.Q = GOX(expense.B, expense.S);
								total += expense.Q;
								expense.R = GOX(expense.B, expense.U);
								secondTotal += expense.R;
							}
							if (rowCount++ <= 7 && trackRows)
							{
								firstRowsTotal = secondTotal;
							}
						}
					}
				}
			}
			if (trackRows)
			{
				this.A.NM(KBH.Z(15183), KBH.Z(15192), secondTotal - firstRowsTotal);
			}
			if (otherTotal)
			{
				return secondTotal;
			}
			return total;
		}

		/// <summary>
		/// True for any value outside fifteen KBH.Z values, which are the eight of
		/// IsRelativeRelation together with the seven of IsNotSupportRelation.
		/// </summary>
		private bool IsNotListedRelation(string relation)
		{
			return !(relation == KBH.Z(15199) || relation == KBH.Z(15212) || relation == KBH.Z(15221) || relation == KBH.Z(15234) || relation == KBH.Z(15243) || relation == KBH.Z(15252) || relation == KBH.Z(15263) || relation == KBH.Z(15284) || relation == KBH.Z(15303) || relation == KBH.Z(15338) || relation == KBH.Z(15373) || relation == KBH.Z(15394) || relation == KBH.Z(15417) || relation == KBH.Z(15440) || relation == KBH.Z(15461));
		}

		/// <summary>
		/// Null or empty counts as a match, as do four values that also open the IsChildRelation
		/// and IsChildOrWardRelation lists.
		/// </summary>
		protected bool IsBaseRelation(string relation)
		{
			if (string.IsNullOrEmpty(relation))
			{
				return true;
			}
			if (relation == KBH.Z(6125) || relation == KBH.Z(6142) || relation == KBH.Z(6153) || relation == KBH.Z(6160))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Twelve values, plus a null-or-empty shortcut that IsChildOrWardRelation lacks even
		/// though it adds four more values.
		/// </summary>
		public static bool IsChildRelation(string relation)
		{
			if (string.IsNullOrEmpty(relation))
			{
				return true;
			}
			return relation == KBH.Z(6125) || relation == KBH.Z(6142) || relation == KBH.Z(6153) || relation == KBH.Z(6160) || relation == KBH.Z(15478) || relation == KBH.Z(15491) || relation == KBH.Z(15502) || relation == KBH.Z(15517) || relation == KBH.Z(6169) || relation == KBH.Z(6196) || relation == KBH.Z(6221) || relation == KBH.Z(6238);
		}

		public static bool IsRelativeRelation(string relation)
		{
			if (string.IsNullOrEmpty(relation))
			{
				return true;
			}
			return relation == KBH.Z(15199) || relation == KBH.Z(15212) || relation == KBH.Z(15221) || relation == KBH.Z(15234) || relation == KBH.Z(15373) || relation == KBH.Z(15394) || relation == KBH.Z(15417) || relation == KBH.Z(15440);
		}

		/// <summary>
		/// True for anything outside seven values, which are disjoint from the eight in
		/// IsRelativeRelation.
		/// </summary>
		private static bool IsNotSupportRelation(string relation)
		{
			return !(relation == KBH.Z(15243) || relation == KBH.Z(15252) || relation == KBH.Z(15263) || relation == KBH.Z(15284) || relation == KBH.Z(15303) || relation == KBH.Z(15338) || relation == KBH.Z(15461));
		}

		public static bool IsChildOrWardRelation(string relation)
		{
			return relation == KBH.Z(6125) || relation == KBH.Z(6142) || relation == KBH.Z(6153) || relation == KBH.Z(6160) || relation == KBH.Z(15478) || relation == KBH.Z(15491) || relation == KBH.Z(15502) || relation == KBH.Z(15517) || relation == KBH.Z(6169) || relation == KBH.Z(6196) || relation == KBH.Z(6221) || relation == KBH.Z(6238) || relation == KBH.Z(15528) || relation == KBH.Z(15539) || relation == KBH.Z(15552) || relation == KBH.Z(15563);
		}

		/// <summary>
		/// Compares KX.WX against the same pair of KBH.Z values that IsEligibleDependant compares L
		/// against.
		/// </summary>
		public bool IsCoupleFiling
		{
			get
			{
				return this.A.JP || KX.WX.Equals(KBH.Z(489)) || KX.WX.Equals(KBH.Z(492));
			}
		}

		private void CalculateT778()
		{
			SXB childCare = this.A.XM.UserT778.Rows[V] as SXB;
			if (childCare == null)
			{
				return;
			}
			bool exceptionApplied = false;
			// The comparison total starts from CUX and, for a joint filer, adds two UserNetIncome
			// values read through VUX. A tie is settled by whether KX.P exceeds KX.AX.
			double earnedTotal = N.PP + N.C + N.XP;
			double compareTotal = CUX;
			if (this.A.JP)
			{
				compareTotal += VUX.FO(VUX.XM.UserNetIncome, KBH.Z(6042));
				compareTotal += VUX.FO(VUX.XM.UserNetIncome, KBH.Z(6057));
			}
			bool isLowerIncome = false;
			if (compareTotal < earnedTotal)
			{
				isLowerIncome = true;
			}
			else if (compareTotal == earnedTotal)
			{
				if (KX.P > KX.AX)
				{
					isLowerIncome = true;
				}
			}
			// isLowerIncome is cleared again when LX.OH() is false and LX.GX starts with
			// KBH.Z(1009).
			if (isLowerIncome)
			{
				if (!LX.OH())
				{
					if (LX.GX.StartsWith(KBH.Z(1009)))
					{
						isLowerIncome = false;
					}
				}
			}
			childCare.ZP = earnedTotal;
			// True when EOX holds for any of six keys on this row; the spouse row is tested on the
			// same six keys below.
			bool hasExceptionCase = EOX(childCare, KBH.Z(15574)) || EOX(childCare, KBH.Z(15579)) || EOX(childCare, KBH.Z(15584)) || EOX(childCare, KBH.Z(15589)) || EOX(childCare, KBH.Z(15594)) || EOX(childCare, KBH.Z(15599));
			WB = !isLowerIncome;
			childCare.O = 0.0;
			// Every expense row has Q reset before totals are built. A row where IX() is false and
			// L exceeds 52 has L cleared and a message raised through A.WB.
			foreach (DataRow row in this.A.XM.DependExp.Rows)
			{
				PJO expense = row as PJO;
				if (!expense.IX())
				{
					if (expense.L > 52)
					{
						expense.L = 0;
						this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), KBH.Z(15604));
					}
				}
				expense.Q = 0.0;
			}
			// For a lower-income couple filing with no exception key and A.KM clear, every column
			// whose name starts with KBH.Z(8070), apart from two, is reset. The LX totals and the
			// counts are then zeroed, and PX is sent.
			if (this.IsCoupleFiling && isLowerIncome && !hasExceptionCase && !this.A.KM)
			{
				exceptionApplied = true;
				foreach (DataColumn column in this.A.XM.UserT778.Columns)
				{
					// The length check keeps Substring(0, 4) from throwing on short column names.
					if (column.ColumnName.Length >= 4)
					{
						if (column.ColumnName.Substring(0, 4).Equals(KBH.Z(8070)))
						{
							if (!column.ColumnName.Equals(KBH.Z(12851)))
							{
								if (!column.ColumnName.Equals(KBH.Z(15609)))
								{
									if (childCare[column.ColumnName].GetType().Equals(KBH.Z(15626)))
									{
										childCare[column.ColumnName] = "";
									}
									else
									{
										childCare[column.ColumnName] = 0;
									}
								}
							}
						}
					}
				}
				LX.Z = LX.XX = LX.KX = 0.0;
				childCare.S = childCare.L = childCare.Q = 0;
				IOX(KBH.Z(6015), KBH.Z(6042), childCare.PX);
			}
			else
			{
				// Otherwise each dependant that passes the RP() and QP() checks and has a birth
				// string is counted into one of three buckets, carrying its own expense total.
				childCare.S = childCare.L = childCare.Q = 0;
				try
				{
					LX.Z = LX.XX = LX.KX = 0.0;
					// The try wraps the whole loop, so a birth string that fails to parse ends
					// counting for all remaining dependants and keeps the counts gathered so far.
					foreach (DataRow row in this.A.XM.Dependant.Rows)
					{
						XJO dependant = row as XJO;
						if (row != null)
						{
							if (!dependant.RP())
							{
								if (!dependant.QP())
								{
									string birthDate = dependant.O;
									double expenses = this.GetDependantExpenses(dependant.B);
									if (birthDate.Length != 0)
									{
										int birthYear = Convert.ToInt32(birthDate.Substring(0, 4));
										int age = VMH.P - birthYear;
										if (birthYear <= VMH.P && !dependant.TP())
										{
											// A dependant born no later than VMH.P, with TP()
											// false and L equal to KBH.Z(492), goes to the Q
											// bucket when MZ() holds or the relation is unlisted,
											// and is skipped otherwise. In either case it never
											// reaches the age buckets.
											if (dependant.L.Equals(KBH.Z(492)))
											{
												if (!dependant.MZ() && !this.IsNotListedRelation(dependant.V))
												{
													continue;
												}
												childCare.Q += 1;
												LX.XX += expenses;
												continue;
											}
										}
										// Dependants aged 6 or less go to S. Ages 7 to 16, or up
										// to 17 when TP() is false and L equals KBH.Z(489), go to
										// L only when MZ() holds or the relation is unlisted.
										if (age <= 6)
										{
											childCare.S += 1;
											LX.Z += expenses;
										}
										else if (age <= 16 && age > 6 || age <= 17 && !dependant.TP() && dependant.L.Equals(KBH.Z(489)))
										{
											if (dependant.MZ() || this.IsNotListedRelation(dependant.V))
											{
												childCare.L += 1;
												LX.KX += expenses;
											}
										}
									}
								}
							}
						}
					}
				}
				catch (Exception)
				{
				}
				double youngChildAmount = 0.0;
				// The null-id call totals every qualifying expense into U, N and O, and B gets the
				// part for dependants aged 6 or less.
				childCare.U = childCare.N = childCare.O = this.GetDependantExpenses(null, out youngChildAmount);
				childCare.B = youngChildAmount;
				if (KE.Equals(KBH.Z(1256)))
				{
					this.A.NM(KBH.Z(15183), KBH.Z(15653), childCare.N);
				}
				// When LMX holds for the total, the counts are zeroed, so the per-head limit
				// becomes 0.
				if (LMX(childCare.O))
				{
					childCare.S = 0;
					childCare.Q = 0;
					childCare.L = 0;
				}
				// KX is the smallest of V, N and two thirds of C. Example: S 1, L 1, N 10000 and C
				// 15000 give V 13000, T 10000 and KX 10000.
				childCare.R = childCare.S * 8000.0;
				childCare.W = childCare.Q * 11000.0;
				childCare.A = childCare.L * 5000.0;
				childCare.V = childCare.R + childCare.A + childCare.W;
				childCare.D = GWX;
				childCare.C = childCare.D + childCare.E;
				childCare.T = childCare.C * 2.0 / 3.0;
				double limit = childCare.V;
				if (limit > childCare.N)
				{
					limit = childCare.N;
				}
				if (limit > childCare.T)
				{
					limit = childCare.T;
				}
				childCare.KX = limit;
				// XX is reassigned only for a joint filer who is not the lower earner: it takes
				// the spouse's UserNetIncome value when the spouse row has an exception key, else
				// 0. In other cases XX keeps its existing value.
				if (this.A.JP && !isLowerIncome)
				{
					SXB spouseChildCare = this.A.DP.XM.UserT778.Rows[V] as SXB;
					bool spouseExceptionCase = EOX(spouseChildCare, KBH.Z(15574)) || EOX(spouseChildCare, KBH.Z(15579)) || EOX(spouseChildCare, KBH.Z(15584)) || EOX(spouseChildCare, KBH.Z(15589)) || EOX(spouseChildCare, KBH.Z(15594)) || EOX(spouseChildCare, KBH.Z(15599));
					if (spouseExceptionCase)
					{
						childCare.XX = VUX.FO(VUX.XM.UserNetIncome, KBH.Z(6042));
					}
					else
					{
						childCare.XX = 0.0;
					}
				}
				// PX is KX less XX, not below 0, and is sent before the exception check, which may
				// send a different amount.
				limit = childCare.KX - childCare.XX;
				childCare.PX = limit < 0.0 ? 0.0 : limit;
				IOX(KBH.Z(6015), KBH.Z(6042), childCare.PX);
				// With an exception key, PX and XX are cleared and VX, the smaller of KX and GX +
				// AX, is sent instead. GX and AX scale IX and LX by WX depending on which keys are
				// set.
				if (hasExceptionCase)
				{
					childCare.PX = 0.0;
					childCare.XX = 0.0;
					exceptionApplied = true;
					childCare.QX = childCare.V;
					childCare.WX = LOX(childCare.QX, 0.025);
					if (EOX(childCare, KBH.Z(15574)))
					{
						childCare.GX = childCare.IX * childCare.WX;
					}
					else
					{
						childCare.GX = 0.0;
					}
					if (EOX(childCare, KBH.Z(15579)) || EOX(childCare, KBH.Z(15584)) || EOX(childCare, KBH.Z(15589)) || EOX(childCare, KBH.Z(15594)) || EOX(childCare, KBH.Z(15599)))
					{
						childCare.AX = childCare.LX * childCare.WX;
					}
					else
					{
						childCare.AX = 0.0;
					}
					childCare.YX = childCare.GX + childCare.AX;
					childCare.VX = childCare.KX < childCare.YX ? childCare.KX : childCare.YX;
					IOX(KBH.Z(6015), KBH.Z(6042), childCare.VX);
				}
				else
				{
					childCare.QX = childCare.WX = 0.0;
				}
			}
			KFX();
			// This block runs only when YMX holds for T and KX and IMX holds for the
			// UserSchedule11 value. BP is KP capped by XP, PP, MP and, in the exception case, OP,
			// and UP is sent last.
			if (YMX(childCare.T, childCare.KX))
			{
				if (IMX(FMX(this.A.XM.UserSchedule11, KBH.Z(3713))))
				{
					childCare.NX = LOX(childCare.V, 0.025);
					childCare.CX = childCare.DX * childCare.NX;
					childCare.EX = childCare.TX * childCare.NX;
					childCare.KP = childCare.CX + childCare.EX;
					if (exceptionApplied)
					{
						childCare.XP = GOX(childCare.V, childCare.VX);
						childCare.PP = GOX(childCare.N, childCare.VX);
					}
					else
					{
						childCare.XP = GOX(childCare.V, childCare.PX);
						childCare.PP = GOX(childCare.N, childCare.PX);
					}
					childCare.MP = LOX(childCare.ZP, 0.6666666666666666);
					if (exceptionApplied)
					{
						childCare.OP = GOX(childCare.YX, childCare.T);
					}
					else
					{
						childCare.OP = 0.0;
					}
					childCare.BP = childCare.KP;
					if (childCare.BP > childCare.XP)
					{
						childCare.BP = childCare.XP;
					}
					if (childCare.BP > childCare.PP)
					{
						childCare.BP = childCare.PP;
					}
					if (childCare.BP > childCare.MP)
					{
						childCare.BP = childCare.MP;
					}
					if (exceptionApplied && childCare.BP > childCare.OP)
					{
						childCare.BP = childCare.OP;
					}
					if (exceptionApplied)
					{
						childCare.HP = childCare.VX;
					}
					else
					{
						childCare.HP = childCare.PX;
					}
					childCare.UP = childCare.BP + childCare.HP;
					IOX(KBH.Z(6015), KBH.Z(6042), childCare.UP);
				}
			}
		}
	}
}
