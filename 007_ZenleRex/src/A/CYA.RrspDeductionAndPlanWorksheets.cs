/*
 * Computes per-row worksheet values in several PA tables, all addressed by the same row index N.
 * WQY fills the UserSchedule7 row and lowers claimed amounts that exceed what earlier lines leave
 * available. BQY drives the FS8/FS8Q pair: it either clears both rows, or gathers slip amounts,
 * derives month counts and maxima, and then computes FS8Q through LQY or FS8 inline. Results leave
 * through fields of E, D, T and ZY, which these methods reset before writing. The static CYA.EC
 * flag makes WQY, SQY and BQY return before changing anything.
 */
using static ZenleRex.TaxEngine2019.TaxDataRep;
using A;
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace A
{
	public abstract partial class CYA : UFL
	{
		/// <summary>
		/// Fills the UserSchedule7 row at index N. W and L come from UVY over the RRSP1Items and
		/// RRSP2Items tables. U, R and E are then lowered where they exceed what is available, and
		/// T, the claimed result, is copied to E.Q.
		/// </summary>
		private void WQY()
		{
			// A missing row, or a row of another type, makes the cast yield null, so nothing is
			// computed.
			RIW scheduleRow = base.Z.PA.UserSchedule7.Rows[this.N] as RIW;
			if (scheduleRow == null)
			{
				return;
			}
			if (CYA.EC)
			{
				return;
			}
			double remaining = 0.0;
			// Item totals count only when VAY() is at most 71, or DVY is set and WAY() is at most
			// 71, or RAY accepts D. For example, VAY() 72 with DVY false and D failing RAY forces
			// W and L to 0.
			if (this.VAY() <= 71 || (this.DVY && this.WAY() <= 71) || this.RAY(scheduleRow.D))
			{
				scheduleRow.W = this.UVY(base.Z.PA.RRSP1Items);
				scheduleRow.L = this.UVY(base.Z.PA.RRSP2Items);
			}
			else
			{
				scheduleRow.W = 0.0;
				scheduleRow.L = 0.0;
			}
			scheduleRow.S = scheduleRow.W + scheduleRow.L;
			scheduleRow.Q = scheduleRow.V + scheduleRow.S;
			// B always equals Q here, since both are V + W + L. U is capped to B: V 1000, W 500
			// and L 0 give B 1500, so a U of 2000 becomes 1500.
			scheduleRow.B = scheduleRow.V + scheduleRow.W + scheduleRow.L;
			if (scheduleRow.U > scheduleRow.B)
			{
				scheduleRow.U = scheduleRow.B;
			}
			scheduleRow.Z = scheduleRow.U + scheduleRow.R;
			// When U + R exceeds B, R is recomputed from ZVY of B and U, and Z is rebuilt from the
			// new R.
			if (scheduleRow.Z > scheduleRow.B)
			{
				scheduleRow.R = this.ZVY(scheduleRow.B, scheduleRow.U);
				scheduleRow.Z = scheduleRow.U + scheduleRow.R;
			}
			this.YY.BY = this.ZVY(scheduleRow.QY, scheduleRow.U);
			this.YY.UY = this.ZVY(scheduleRow.BY, scheduleRow.R);
			remaining = scheduleRow.B - scheduleRow.Z;
			// N is the part of B left after Z, floored at zero: B 1500 and Z 1700 give N 0.
			scheduleRow.N = ((remaining > 0.0) ? remaining : 0.0);
			scheduleRow.LY = this.ZVY(scheduleRow.WY, this.E.V);
			// The limit for E starts from ZVY of N and D and is capped at LY. E is lowered to the
			// limit only when Z.WA is false, so with WA set a larger E is kept.
			double limit = this.ZVY(scheduleRow.N, scheduleRow.D);
			if (limit > scheduleRow.LY)
			{
				limit = scheduleRow.LY;
			}
			if (scheduleRow.E > limit && !base.Z.WA)
			{
				scheduleRow.E = limit;
			}
			scheduleRow.M = scheduleRow.E + scheduleRow.D;
			// T is the smaller of M and N, e.g. M 800 and N 600 give 600.
			scheduleRow.T = ((scheduleRow.M < scheduleRow.N) ? scheduleRow.M : scheduleRow.N);
			// When HAY rejects D against T, D is zeroed while Z.HA is forced true, and HA is then
			// restored to its prior value. M and T are recomputed without D, and Z.NW is called
			// with KKW.V and SKW.S7Line240.
			if (this.HAY(scheduleRow.D, scheduleRow.T))
			{
				bool wasLocked = base.Z.HA;
				base.Z.HA = true;
				scheduleRow.D = 0.0;
				base.Z.HA = wasLocked;
				scheduleRow.M = scheduleRow.E + scheduleRow.D;
				scheduleRow.T = ((scheduleRow.M < scheduleRow.N) ? scheduleRow.M : scheduleRow.N);
				base.Z.NW(KKW.V, SKW.S7Line240);
			}
			base.E.Q = scheduleRow.T;
			// O is what remains of N after T, and it is never negative.
			scheduleRow.O = scheduleRow.N - scheduleRow.T;
			if (scheduleRow.O < 0.0)
			{
				scheduleRow.O = 0.0;
			}
			// IY and CY are read from UserT4RSP through SVY last, and nothing computed earlier in
			// this method depends on them.
			scheduleRow.IY = this.SVY(base.Z.PA.UserT4RSP, JVL.V(14488));
			scheduleRow.CY = this.SVY(base.Z.PA.UserT4RSP, JVL.V(3665));
		}

		/// <summary>
		/// Computes the FS8Q row at N and sets E.FY, D.WC, T.O, D.FC, E.AY and several ZY fields
		/// from it; C is the election flag that BQY passes in. After the base values are derived, a
		/// NAY check on K selects a short path that returns early, or a longer path that ends in
		/// one of three outcomes.
		/// </summary>
		protected void LQY(bool C)
		{
			// The cast result is used without a null check, so FS8Q must hold a ZDV row at N.
			ZDV quebecRow = base.Z.PA.FS8Q.Rows[this.N] as ZDV;
			// The outputs are cleared first, so any field a path does not write stays zero instead
			// of keeping an earlier value.
			this.E.FY = 0.0;
			this.D.WC = 0.0;
			this.T.W = 0.0;
			this.T.O = 0.0;
			quebecRow.S = quebecRow.P;
			if (quebecRow.S > quebecRow.K)
			{
				quebecRow.S = quebecRow.K;
			}
			// Amounts scaled by V / 12 are prorated for the month count that BQY stored in V: V 12
			// gives a factor of 1.0, and V 6 gives 0.5.
			quebecRow.Q = this.NVY(CYA.IA, quebecRow.V / 12.0);
			quebecRow.B = this.ZVY(quebecRow.S, quebecRow.Q);
			// The same KW result from the T4 table is stored in both U and ZY.DF.
			this.ZY.DF = (quebecRow.U = base.Z.KW(base.Z.PA.T4, JVL.V(4727)));
			quebecRow.R = this.NVY(quebecRow.U, CYA.GF);
			quebecRow.Z = this.ZVY(quebecRow.U, quebecRow.R);
			quebecRow.N = this.NVY(quebecRow.B, CYA.DF);
			if (quebecRow.N > CYA.JF)
			{
				quebecRow.N = CYA.JF;
			}
			quebecRow.E = this.NVY(quebecRow.B, CYA.RF);
			quebecRow.D = quebecRow.N + quebecRow.E;
			quebecRow.M = this.ZVY(quebecRow.U, quebecRow.D);
			this.D.FC = quebecRow.R;
			// D.FC and E.AY start from R and Z. They are capped at N and E only when C is false
			// and NAY accepts L; otherwise the uncapped values stand.
			if (this.D.FC > quebecRow.N && !C && this.NAY(quebecRow.L))
			{
				this.D.FC = quebecRow.N;
			}
			this.E.AY = quebecRow.Z;
			if (this.E.AY > quebecRow.E && !C && this.NAY(quebecRow.L))
			{
				this.E.AY = quebecRow.E;
			}
			// T.O takes M only when Z.DC is false, C is false and NAY accepts L. Any result below
			// 0.02 is then treated as zero, so 0.015 becomes 0.
			if (!base.Z.DC && !C && this.NAY(quebecRow.L))
			{
				this.T.O = quebecRow.M;
			}
			else
			{
				this.T.O = 0.0;
			}
			if (this.T.O < 0.02)
			{
				this.T.O = 0.0;
			}
			// RVY receives T.O after the 0.02 cut has been applied.
			this.RVY(JVL.V(14501), JVL.V(14510), this.T.O);
			double t4Amount = this.SVY(base.Z.PA.T4, JVL.V(1228));
			// ZY.CC is ZVY of a BAY lookup and the T4 amount read by SVY. W is that value prorated
			// by V / 12 and floored at zero.
			this.ZY.CC = this.ZVY(this.BAY(JVL.V(14525), JVL.V(14488)), t4Amount);
			quebecRow.W = this.NVY(this.ZY.CC, quebecRow.V / 12.0);
			if (quebecRow.W < 0.0)
			{
				quebecRow.W = 0.0;
			}
			quebecRow.L = this.BAY(JVL.V(14534), JVL.V(7790));
			this.ZY.FC = quebecRow.L;
			// When NAY accepts K, T is W + L capped at SF prorated by V / 12. The chain that
			// follows produces AY for D.WC and VY for E.FY, and the method returns before the
			// longer path.
			if (this.NAY(quebecRow.K))
			{
				quebecRow.T = quebecRow.W + quebecRow.L;
				double maxContribution = this.NVY(CYA.SF, quebecRow.V / 12.0);
				if (quebecRow.T > maxContribution)
				{
					quebecRow.T = maxContribution;
				}
				quebecRow.O = this.NVY(CYA.IA, quebecRow.V / 12.0);
				quebecRow.IY = this.ZVY(quebecRow.T, quebecRow.O);
				quebecRow.YY = this.NVY(quebecRow.IY, CYA.OF);
				quebecRow.CY = this.NVY(quebecRow.YY, CYA.GF);
				quebecRow.FY = this.ZVY(quebecRow.YY, quebecRow.CY);
				quebecRow.AY = this.NVY(quebecRow.CY, 0.5);
				this.D.WC = quebecRow.AY;
				quebecRow.VY = quebecRow.FY + quebecRow.AY;
				this.E.FY = quebecRow.VY;
				return;
			}
			// In the longer path, PY, KY and SY are filled only when M is positive; otherwise all
			// three are set to zero before QY is derived.
			quebecRow.WY = quebecRow.W + quebecRow.L;
			quebecRow.LY = quebecRow.U;
			if (quebecRow.M > 0.0)
			{
				quebecRow.PY = quebecRow.LY;
				quebecRow.KY = quebecRow.D;
				quebecRow.SY = this.ZVY(quebecRow.PY, quebecRow.KY);
			}
			else
			{
				quebecRow.PY = (quebecRow.KY = (quebecRow.SY = 0.0));
			}
			quebecRow.QY = this.ZVY(quebecRow.LY, quebecRow.SY);
			quebecRow.BY = this.NVY(quebecRow.QY, CYA.TF);
			quebecRow.UY = this.ZVY(quebecRow.P, quebecRow.Q);
			// UY is capped at QF, and ZY is WY capped at RY.
			if (quebecRow.UY > CYA.QF)
			{
				quebecRow.UY = CYA.QF;
			}
			quebecRow.XY = quebecRow.BY;
			quebecRow.RY = this.ZVY(quebecRow.UY, quebecRow.XY);
			quebecRow.ZY = quebecRow.WY;
			if (quebecRow.ZY > quebecRow.RY)
			{
				quebecRow.ZY = quebecRow.RY;
			}
			quebecRow.NY = this.ZVY(quebecRow.Q, quebecRow.K);
			quebecRow.GY = this.ZVY(quebecRow.WY, quebecRow.UY);
			quebecRow.EY = this.ZVY(quebecRow.NY, quebecRow.GY);
			quebecRow.DY = this.ZVY(quebecRow.ZY, quebecRow.EY);
			quebecRow.JY = this.NVY(quebecRow.DY, CYA.OF);
			// TY is JY minus MY, where MY is NVY of M and 2.0. A negative TY moves into WC and TY
			// becomes 0: JY 100 and MY 130 give TY 0 and WC 30.
			quebecRow.MY = this.NVY(quebecRow.M, 2.0);
			quebecRow.TY = quebecRow.JY - quebecRow.MY;
			quebecRow.WC = 0.0;
			if (quebecRow.TY < 0.0)
			{
				quebecRow.WC = -quebecRow.TY;
				quebecRow.TY = 0.0;
			}
			// D.FC is HY capped at OY, and E.AY is CC capped at FC. YC and VC hold the ZVY results
			// of the same pairs for the outcomes below.
			quebecRow.HY = quebecRow.R;
			quebecRow.OY = quebecRow.N;
			quebecRow.YC = this.ZVY(quebecRow.HY, quebecRow.OY);
			this.D.FC = quebecRow.HY;
			if (this.D.FC > quebecRow.OY)
			{
				this.D.FC = quebecRow.OY;
			}
			quebecRow.CC = quebecRow.Z;
			quebecRow.FC = quebecRow.E;
			quebecRow.VC = this.ZVY(quebecRow.CC, quebecRow.FC);
			this.E.AY = quebecRow.CC;
			if (this.E.AY > quebecRow.FC)
			{
				this.E.AY = quebecRow.FC;
			}
			// One of three outcomes applies. When NAY accepts both WC and TY, E.FY and D.WC take
			// VC and YC. When WC fails NAY, KC (NVY of WC and 0.5) feeds RVY and adjusts YC and
			// VC. Otherwise TY is split, and its parts are added to YC and VC.
			if (this.NAY(quebecRow.WC) && this.NAY(quebecRow.TY))
			{
				this.E.FY = quebecRow.VC;
				this.D.WC = quebecRow.YC;
				return;
			}
			if (!this.NAY(quebecRow.WC))
			{
				quebecRow.KC = this.NVY(quebecRow.WC, 0.5);
				// RVY is given zero instead of KC when KC is 0.01 or less.
				this.RVY(JVL.V(14501), JVL.V(14510), (quebecRow.KC > 0.01) ? quebecRow.KC : 0.0);
				quebecRow.SC = this.NVY(quebecRow.KC, CYA.GF);
				quebecRow.UC = this.ZVY(quebecRow.KC, quebecRow.SC);
				quebecRow.XC = this.ZVY(quebecRow.YC, quebecRow.SC);
				quebecRow.RC = this.ZVY(quebecRow.VC, quebecRow.UC);
				this.D.WC = quebecRow.XC;
				this.E.FY = quebecRow.RC;
				return;
			}
			quebecRow.ZC = quebecRow.TY;
			quebecRow.NC = this.NVY(quebecRow.ZC, CYA.GF);
			quebecRow.GC = this.ZVY(quebecRow.ZC, quebecRow.NC);
			quebecRow.EC = this.NVY(quebecRow.NC, 0.5);
			quebecRow.DC = quebecRow.GC + quebecRow.EC;
			quebecRow.JC = quebecRow.YC + quebecRow.EC;
			this.D.WC = quebecRow.JC;
			quebecRow.MC = quebecRow.VC + quebecRow.DC;
			this.E.FY = quebecRow.MC;
		}

		/// <summary>
		/// Sums the same six YY fields that BQY totals on the FS8 path, but subtracts the T4 amount
		/// read by SVY instead of the NBY adjustments.
		/// </summary>
		private double PQY
		{
			get
			{
				double t4Amount = this.SVY(base.Z.PA.T4, JVL.V(1228));
				return (this.YY.AY + this.YY.RY + this.YY.DY + this.YY.MY + this.YY.HY + this.YY.FC - t4Amount);
			}
		}

		/// <summary>
		/// Exposes RW, which BQY sets true when it takes the RBY path that clears the forms, and
		/// false otherwise.
		/// </summary>
		public bool KQY
		{
			get
			{
				return this.RW;
			}
		}

		/// <summary>
		/// Clears the FS8 and FS8Q rows at N independently of each other. Each row is zeroed column
		/// by column only when one of its three checked fields is positive. In both rows, the
		/// column whose name equals JVL.V(7441) is left untouched.
		/// </summary>
		private void SQY()
		{
			RDV formRow = base.Z.PA.FS8.Rows[this.N] as RDV;
			ZDV quebecRow = base.Z.PA.FS8Q.Rows[this.N] as ZDV;
			if (CYA.EC)
			{
				return;
			}
			if (formRow.VY > 0.0 || formRow.T > 0.0 || formRow.IY > 0.0)
			{
				foreach (DataColumn column in base.Z.PA.FS8.Columns)
				{
					if (!column.ColumnName.Equals(JVL.V(7441)))
					{
						formRow[column] = 0.0;
					}
				}
			}
			if (quebecRow.K > 0.0 || quebecRow.W > 0.0 || quebecRow.L > 0.0)
			{
				foreach (DataColumn quebecColumn in base.Z.PA.FS8Q.Columns)
				{
					if (!quebecColumn.ColumnName.Equals(JVL.V(7441)))
					{
						quebecRow[quebecColumn] = 0.0;
					}
				}
			}
		}

		/// <summary>
		/// Zeroes every column of the RC381 row at N except the one whose name equals JVL.V(7441),
		/// but only when K, S, MC or WV is positive. A row with all four at or below zero is left
		/// unchanged.
		/// </summary>
		private void QQY()
		{
			HMV formRow = base.Z.PA.RC381.Rows[this.N] as HMV;
			if (formRow.K <= 0.0 && formRow.S <= 0.0 && formRow.MC <= 0.0 && formRow.WV <= 0.0)
			{
				return;
			}
			foreach (DataColumn column in base.Z.PA.RC381.Columns)
			{
				if (!column.ColumnName.Equals(JVL.V(7441)))
				{
					formRow[column] = 0.0;
				}
			}
		}

		/// <summary>
		/// Entry point for the FS8/FS8Q computation. With RBY set, it sets RW, calls JBY with BV
		/// and clears both rows through SQY. Otherwise it clears RC381, syncs the stored election,
		/// gathers slip amounts, derives month counts and maxima, and then calls LQY when BV is set
		/// or computes FS8 inline.
		/// </summary>
		protected void BQY()
		{
			if (CYA.EC)
			{
				return;
			}
			if (this.RBY)
			{
				this.RW = true;
				this.JBY(this.BV);
				this.SQY();
				return;
			}
			this.RW = false;
			this.QQY();
			RDV formRow = base.Z.PA.FS8.Rows[this.N] as RDV;
			ZDV quebecRow = base.Z.PA.FS8Q.Rows[this.N] as ZDV;
			// When Z.OC is set, the UserInfo entry keyed by JVL.V(738) is aligned with WVY. It is
			// written as JVL.V(775) when the election is on but not stored, and as JVL.V(14543)
			// when it is stored but now off; matching states write nothing.
			bool hasElection = this.WVY;
			if (base.Z.OC)
			{
				bool storedElection = this.EPY.OV(this.EPY.PA.UserInfo, JVL.V(738)).Equals(JVL.V(775));
				if (hasElection && !storedElection)
				{
					this.EPY.AV(this.EPY.PA.UserInfo, JVL.V(738), JVL.V(775));
				}
				else if (!hasElection && storedElection)
				{
					this.EPY.AV(this.EPY.PA.UserInfo, JVL.V(738), JVL.V(14543));
				}
			}
			// The election also counts as on when RAY accepts YY.AY, but only after the stored
			// value has been synced from WVY alone.
			hasElection |= this.RAY(this.YY.AY);
			this.E.FY = 0.0;
			this.D.WC = 0.0;
			this.T.W = 0.0;
			this.T.O = 0.0;
			double employmentAmount = 0.0;
			double slipAmount = 0.0;
			double otherIncome = 0.0;
			this.ZY.CC = 0.0;
			// Each slip row from XVY is read inside a try block, and a row that throws on access
			// is skipped.
			DataRowCollection slipRows = this.XVY(JVL.V(1223));
			for (int i = 0; i < slipRows.Count; i++)
			{
				DataRow slipRow = null;
				try
				{
					slipRow = slipRows[i];
				}
				catch (Exception)
				{
					continue;
				}
				WOV slip = slipRow as WOV;
				slipAmount = 0.0;
				// RL1 rows are matched to slip rows by position i, so both tables must list slips
				// in the same order. A failed cast or read leaves slipAmount at zero.
				bool matchesProvince = this.PVY(slipRow[JVL.V(5463)].ToString()).Equals(JVL.V(1256));
				if (matchesProvince && i < base.Z.PA.RL1.Rows.Count)
				{
					try
					{
						slipAmount = (base.Z.PA.RL1.Rows[i] as FTV).N;
					}
					catch (Exception)
					{
					}
				}
				// The amount falls back in this order: the RL1 value for matching slips, then
				// slip.N, then the sum of two slip columns capped at SF when OVY is false and
				// VAY() is between 18 and 70. OVY true forces zero.
				if (this.NAY(slipAmount))
				{
					slipAmount = slip.N;
				}
				if (this.NAY(slipAmount) && !this.OVY(slipRow, JVL.V(6359)) && this.VAY() >= 18 && this.VAY() <= 70)
				{
					slipAmount = Convert.ToDouble(slipRow[JVL.V(4686)]) + Convert.ToDouble(slipRow[JVL.V(1228)]);
					if (slipAmount > CYA.SF)
					{
						slipAmount = CYA.SF;
					}
				}
				if (this.OVY(slipRow, JVL.V(6359)))
				{
					slipAmount = 0.0;
				}
				// otherIncome collects S when MC() is false and YC when CW() is false, from every
				// slip whether or not it matches.
				if (slip != null && !slip.MC())
				{
					otherIncome += slip.S;
				}
				if (slip != null && !slip.CW())
				{
					otherIncome += slip.YC;
				}
				// Only slips that fail the PVY match add to employmentAmount.
				if (!matchesProvince)
				{
					employmentAmount += slipAmount;
				}
			}
			bool useQuebecForm = this.BV;
			int age = this.VAY();
			bool applyMonths = this.PSY;
			// Month-based proration is turned off outside ages 18 to 70, so an age of 71 sets
			// applyMonths to false.
			if (age > 70 || age < 18)
			{
				applyMonths = false;
			}
			bool monthsChanged = false;
			double basicExemption = CYA.IA;
			int quebecMonths = 12;
			int alternateMonths = -1;
			bool useActualMonths = false;
			int contributoryMonths = 12;
			// UBY returns the month count and fills the out values. FY and V default to 12 and
			// change only when months is non-zero or UBY reports a change.
			int months = this.UBY(false, useQuebecForm, out monthsChanged, out basicExemption, out quebecMonths, out useActualMonths, out alternateMonths);
			formRow.FY = (quebecRow.V = 12);
			if (months != 0 | monthsChanged)
			{
				// Without proration, the exemption reverts to CYA.IA instead of the value from
				// UBY.
				if (!applyMonths)
				{
					basicExemption = CYA.IA;
				}
				// The & operator binds tighter than &&, so the alternate count is used when RAY
				// accepts employmentAmount, the election is on and alternateMonths is not -1. FY
				// then takes the alternate, and contributoryMonths keeps months.
				if (this.RAY(employmentAmount) & hasElection && alternateMonths != -1)
				{
					formRow.FY = alternateMonths;
					contributoryMonths = months;
				}
				else
				{
					contributoryMonths = (formRow.FY = months);
				}
				if (useQuebecForm)
				{
					quebecRow.V = quebecMonths;
				}
			}
			// Only the form in use gets SF prorated by its month count; for example, FY 6 passes
			// 0.5 to NVY.
			if (useQuebecForm)
			{
				quebecRow.P = this.NVY(CYA.SF, (double)quebecRow.V / 12.0);
			}
			else
			{
				formRow.AY = this.NVY(CYA.SF, (double)formRow.FY / 12.0);
			}
			double formMaximum = 0.0;
			double quebecMaximum = 0.0;
			// GBY sets the maxima for both rows from age and both month counts before either form
			// is computed.
			this.GBY(age, formRow.FY, quebecRow.V, out formMaximum, out quebecMaximum);
			formRow.VY = formMaximum;
			quebecRow.K = quebecMaximum;
			if (useQuebecForm)
			{
				this.LQY(hasElection);
			}
			else
			{
				// On the FS8 path, T comes from the CPT20 row at N, which is cast without a null
				// check, and WY is AY capped at VY.
				TEV cpt20Row = base.Z.PA.CPT20.Rows[this.N] as TEV;
				formRow.T = cpt20Row.E;
				formRow.WY = formRow.AY;
				if (formRow.WY > formRow.VY)
				{
					formRow.WY = formRow.VY;
				}
				formRow.LY = this.NVY(basicExemption, (double)formRow.FY / 12.0);
				formRow.PY = this.ZVY(formRow.WY, formRow.LY);
				this.ZY.JF = (formRow.KY = base.Z.KW(base.Z.PA.T4, JVL.V(3726)));
				// totalEarnings sums six YY fields and then subtracts the NBY result for each T4
				// row with a positive YC. A row that throws is skipped by the catch.
				double totalEarnings = this.YY.AY + this.YY.RY + this.YY.DY + this.YY.MY + this.YY.HY + this.YY.FC;
				double adjustment = 0.0;
				if (base.Z.PA.T4 != null)
				{
					for (int j = 0; j < base.Z.PA.T4.Rows.Count; j++)
					{
						try
						{
							WOV t4Row = base.Z.PA.T4.Rows[j] as WOV;
							if (t4Row.YC > 0.0)
							{
								adjustment += this.NBY(t4Row.YC);
							}
						}
						catch (Exception)
						{
						}
					}
				}
				totalEarnings -= adjustment;
				// ZY.JF becomes 0.01 when NAY accepts it, ZY.NY exceeds 1.0 and the election is
				// on.
				if (this.NAY(this.ZY.JF) && this.ZY.NY > 1.0 && hasElection)
				{
					this.ZY.JF = 0.01;
				}
				formRow.SY = this.NVY(formRow.KY, CYA.UF);
				formRow.QY = this.ZVY(formRow.KY, formRow.SY);
				// BY and UY are capped at XF and ZF, and XY is their sum.
				formRow.BY = this.NVY(formRow.PY, CYA.BF);
				if (formRow.BY > CYA.XF)
				{
					formRow.BY = CYA.XF;
				}
				formRow.UY = this.NVY(formRow.PY, CYA.RF);
				if (formRow.UY > CYA.ZF)
				{
					formRow.UY = CYA.ZF;
				}
				formRow.XY = formRow.BY + formRow.UY;
				formRow.RY = this.ZVY(formRow.KY, formRow.XY);
				this.D.FC = formRow.SY;
				// D.FC starts at SY and is capped at BY only when there is no election and NAY
				// accepts both T and IY.
				if (this.D.FC > formRow.BY && !hasElection && this.NAY(formRow.T) && this.NAY(formRow.IY))
				{
					this.D.FC = formRow.BY;
				}
				// T.O is set from RY, floored at zero, only when Z.DC is false, NAY accepts T and
				// IY, and either there is no election, NAY accepts the total, the total is
				// negative, or FY is zero. A zero FY also clears D.FC.
				if (!base.Z.DC && (!hasElection || this.NAY(totalEarnings) || totalEarnings < 0.0 || formRow.FY == 0) && this.NAY(formRow.T) && this.NAY(formRow.IY))
				{
					this.E.AY = formRow.QY;
					if (this.E.AY > formRow.UY)
					{
						this.E.AY = formRow.UY;
					}
					this.T.O = ((formRow.RY > 0.0) ? formRow.RY : 0.0);
					if (formRow.FY == 0)
					{
						this.D.FC = 0.0;
					}
				}
				else
				{
					this.T.O = 0.0;
				}
				if (this.T.O < 0.02)
				{
					this.T.O = 0.0;
				}
				// When RAY accepts the adjustment, ZY.CC takes totalEarnings if it is above 1.0,
				// or 1.0 if NAY accepts the total; any other total leaves the zero set earlier.
				if (this.RAY(adjustment))
				{
					if (totalEarnings > 1.0)
					{
						this.ZY.CC = totalEarnings;
					}
					else if (this.NAY(totalEarnings))
					{
						this.ZY.CC = 1.0;
					}
				}
				this.ZY.FC = 0.0;
				this.ZY.VC = 0.0;
				// When NAY accepts VY, the first set of fields is computed and the second set is
				// zeroed. Otherwise the second set is computed, only with an election or a T or IY
				// that NAY rejects, and the first set is zeroed.
				if (this.NAY(formRow.VY))
				{
					formRow.OY = 0.0;
					// With proration on and actual months off, the factor is 12 / 12 = 1.0, so
					// totalEarnings is used in full; otherwise FY / 12 applies, so FY 9 gives
					// 0.75.
					formRow.ZY = this.NVY(totalEarnings, ((applyMonths && !useActualMonths) ? 12.0 : (double)formRow.FY) / 12.0);
					this.ZY.FC = formRow.T;
					formRow.NY = formRow.ZY + formRow.T;
					double maxEarnings = this.NVY(CYA.SF, ((applyMonths && !useActualMonths) ? 12.0 : (double)formRow.FY) / 12.0);
					if (formRow.NY > maxEarnings)
					{
						formRow.NY = maxEarnings;
					}
					if (formRow.NY < 0.0)
					{
						formRow.NY = 0.0;
					}
					formRow.GY = this.NVY(basicExemption, ((applyMonths && !useActualMonths) ? 12.0 : (double)formRow.FY) / 12.0);
					formRow.EY = this.ZVY(formRow.NY, formRow.GY);
					formRow.DY = this.NVY(formRow.EY, CYA.HF);
					formRow.JY = this.NVY(formRow.DY, CYA.UF);
					formRow.MY = this.ZVY(formRow.DY, formRow.JY);
					formRow.TY = this.NVY(formRow.JY, 0.5);
					this.D.WC = formRow.TY;
					formRow.HY = formRow.MY + formRow.TY;
					this.E.FY = formRow.HY;
					this.T.W = formRow.DY;
					formRow.MC = (formRow.TC = 0.0);
					formRow.OY = (formRow.IY = (formRow.YC = (formRow.CC = (formRow.WC = (formRow.KC = (formRow.SC = (formRow.UC = (formRow.XC = (formRow.RC = (formRow.ZC = (formRow.NC = (formRow.GC = (formRow.EC = (formRow.DC = (formRow.JC = 0.0)))))))))))))));
				}
				else if (hasElection || !this.NAY(formRow.T) || !this.NAY(formRow.IY))
				{
					formRow.OY = this.NVY(totalEarnings, ((applyMonths && !useActualMonths) ? 12.0 : (double)contributoryMonths) / 12.0);
					this.ZY.FC = formRow.T;
					// When ZY.WC is 5, IY comes from RQY over otherIncome. In any other case IY is
					// zero and XQY clears the CPT20 row.
					if (this.ZY.WC == 5)
					{
						this.ZY.VC = (formRow.IY = this.RQY(otherIncome, formRow.FY, applyMonths));
					}
					else
					{
						this.ZY.VC = (formRow.IY = 0.0);
						this.XQY();
					}
					formRow.YC = formRow.OY + formRow.T + formRow.IY;
					if (formRow.YC < 0.0)
					{
						formRow.YC = 0.0;
					}
					formRow.CC = formRow.KY;
					if (formRow.RY > 0.0)
					{
						formRow.FC = formRow.CC;
						formRow.VC = formRow.XY;
						formRow.WC = this.ZVY(formRow.FC, formRow.VC);
					}
					else
					{
						formRow.FC = (formRow.VC = (formRow.WC = 0.0));
					}
					formRow.KC = this.ZVY(formRow.CC, formRow.WC);
					formRow.SC = this.NVY(formRow.KC, CYA.MF);
					formRow.UC = this.ZVY(formRow.AY, formRow.LY);
					formRow.XC = this.ZVY(formRow.UC, formRow.SC);
					formRow.RC = formRow.YC;
					if (formRow.RC > formRow.XC)
					{
						formRow.RC = formRow.XC;
					}
					formRow.ZC = this.ZVY(formRow.LY, formRow.VY);
					formRow.NC = this.ZVY(formRow.YC, formRow.UC);
					formRow.GC = this.ZVY(formRow.ZC, formRow.NC);
					formRow.EC = this.ZVY(formRow.RC, formRow.GC);
					formRow.DC = this.NVY(formRow.EC, CYA.HF);
					formRow.JC = this.NVY(formRow.WC, 2.0);
					formRow.MC = formRow.DC - formRow.JC;
					formRow.FF = 0.0;
					// noContribution is EAY of MC and 0.0, taken before MC is clamped. A negative
					// MC moves its magnitude into FF and MC becomes zero: MC -40 gives FF 40.
					bool noContribution = this.EAY(formRow.MC, 0.0);
					if (formRow.MC < 0.0)
					{
						formRow.FF = -formRow.MC;
						formRow.MC = 0.0;
					}
					formRow.TC = formRow.SY;
					formRow.HC = formRow.BY;
					formRow.OC = this.ZVY(formRow.TC, formRow.HC);
					this.D.FC = formRow.TC;
					if (this.D.FC > formRow.HC)
					{
						this.D.FC = formRow.HC;
					}
					formRow.IF = formRow.QY;
					formRow.YF = formRow.UY;
					formRow.CF = this.ZVY(formRow.IF, formRow.YF);
					this.E.AY = formRow.IF;
					if (this.E.AY > formRow.YF)
					{
						this.E.AY = formRow.YF;
					}
					// One of three outcomes applies. With noContribution, D.WC and E.FY take OC
					// and CF. With a positive FF, AF (NVY of FF and 0.5) becomes T.O and adjusts
					// OC and CF. Otherwise MC goes to SF and T.W, and its parts are added to OC
					// and CF. Each branch zeroes the fields of the other two.
					if (noContribution)
					{
						this.D.WC = formRow.OC;
						this.E.FY = formRow.CF;
						formRow.FF = (formRow.AF = (formRow.VF = (formRow.WF = (formRow.PF = (formRow.KF = 0.0)))));
						formRow.SF = (formRow.QF = (formRow.BF = (formRow.UF = (formRow.XF = (formRow.RF = (formRow.ZF = 0.0))))));
					}
					else if (formRow.FF > 0.0)
					{
						formRow.AF = this.NVY(formRow.FF, 0.5);
						this.T.O = formRow.AF;
						formRow.VF = this.NVY(formRow.AF, CYA.UF);
						formRow.WF = this.ZVY(formRow.AF, formRow.VF);
						formRow.PF = this.ZVY(formRow.OC, formRow.VF);
						this.D.WC = formRow.PF;
						formRow.KF = this.ZVY(formRow.CF, formRow.WF);
						this.E.FY = formRow.KF;
						formRow.SF = (formRow.QF = (formRow.BF = (formRow.UF = (formRow.XF = (formRow.RF = (formRow.ZF = 0.0))))));
					}
					else
					{
						formRow.SF = formRow.MC;
						this.T.W = formRow.MC;
						formRow.QF = this.NVY(formRow.SF, CYA.UF);
						formRow.BF = this.ZVY(formRow.SF, formRow.QF);
						formRow.UF = this.NVY(formRow.QF, 0.5);
						formRow.XF = formRow.BF + formRow.UF;
						formRow.RF = formRow.OC + formRow.UF;
						this.D.WC = formRow.RF;
						formRow.ZF = formRow.CF + formRow.XF;
						this.E.FY = formRow.ZF;
						formRow.FF = (formRow.AF = (formRow.VF = (formRow.WF = (formRow.PF = (formRow.KF = 0.0)))));
					}
					formRow.ZY = (formRow.NY = (formRow.GY = (formRow.EY = (formRow.DY = (formRow.JY = (formRow.MY = (formRow.TY = (formRow.HY = 0.0))))))));
				}
			}
		}

		/// <summary>
		/// True when MPY is below E.FC, or equals it and IY.A exceeds IY.NY, so IY decides only
		/// ties.
		/// </summary>
		protected bool UQY
		{
			get
			{
				return this.MPY < this.E.FC || (this.MPY == this.E.FC && this.IY.A > this.IY.NY);
			}
		}

		/// <summary>
		/// Zeroes a set of fields of the CPT20 row at N, which is cast without a null check. BQY
		/// calls it alongside setting IY to zero when ZY.WC is not 5.
		/// </summary>
		private void XQY()
		{
			TEV tEV = base.Z.PA.CPT20.Rows[this.N] as TEV;
			tEV.FY = 0.0;
			tEV.QY = 0.0;
			tEV.V = (tEV.WY = 0.0);
			tEV.W = (tEV.SY = 0.0);
			tEV.XY = 0.0;
			tEV.L = 0.0;
			tEV.P = 0.0;
			tEV.K = 0.0;
			tEV.S = 0.0;
			tEV.Q = 0.0;
			tEV.R = 0.0;
			tEV.B = 0.0;
			tEV.N = 0.0;
			tEV.D = 0.0;
		}
	}
}
