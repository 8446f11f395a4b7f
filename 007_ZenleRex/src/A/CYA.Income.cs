/*
 * Computes income line totals and the per-return income record from slip tables held on Z.PA,
 * writing intermediate values back into rows and shared fields. EO(bool) drives the work: it fills
 * the income row, calling VSY (which calls TKY), ASY (which uses ISY and the YSY, CSY and FSY
 * properties) and HKY (which calls OKY), then sums the row into income.XC. When complete is true
 * it goes on to the DKY passes and the ZY credit fields. WSY is a separate per-dependant credit
 * calculation that shares the SW field. LSY and PSY are read-only checks over schedule and
 * identity data.
 */
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System;
using System.Collections;
using System.Data;

namespace A
{
	public abstract partial class CYA : UFL
	{
		/// <summary>
		/// Sums the listed boxes over every UserT4A row. It keeps the first row apart from the
		/// rest, because only the first row's total gets the adjustments after the loop. Side
		/// effects land on RRSPLimit row 0: M gets the first slip's UY, D the adjusted Line104
		/// amount and T the adjusted Line107 amount.
		/// </summary>
		private double TKY()
		{
			WTV rrspLimit = Z.PA.RRSPLimit.Rows[0] as WTV;
			double amount = 0.0;
			double firstSlipTotal = 0.0;
			double otherSlipsTotal = 0.0;
			DataTable t4aTable = Z.PA.UserT4A;
			if (t4aTable != null)
			{
				try
				{
					// The null check covers only the loop; the code after the loop reads
					// Z.PA.UserT4A again without a check.
					for (int i = 0; i < t4aTable.Rows.Count; i++)
					{
						TIW slip = Z.PA.UserT4A.Rows[i] as TIW;
						if (slip != null)
						{
							if (i == 0)
							{
								firstSlipTotal += slip.E;
								firstSlipTotal += slip.PY;
								firstSlipTotal += slip.KY;
								firstSlipTotal += slip.SY;
								firstSlipTotal += slip.QY;
								firstSlipTotal += slip.BY;
								// The first slip's UY is kept in amount so that it can be stored
								// in rrspLimit.M below, before amount is reused.
								amount = slip.UY;
								firstSlipTotal += amount;
								firstSlipTotal += slip.XY;
								firstSlipTotal += slip.RY;
							}
							else
							{
								otherSlipsTotal += slip.E;
								otherSlipsTotal += slip.PY;
								otherSlipsTotal += slip.KY;
								otherSlipsTotal += slip.SY;
								otherSlipsTotal += slip.QY;
								otherSlipsTotal += slip.BY;
								otherSlipsTotal += slip.UY;
								otherSlipsTotal += slip.XY;
								otherSlipsTotal += slip.RY;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}
			rrspLimit.M = amount;
			amount = SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line104Column);
			firstSlipTotal -= amount;
			firstSlipTotal -= SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line107Column);
			RVY(Z.PA.UserT1Line104, Z.PA.UserT1Line104.Line02Column, firstSlipTotal + otherSlipsTotal);
			amount = ZVY(amount, BAY(Z.PA.UserT1Line104, Z.PA.UserT1Line104.GrantExpColumn));
			firstSlipTotal += amount;
			rrspLimit.D = amount;
			amount = SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line107Column);
			amount = ZVY(amount, BAY(Z.PA.UserT1Line104, Z.PA.UserT1Line104.WLPPExpColumn));
			rrspLimit.T = amount;
			firstSlipTotal += amount;
			return firstSlipTotal + otherSlipsTotal;
		}

		/// <summary>
		/// Builds two results. YY.GY gets the Line105 total after the W and L steps. The return
		/// value is the line-130 total: UserT4A, T4, T4ARCA, T3 and UserT4RIF amounts plus the
		/// L130Items, with parts also stored in line130.V, W and P.
		/// </summary>
		private double HKY()
		{
			double total = 0.0;
			double amount = 0.0;
			QIW schedule11 = Z.PA.UserSchedule11.Rows[N] as QIW;
			DIW line130 = Z.PA.UserT1Line130.Rows[N] as DIW;
			XHV line13010 = Z.PA.T1Line13010.Rows[N] as XHV;

			line13010.V = SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line105Column);
			total = line13010.V;
			// W defaults to 500.0 and is replaced by V only when schedule11 D or U is nonzero.
			line13010.W = 500.0;
			if (schedule11.D != 0 || schedule11.U != 0)
			{
				line13010.W = line13010.V;
			}
			total = ZVY(total, line13010.W);
			// L is capped at the running total unless Z.WA is set; when Z.WA is set, the stored L
			// is left as entered.
			if (line13010.L > total && !Z.WA)
			{
				line13010.L = total;
			}
			total = ZVY(total, line13010.L);
			total += line13010.P;
			YY.GY = total;

			total = 0.0;
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line18Column);

			// JKY decides whether Line24 and Line133 count. The same test gates the two UserT4RIF
			// boxes below.
			if (!JKY())
			{
				total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line24Column);
				total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line133Column);
			}

			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line26Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line27Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line30Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line40Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line42Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line106Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line109Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line117Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line123Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line125Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line129Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line130Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line134Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line150Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line154Column);
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line28Column);

			total += SVY(Z.PA.T4, Z.PA.T4.Line66Column);
			total += SVY(Z.PA.T4, Z.PA.T4.Line67Column);

			total += SVY(Z.PA.T4ARCA, Z.PA.T4ARCA.Line14Column);
			total += SVY(Z.PA.T4ARCA, Z.PA.T4ARCA.Line16Column);
			total += SVY(Z.PA.T4ARCA, Z.PA.T4ARCA.Line18Column);
			total += SVY(Z.PA.T4ARCA, Z.PA.T4ARCA.Line20Column);

			line130.V = total;
			amount = PAY(Z.PA.UserT3.Line22Column);
			double capitalGains = PAY(Z.PA.UserT3.Line26Column);
			capitalGains -= PAY(Z.PA.UserT3.Line31Column);

			// The T3 amount is floored at zero. For example, Line26 = 1000 and Line31 = 1500 give
			// -500, which becomes 0, so W is Line22 alone.
			if (capitalGains < 0.0)
			{
				capitalGains = 0.0;
			}

			amount += capitalGains;

			line130.W = amount;

			total += amount;
			// OKY refreshes ZY.XC and ZY.ZC at this point. It does not change total.
			OKY();
			amount = SVY(Z.PA.UserT4RIF, Z.PA.UserT4RIF.Line18Column);

			if (!JKY())
			{
				amount += SVY(Z.PA.UserT4RIF, Z.PA.UserT4RIF.Line16Column);
				amount += SVY(Z.PA.UserT4RIF, Z.PA.UserT4RIF.Line20Column);
			}

			amount += SVY(Z.PA.UserT4RIF, Z.PA.UserT4RIF.Line22Column);
			RVY(Z.PA.UserT1Line130, Z.PA.UserT1Line130.Line03Column, amount);
			total += amount;

			bool flag = false;
			// The flag is true when L6811 passes RAY, or else when L6810 does. HBY runs only after
			// line130.P has been stored.
			amount = BAY(Z.PA.UserT1Line130, Z.PA.UserT1Line130.L6811Column);

			if (RAY(amount))
			{
				flag = true;
			}
			else
			{
				amount = BAY(Z.PA.UserT1Line130, Z.PA.UserT1Line130.L6810Column);
				flag = RAY(amount);
			}

			amount = UVY(Z.PA.L130Items);
			line130.P = amount;

			total += amount;

			if (flag)
			{
				HBY();
			}

			return total;
		}

		/// <summary>
		/// Rebuilds ZY.XC from scratch. A UserT4A row counts only when its Q passes RAY, and it
		/// adds its box sum only if that sum also passes RAY. UserT4RIF rows are handled the same
		/// way, keyed on R and adding B. ZC then adds the existing ZY.RC, which this method does
		/// not set.
		/// </summary>
		private void OKY()
		{
			ZY.XC = 0.0;
			IEnumerator enumerator = Z.PA.UserT4A.Rows.GetEnumerator();
			TIW slip;
			while (enumerator.MoveNext())
			{
				slip = (TIW)enumerator.Current;
				if (slip != null && RAY(slip.Q))
				{
					double amount = slip.K + slip.N + slip.E + slip.S + slip.D + slip.FY + slip.AY + slip.SY + slip.QY + slip.BY + slip.UY + slip.XY + slip.RY;
					if (RAY(amount))
					{
						ZY.XC += amount;
					}
				}
			}
			enumerator = Z.PA.UserT4RIF.Rows.GetEnumerator();
			while (enumerator.MoveNext())
			{
				FYW rifSlip = (FYW)enumerator.Current;
				if (rifSlip != null && RAY(rifSlip.R))
				{
					double amount = rifSlip.B;
					if (RAY(amount))
					{
						ZY.XC += amount;
					}
				}
			}
			ZY.ZC = ZY.XC + ZY.RC;
		}

		/// <summary>
		/// Adds each UserT4A slip's Q when P passes RAY. When includeOtherBoxes is true, a slip
		/// also qualifies through B or VY.
		/// </summary>
		private double ISY(bool includeOtherBoxes)
		{
			double total = 0.0;
			IEnumerator enumerator = Z.PA.UserT4A.Rows.GetEnumerator();
			while (enumerator.MoveNext())
			{
				TIW slip = (TIW)enumerator.Current;
				if (slip != null && (RAY(slip.P) || (includeOtherBoxes && RAY(slip.B)) || (includeOtherBoxes && RAY(slip.VY))))
				{
					total += slip.Q;
				}
			}
			return total;
		}

		/// <summary>
		/// Sums R over UserT4RIF rows whose P or S passes RAY.
		/// </summary>
		private double YSY
		{
			get
			{
				double total = 0.0;
				IEnumerator enumerator = Z.PA.UserT4RIF.Rows.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FYW rifSlip = (FYW)enumerator.Current;
					if (rifSlip != null && (RAY(rifSlip.P) || RAY(rifSlip.S)))
					{
						total += rifSlip.R;
					}
				}
				return total;
			}
		}

		/// <summary>
		/// Sums D over UserT4RSP rows whose P passes RAY.
		/// </summary>
		private double CSY
		{
			get
			{
				double total = 0.0;
				IEnumerator enumerator = Z.PA.UserT4RSP.Rows.GetEnumerator();
				while (enumerator.MoveNext())
				{
					AYW rspSlip = (AYW)enumerator.Current;
					if (rspSlip != null && RAY(rspSlip.P))
					{
						total += rspSlip.D;
					}
				}
				return total;
			}
		}

		/// <summary>
		/// Sums R over T4ARCA rows whose Q passes RAY.
		/// </summary>
		private double FSY
		{
			get
			{
				double total = 0.0;
				IEnumerator enumerator = Z.PA.T4ARCA.Rows.GetEnumerator();
				while (enumerator.MoveNext())
				{
					LOV rcaSlip = (LOV)enumerator.Current;
					if (rcaSlip != null && RAY(rcaSlip.Q))
					{
						total += rcaSlip.R;
					}
				}
				return total;
			}
		}

		/// <summary>
		/// Returns the line-115 total and also accumulates VW and sets WW. Both are reset here, so
		/// every call recomputes them from zero.
		/// </summary>
		private double ASY()
		{
			double total = 0.0;
			double amount = 0.0;
			VW = 0.0;
			WW = 0.0;
			// canSplit requires the LSplit column to be set and the LSp column not to be set. Only
			// then can VW gain amounts.
			bool canSplit = OVY(Z.PA.T1032, Z.PA.T1032.LSplitColumn) && !OVY(Z.PA.T1032, Z.PA.T1032.LSpColumn);
			bool flag = JKY();
			total += SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line16Column);
			total += SVY(Z.PA.UserT4A, JVL.V(3122));
			total += SVY(Z.PA.UserT4A, JVL.V(13536));
			if (flag)
			{
				total += SVY(Z.PA.UserT4A, JVL.V(3109));
				total += SVY(Z.PA.UserT4A, JVL.V(13555));
			}
			RVY(Z.PA.UserT1Line115, Z.PA.UserT1Line115.Line01Column, total);
			// ISY receives the JKY flag, so the B and VY boxes count toward VW only when JKY is
			// true.
			if (canSplit && RAY(total))
			{
				VW += ISY(flag);
			}
			amount = PAY(JVL.V(13570));
			RVY(JVL.V(5729), JVL.V(13583), amount);
			total += amount;
			double trustAmount = QAY(JVL.V(13596));
			if (flag)
			{
				amount = SVY(Z.PA.UserT4RIF, JVL.V(3726));
				amount += SVY(Z.PA.UserT4RIF, JVL.V(4182));
				RVY(JVL.V(5729), JVL.V(13613), amount);
				total += amount;
				if (canSplit && RAY(amount))
				{
					VW += YSY;
				}
				trustAmount += QAY(JVL.V(4766));
				total += trustAmount;
				RVY(JVL.V(5729), JVL.V(7616), trustAmount);
			}
			else
			{
				RVY(JVL.V(5729), JVL.V(13613), 0.0);
				total += trustAmount;
				RVY(JVL.V(5729), JVL.V(7616), trustAmount);
			}
			total += BAY(Z.PA.UserT1Line115, JVL.V(4641));
			total += BAY(Z.PA.UserT1Line115, JVL.V(13363));
			total += BAY(Z.PA.UserT1Line115, JVL.V(13626));
			total += BAY(Z.PA.UserT1Line115, JVL.V(5756));
			if (canSplit)
			{
				// WW is only assigned, never added to, and only when VAY() is at least 65.
				// Otherwise it stays 0.0 from the reset above. VW is written to the column
				// whenever canSplit holds, even when it is 0.
				if (VAY() >= 65)
				{
					VW += CSY;
					WW = FSY;
				}
				RVY(JVL.V(4481), JVL.V(13639), VW);
			}
			return total;
		}

		/// <summary>
		/// TKY runs first and writes the RRSPLimit fields. S, P and K on row 0 are then
		/// overwritten. Q and B are added as they already stand, because this method does not set
		/// them.
		/// </summary>
		private double VSY()
		{
			GIW line104 = Z.PA.UserT1Line104.Rows[0] as GIW;
			double amount = 0.0;
			double total = TKY();
			amount = UVY(Z.PA.L104Items);
			line104.S = amount;
			total += amount;
			amount = SVY(Z.PA.UserT4PS, JVL.V(13654));
			line104.P = amount;
			total += amount;
			amount = QAY(JVL.V(13667));
			line104.K = amount;
			return total + amount + line104.Q + line104.B;
		}

		/// <summary>
		/// Does nothing while VL is set; otherwise it runs the full recalculation.
		/// </summary>
		private void EO()
		{
			if (VL)
			{
				return;
			}
			EO(true);
		}

		/// <summary>
		/// Most of the income row is refilled only when EC is false; KC, the withheld total, the YY
		/// figures and the credit sum run on every call. Order matters here. VSY, ASY and HKY set
		/// shared fields before later steps read them, and income.N must be set before it is copied
		/// to the spouse record.
		/// </summary>
		protected virtual void EO(bool complete)
		{
			VIW income = Z.PA.UserIncome.Rows[N] as VIW;
			XIW schedule4 = Z.PA.UserSchedule4.Rows[N] as XIW;
			AHV t1212 = Z.PA.T1212.Rows[N] as AHV;
			if (!EC)
			{
				VXY();
				ABY();
				income.L = SVY(Z.PA.T4, JVL.V(4686)) + t1212.K - SVY(Z.PA.UserT1Line104, JVL.V(13626));
				income.P = SVY(Z.PA.T4, JVL.V(5900));
				// When either D.XC or D.ZC is positive, P is folded into L and then cleared, so
				// the amount counts only once in the credit sum.
				if (D.XC > 0.0 || D.ZC > 0.0)
				{
					income.L += income.P;
					income.P = 0.0;
				}
				income.L = ZVY(income.L, income.S);
				income.K = SVY(Z.PA.T4, JVL.V(6259));
				income.Q = VSY();
				income.B = SVY(Z.PA.UserT4AOAS, JVL.V(4753));
				income.SC = SVY(Z.PA.UserT4AOAS, JVL.V(4275));
				if (income.SC < 0.0)
				{
					income.SC = 0.0;
				}
				income.U = SVY(Z.PA.UserT4AP, JVL.V(4182));
				income.Z = ASY();
				income.RC = SVY(Z.PA.UserT4AP, JVL.V(3726));
				income.D = ZVY(SVY(Z.PA.UserT4E, JVL.V(4686)), SVY(Z.PA.UserT4E, JVL.V(4753)));
				income.M = SVY(Z.PA.UserT4E, JVL.V(4740));
				income.O = income.M + income.T;
				DSY();
				income.IY = schedule4.D;
				income.FY = schedule4.LY;
				income.AY = SVY(Z.PA.T5013, JVL.V(7629));
				income.VY = SVY(Z.PA.UserT4A, JVL.V(5046));
				WQY();
				income.QY = SVY(Z.PA.UserT4RSP, JVL.V(3726));
				income.QY += SVY(Z.PA.UserT4RSP, JVL.V(4753));
				income.QY += SVY(Z.PA.UserT4RSP, JVL.V(7603));
				income.QY += SVY(Z.PA.UserT4RSP, JVL.V(3678));
				income.QY += SVY(Z.PA.UserT4RSP, JVL.V(4182));
				income.QY += SVY(Z.PA.UserT4RSP, JVL.V(7629));
				income.QY += SVY(Z.PA.UserT4RSP, JVL.V(6346));
				income.SY = income.QY + income.BY + income.UY + income.XY;
				income.NY = HKY();
				double electedAmount = SVY(Z.PA.UserT4AP, JVL.V(4753));
				// A positive elected amount goes into line130.V and NY, and is applied to U
				// through ZVY, only when PSY is false.
				if (electedAmount > 0.0)
				{
					if (!PSY)
					{
						(Z.PA.UserT1Line130.Rows[N] as DIW).V += electedAmount;
						income.NY += electedAmount;
						income.U = ZVY(income.U, electedAmount);
					}
				}
				income.WC = 0.0;
				LW = 0.0;
				DataTable t5007 = Z.PA.UserT5007;
				if (t5007 != null)
				{
					for (int i = 0; i < t5007.Rows.Count; i++)
					{
						DataRow row = t5007.Rows[i];
						try
						{
							// T5007 amounts go to income.WC when the row's flag column is not set
							// and to LW when it is. Both are reset just above so that rows are not
							// counted twice.
							if (!row.IsNull(t5007.Columns[JVL.V(5463)]))
							{
								if (!OVY(row, JVL.V(13684)))
								{
									income.WC += (double)row[JVL.V(5463)];
								}
								else
								{
									LW += (double)row[JVL.V(5463)];
								}
							}
						}
						catch (Exception)
						{
						}
					}
				}
			}
			KW = E.FC;
			double repayment = SVY(Z.PA.UserT5007, JVL.V(4230));
			// Without Z.OC, KC is just this return's repayment. With it, the side with the larger
			// margin takes both repayments. For example, ownMargin 3000 against spouseMargin 1000
			// gives KC = repayment + spouseRepayment. A smaller ownMargin gives 0, and equal
			// margins keep only this return's repayment.
			if (!Z.OC)
			{
				income.KC = repayment;
			}
			else
			{
				double spouseRepayment = EPY.KW(EPY.PA.UserT5007, JVL.V(4230));
				if (RAY(repayment) || RAY(spouseRepayment))
				{
					double spouseNetIncome = ZVY(EPY.JV(EPY.PA.UserNetIncome, JVL.V(6042)), EPY.JV(EPY.PA.UserNetIncome, JVL.V(6057))) + EPY.JV(EPY.PA.UserIncome, JVL.V(6000));
					double adjustedIncome = ZVY(E.D, E.CC) + income.KC;
					double ownMargin = E.FC - adjustedIncome;
					double spouseMargin = MPY - spouseNetIncome;
					if (ownMargin > spouseMargin)
					{
						income.KC = repayment + spouseRepayment;
					}
					else if (ownMargin < spouseMargin)
					{
						income.KC = 0.0;
					}
					else
					{
						income.KC = repayment;
					}
				}
				else
				{
					income.KC = 0.0;
				}
			}
			MAL form = Z.EW(JVL.V(1423), 0) as MAL;
			if (form != null)
			{
				form.MT(true);
				HBY();
			}
			if (!EC)
			{
				income.N = SVY(Z.PA.RC62, JVL.V(5463));
				if (RAY(income.N))
				{
					if (RAY(IY.TY))
					{
						Z.NW(KKW.V, SKW.UCCBError);
						// Z.HA is forced true around the correction and then put back to its
						// earlier value.
						bool previousState = Z.HA;
						Z.HA = true;
						if (!EAY(income.N, 0.0))
						{
							income.N = 0.0;
						}
						RVY(JVL.V(13695), JVL.V(5463), 0.0);
						Z.HA = previousState;
					}
				}
				if (Z.OC)
				{
					EPY.AV(EPY.PA.UserInfo, JVL.V(13704), income.N);
					EPY.AV(EPY.PA.UserInfo, JVL.V(13725), E.E);
					EPY.AV(EPY.PA.UserInfo, JVL.V(13746), E.MY);
					EPY.AV(EPY.PA.UserInfo, JVL.V(13769), YY.VY);
				}
				income.E = ZVY(income.N, income.YY);
			}
			double withheld = 0.0;
			withheld += income.WC;
			withheld += income.KC;
			withheld += income.SC;
			UTV t1032 = Z.PA.T1032.Rows[N] as UTV;
			if (!t1032.SF())
			{
				if (OVY(t1032.Z))
				{
					PBY();
				}
			}
			YY.HY = SVY(Z.PA.T2042P2, JVL.V(13792)) + (VM ? XAY(Z.PA.T1163P1, JVL.V(13792)) : 0.0) + YY.BF;
			if (YY.HY < 0.0)
			{
				if (OVY(YY, JVL.V(13807)))
				{
					// The loss is capped at 32500 first. allowedLoss is 2500 plus half of
					// ZVY(loss, 2500). HY is raised to -allowedLoss only when the capped loss
					// exceeds allowedLoss.
					double loss = -YY.HY;
					if (loss > 32500.0)
					{
						loss = 32500.0;
					}
					double allowedLoss = 2500.0 + ZVY(loss, 2500.0) * 0.5;
					if (loss > allowedLoss)
					{
						YY.HY = -allowedLoss;
					}
					YY.YC = -(SVY(Z.PA.T2042P2, JVL.V(13818)) + (VM ? XAY(Z.PA.T1163P1, JVL.V(13818)) : 0.0) + YY.BF);
					if (YY.YC < 0.0)
					{
						YY.YC = 0.0;
					}
				}
			}
			if (ZAY(YY.OC) && GAY(YY.HY))
			{
				YY.OY = 1.0;
			}
			else
			{
				YY.OY = YY.HY;
			}
			double totalCredits = 0.0;
			totalCredits += income.L;
			totalCredits += income.Q;
			totalCredits += income.B;
			totalCredits += income.U;
			totalCredits += income.Z;
			totalCredits += income.R;
			totalCredits += income.E;
			totalCredits += income.D;
			totalCredits += income.IY;
			totalCredits += income.FY;
			totalCredits += income.AY;
			totalCredits += income.VY;
			totalCredits += income.WY;
			totalCredits += income.PY;
			totalCredits += income.KY;
			totalCredits += income.SY;
			totalCredits += income.NY;
			totalCredits += income.GY;
			totalCredits += income.RY;
			totalCredits += income.DY;
			totalCredits += income.MY;
			totalCredits += income.HY;
			totalCredits += income.FC;
			totalCredits += withheld;
			income.AA = income.RY + income.DY + income.MY + income.HY + income.FC;
			income.UC = withheld;
			// GKY runs only when the new credit total differs from the stored XC according to EAY,
			// so a repeat call with unchanged input does not trigger it.
			if (!EAY(income.XC, totalCredits))
			{
				GKY();
			}
			income.XC = totalCredits;
			// With complete false, the method stops here, before NUY, the DKY passes and the ZY
			// credit fields.
			if (!complete)
			{
				return;
			}
			NUY();
			double previousValue = E.XY;
			// DKY(false) is repeated when E.XY changes across the first pass, so that the second
			// pass sees the settled value.
			if (Z.PA.DependExp.Rows.Count > 0)
			{
				DKY(true);
			}
			DKY(false);
			if (!EAY(previousValue, E.XY))
			{
				DKY(false);
			}
			double foreignCredit = SVY(Z.PA.T4, JVL.V(13829));
			// The int cast drops any fraction before the RAY test. If the test passes, the value
			// is discarded and rebuilt row by row from the credit table rows that match.
			double otherCredit = (int)SVY(Z.PA.T4, JVL.V(1228));
			if (RAY(otherCredit))
			{
				otherCredit = 0.0;
				DataTable creditTable = Z.BA(JVL.V(1223));
				for (int j = 0; creditTable != null && j < creditTable.Rows.Count; j++)
				{
					try
					{
						if (!creditTable.Rows[j].IsNull(creditTable.Columns[JVL.V(4949)]) && creditTable.Rows[j][JVL.V(4949)].ToString().Equals(JVL.V(357)))
						{
							otherCredit += BAY(Z.PA.T4, JVL.V(1228), j);
						}
					}
					catch (Exception)
					{
					}
				}
			}
			if (RAY(foreignCredit) || RAY(otherCredit))
			{
				// The foreign amount counts only when YY.XC passes RAY and differs from YY.L;
				// otherCredit is added in either case.
				if (RAY(YY.XC) && YY.XC != YY.L)
				{
					ZY.GC = foreignCredit;
				}
				else
				{
					ZY.GC = 0.0;
				}
				ZY.GC += otherCredit;
			}
			else
			{
				ZY.GC = 0.0;
			}
			ZY.NC = ZY.GC + ZY.EC;
			// NC is floored at zero.
			if (ZY.NC < 0.0)
			{
				ZY.NC = 0.0;
			}
		}

		/// <summary>
		/// Stores the credit total in SW and fills details as it goes.
		/// </summary>
		private void WSY(AIW details)
		{
			SW = WSY(details, true);
		}

		/// <summary>
		/// Sums a rounded credit for each dependant row that passes every filter. SW is reset at
		/// the start and accumulated, so it holds the same total that is returned. When
		/// storeDetails is true, details is overwritten for each qualifying dependant, so it ends
		/// up describing the last one.
		/// </summary>
		protected double WSY(AIW details, bool storeDetails)
		{
			double rounding = 1.0;
			double creditRounding = 1.0;
			// Exactly one of the two factors leaves 1.0, chosen by Z.DC. The base amounts use
			// rounding only when QKY holds.
			if (Z.DC)
			{
				creditRounding = KKY;
			}
			else
			{
				rounding = SKY;
			}
			SW = 0.0;
			double factor = (!QKY) ? 1.0 : rounding;
			details.JC = NVY(IV, factor);
			details.MC = NVY(YV, factor);
			details.HC = NVY(CV, factor);
			IEnumerator enumerator = Z.PA.Dependant.Rows.GetEnumerator();
			while (enumerator.MoveNext())
			{
				OEV dependant = (DataRow)enumerator.Current as OEV;
				if (dependant != null && !dependant.EC() && !dependant.NC() && !dependant.FF() && dependant.R.Equals(JVL.V(492)) && !dependant.VF() && dependant.Z.Equals(JVL.V(513)))
				{
					double netIncome = dependant.RY;
					double baseAmount = details.JC;
					double maxSupplement = details.MC;
					double threshold = details.HC;
					double additional = dependant.NY;
					double excessIncome = 0.0;
					double reducedSupplement = 0.0;
					double supplement = 0.0;
					// The first four characters of L are parsed as a year, so a non-numeric prefix
					// makes Convert.ToInt32 throw. The supplement is 0 when XAL.A minus that year
					// is at least 18, and is also 0 when RC() is true or L has four characters or
					// fewer.
					if (!dependant.RC() && dependant.L.Length > 4)
					{
						int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
						if (XAL.A - birthYear >= 18)
						{
							supplement = 0.0;
						}
						else
						{
							excessIncome = ZVY(netIncome, threshold);
							supplement = reducedSupplement = ZVY(maxSupplement, excessIncome);
						}
					}
					double subtotal = baseAmount + supplement;
					double withAdditional = subtotal + additional;
					// The ratio depends on storeDetails: fixed 0.33 / 0.15 when true, YIY / CIY
					// when false. The two overloads can therefore give different totals for the
					// same dependants.
					double incomeLimit = storeDetails ? (dependant.EY + dependant.FC * 0.33 / 0.15) : (dependant.EY + dependant.FC * YIY / CIY);
					double available = ZVY(withAdditional, incomeLimit);
					// The credit is the subtotal capped by available. additional raises the cap
					// but is never added to the credit itself.
					double credit = subtotal;
					if (credit > available)
					{
						credit = available;
					}
					credit = NVY(credit, creditRounding);
					SW += credit;
					if (storeDetails)
					{
						details.TC = netIncome;
						details.OC = excessIncome;
						details.IF = reducedSupplement;
						details.YF = supplement;
						details.CF = subtotal;
						details.FF = additional;
						details.AF = withAdditional;
						details.VF = incomeLimit;
						details.WF = available;
						details.PF = credit;
					}
				}
			}
			return SW;
		}

		/// <summary>
		/// Adds only the positive values of the two UserSchedule3 columns and halves the sum. It
		/// returns 0 when NAY(limit) holds or the limit is negative, and otherwise the smaller of
		/// that half and YY.PY. For example, 400 and -100 give 200, and a limit of 150 returns 150.
		/// </summary>
		protected double LSY
		{
			get
			{
				double total = 0.0;
				double amount = BAY(Z.PA.UserSchedule3, JVL.V(13842));
				if (amount > 0.0)
				{
					total += amount;
				}
				amount = BAY(Z.PA.UserSchedule3, JVL.V(13857));
				if (amount > 0.0)
				{
					total += amount;
				}
				total *= 0.5;
				double limit = YY.PY;
				if (NAY(limit) || total < 0.0 || limit < 0.0)
				{
					return 0.0;
				}
				if (limit >= total)
				{
					return total;
				}
				return limit;
			}
		}

		/// <summary>
		/// True only when IY.ZV() is false, IY.KY has exactly eight characters and its first four
		/// equal XAL.V. The ZV() case yields an empty string, which fails the length test.
		/// </summary>
		public bool PSY
		{
			get
			{
				string text = (!IY.ZV()) ? IY.KY : "";
				if (text.Length == 8)
				{
					return text.Substring(0, 4).Equals(XAL.V);
				}
				return false;
			}
		}
	}
}
