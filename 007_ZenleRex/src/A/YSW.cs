/*
 * Fills one filer's worksheet rows (chosen by this.N) for one rule set, from fixed rates and
 * amounts. The constructor loads the parameter objects. VYY computes banded tax, credit amounts,
 * surtax and reductions into a P428 row, and ends by copying row.SL to T.P. PYY computes further
 * credits and then the benefit rows (ONTR, Summery) from the OnBen entries. Both start with GYY,
 * which sets LY.KL for VYY's final total. CH and FH collect error and warning messages, and VO
 * routes request keys to VYY or to ComputeSupplementaryCredits.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using Microsoft.Win32;

namespace A
{
	/// <summary>
	/// Overrides WFL hooks with fixed values and reads and writes most data through members
	/// inherited from WFL, such as LY, WY, D, E, YY, IY and Z.
	/// </summary>
	public class YSW : WFL
	{
		/// <summary>
		/// Holds the running sum that VYY reaches just before adding D.CF. FYY returns it, so FYY
		/// gives 0 until VYY has run on this instance, and afterwards the value from the latest VYY
		/// call.
		/// </summary>
		private double creditSubtotal;

		/// <summary>
		/// Only loads parameters into BJ, VY, UJ, XJ and the MJ to JJ fields; OJ is the one derived
		/// value. The BJ values form the three-segment line used by ComputeBracketAmount, and the
		/// segments join end to end: 415 × 0.75 = 311.25 (BJ.S), and 311.25 + (1,384 − 415) × 0.5 =
		/// 795.75 (BJ.U).
		/// </summary>
		public YSW(XAL C, int A)
			: base(C, A)
		{
			BJ.C = 3_149.0;
			BJ.A = 1_384.0;
			BJ.V = 0.0;
			BJ.W = 0.75;
			BJ.L = 0.0;
			BJ.P = 415.0;
			BJ.K = 0.5;
			BJ.S = 311.25;
			BJ.Q = 1_384.0;
			BJ.B = 0.3333;
			BJ.U = 795.75;
			VY.S = 0.15;
			this.ZJ = YSW.CaregiverAmount;
			this.NJ = YSW.DependantAmountMax;
			VY.NY = 8_549.0;
			VY.GY = 4_987.0;
			VY.EY = 2_920.0;
			VY.HY = 13_536.0;
			this.MJ = 8_549.0;
			this.TJ = 4_987.0;
			this.HJ = 2_920.0;
			// OJ is 8,549 + 4,987 = 13,536, the same figure written to VY.HY above.
			this.OJ = this.MJ + this.TJ;
			VY.HC = YSW.MedicalThresholdMax;
			VY.OC = 12_910.0;
			UJ.C = 38_463.0;
			UJ.A = 5_166.0;
			UJ.V = 1_463.0;
			XJ.C = 0.0;
			XJ.A = 0.0;
			XJ.V = 0.0;
			this.GJ = 224.0;
			this.EJ = 112.0;
			this.DJ = 112.0;
			this.JJ = 56.0;
		}

		/// <summary>
		/// Fixed amounts read by the overrides, VYY, ComputeTaxReduction and AdditionalTaxAmount.
		/// They are static, so every instance shares them.
		/// </summary>
		private static double BasicAmount = 10_582.0;
		private static double SpouseAmountBase = 9_883.0;
		private static double SpouseAmountMax = 8_985.0;
		private static double DependantAmountBase = 9_883.0;
		private static double DependantAmountMax = 8_985.0;
		private static double MedicalThresholdMax = 2_395.0;
		private static double SurtaxThreshold1 = 4_740.0;
		private static double SurtaxThreshold2 = 6_067.0;
		private static double ReductionBasicAmount = 244.0;
		private static double ReductionPerChild = 452.0;
		private static double ReductionPerDisabledDependant = 452.0;
		private static double AgeAmount = 5_166.0;
		private static double AgeAmountThreshold = 38_463.0;
		private static double DependantIncomeThreshold = 22_051.0;
		private static double CaregiverAmount = 4_987.0;
		/// <summary>
		/// Rows are (lower bound, upper bound, percent) for ComputeChildcareCredit. The bounds run
		/// without gaps from 20,000 to 150,000, and the percent drops by 2 on each of the 37 rows,
		/// from 73 to 1.
		/// </summary>
		private static int[,] CareCreditRateTable = new int[37, 3]
			{
				{ 20_000, 22_500, 73 },
				{ 22_500, 25_000, 71 },
				{ 25_000, 27_500, 69 },
				{ 27_500, 30_000, 67 },
				{ 30_000, 32_500, 65 },
				{ 32_500, 35_000, 63 },
				{ 35_000, 37_500, 61 },
				{ 37_500, 40_000, 59 },
				{ 40_000, 45_000, 57 },
				{ 45_000, 50_000, 55 },
				{ 50_000, 55_000, 53 },
				{ 55_000, 60_000, 51 },
				{ 60_000, 63_600, 49 },
				{ 63_600, 67_200, 47 },
				{ 67_200, 70_800, 45 },
				{ 70_800, 74_400, 43 },
				{ 74_400, 78_000, 41 },
				{ 78_000, 81_600, 39 },
				{ 81_600, 85_200, 37 },
				{ 85_200, 88_800, 35 },
				{ 88_800, 92_400, 33 },
				{ 92_400, 96_000, 31 },
				{ 96_000, 99_600, 29 },
				{ 99_600, 103_200, 27 },
				{ 103_200, 106_800, 25 },
				{ 106_800, 110_400, 23 },
				{ 110_400, 114_000, 21 },
				{ 114_000, 117_600, 19 },
				{ 117_600, 121_200, 17 },
				{ 121_200, 124_800, 15 },
				{ 124_800, 128_400, 13 },
				{ 128_400, 132_000, 11 },
				{ 132_000, 135_600, 9 },
				{ 135_600, 139_200, 7 },
				{ 139_200, 142_800, 5 },
				{ 142_800, 146_400, 3 },
				{ 146_400, 150_000, 1 }
			};
		/// <summary>
		/// Resets this filer's entries: text fields to empty, amounts and counts to zero, and three
		/// WY fields to looked-up texts. It also assigns SO, whose setter clears LY.YA. The PS2 row
		/// at index N is cleared only when it exists as an NMV; otherwise the method stops after
		/// the shared fields.
		/// </summary>
		public override void KO()
		{
			LY.IF = 0.0;
			LY.YF = "";
			LY.JC = "";
			LY.MC = "";
			LY.TC = "";
			LY.XL = "";
			LY.CW = 0;
			LY.AW = 0;
			LY.ZW = 0.0;
			LY.GW = 0.0;
			LY.JW = 0.0;
			LY.BL = 0.0;
			WY.PY = 0.0;
			WY.KY = 0.0;
			WY.SY = 0.0;
			WY.MY = 0.0;
			WY.ZY = JVL.V(391224);
			WY.EY = JVL.V(391224);
			WY.NC = 0.0;
			WY.GC = 0.0;
			WY.TC = 0.0;
			WY.TV = "";
			WY.HV = "";
			WY.OV = "";
			WY.IW = "";
			WY.YW = JVL.V(388591);
			WY.CW = "";
			WY.RF = 0.0;
			WY.D = "";
			WY.M = "";
			WY.T = "";
			this.SO = 0.0;
			NMV row = Z.PA.PS2.Rows[(int)this.N] as NMV;
			if (row == null)
			{
				return;
			}
			row.Q = 0.0;
			row.S = 0.0;
			row.P = 0.0;
			row.L = 0.0;
			row.W = 0.0;
			row.V = 0.0;
			row.U = 0.0;
			row.B = 0.0;
			row.K = 0.0;
		}

		protected override double KYY
		{
			get
			{
				return YSW.AgeAmount;
			}
		}

		protected override double SYY
		{
			get
			{
				return YSW.AgeAmountThreshold;
			}
		}

		protected override double QYY
		{
			get
			{
				return YSW.DependantAmountBase;
			}
		}

		protected override double BYY
		{
			get
			{
				return LY.GC;
			}
		}

		protected override double UYY
		{
			get
			{
				return 0.0;
			}
		}

		protected override double XYY
		{
			get
			{
				return YSW.DependantIncomeThreshold;
			}
		}

		/// <summary>
		/// Always reads as 0. Any assignment, whatever its value, sets LY.YA to 0 and stores
		/// nothing.
		/// </summary>
		public override double SO
		{
			get
			{
				return 0.0;
			}
			set
			{
				LY.YA = 0.0;
			}
		}

		/// <summary>
		/// Outside Z.WA, T.DY is zeroed with a message in two cases. The first is when RAY holds
		/// for T.DY, NAY holds for T.GY and T.NY is positive; the second is when T.DY exceeds T.GY.
		/// T.JY is then derived from T.GY and the possibly reset T.DY, so the reset feeds the
		/// result.
		/// </summary>
		protected override void NO()
		{
			if (!Z.WA)
			{
				if (this.RAY(T.DY) && this.NAY(T.GY) && T.NY > 0.0)
				{
					T.DY = 0.0;
					Z.NW(KKW.V, SKW.NoL465Allowed);
				}
				else if (T.DY > T.GY)
				{
					T.DY = 0.0;
					Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), System.Convert.ToString((int)T.GY));
				}
			}
			T.JY = this.ZVY(T.GY, T.DY);
		}
		public override string QH
		{
			get
			{
				return JVL.V(5292);
			}
		}

		protected override string SH
		{
			get
			{
				return JVL.V(391661);
			}
		}

		protected override double WYY
		{
			get
			{
				return LVL.L;
			}
		}

		/// <summary>
		/// Picks one of five rates by where C falls among the LY.Z, LY.IY, LY.WY and LY.UY bounds.
		/// It scales the rate by 1.56 when LY.LW is positive, or else by 1.2 when LY.VW is
		/// positive, and adds the base result. Example: C between LY.Z and LY.IY with LY.LW &gt; 0
		/// gives 9.15 × 1.56 = 14.274 plus base.YO(C).
		/// </summary>
		protected override double YO(double C)
		{
			double firstBracket = LY.Z;
			double secondBracket = LY.IY;
			double thirdBracket = LY.WY;
			double fourthBracket = LY.UY;
			double baseRate = base.YO(C);
			double rate = 0.0;
			// Each bound is inclusive on top, so a C exactly equal to LY.Z takes 5.05.
			if (C <= firstBracket)
			{
				rate = 5.05;
			}
			else if (C <= secondBracket && C > firstBracket)
			{
				rate = 9.15;
			}
			else if (C <= thirdBracket && C > secondBracket)
			{
				rate = 11.16;
			}
			else if (C <= fourthBracket && C > thirdBracket)
			{
				rate = 12.16;
			}
			else
			{
				rate = 13.16;
			}
			// LY.LW is tested first, so when both LY.LW and LY.VW are positive only the 1.56
			// factor applies.
			if (LY.LW > 0.0)
			{
				rate *= 1.56;
			}
			else if (LY.VW > 0.0)
			{
				rate *= 1.2;
			}
			return rate + baseRate;
		}

		/// <summary>
		/// Acts only when Z.OC holds. With C set it writes the P428 amount scaled by SKY; otherwise
		/// it writes 0, so the target never keeps an older value.
		/// </summary>
		protected override void RYY(bool C)
		{
			if (Z.OC)
			{
				if (C)
				{
					float factor = this.SKY;
					this.RVY(JVL.V(5175), JVL.V(5182), this.NVY(EPY.JV(EPY.PA.P428, JVL.V(4727)), (double)factor));
					return;
				}
				this.RVY(JVL.V(5175), JVL.V(5182), 0.0);
			}
		}

		protected override double YIY
		{
			get
			{
				return 0.2053;
			}
		}

		protected override double CIY
		{
			get
			{
				return 0.0505;
			}
		}

		protected override double FIY
		{
			set
			{
				LY.VV = value;
			}
		}

		protected override double AIY
		{
			get
			{
				return 0.1;
			}
		}

		protected override double VIY
		{
			get
			{
				return 0.032863;
			}
		}

		protected override double WIY
		{
			get
			{
				return LY.OW;
			}
		}

		protected override double IIY
		{
			set
			{
				LY.VL = value;
			}
		}

		protected override double LIY
		{
			get
			{
				return LY.VL;
			}
		}

		protected override double PIY
		{
			get
			{
				return UY.S;
			}
		}

		protected override double KIY
		{
			get
			{
				return XY.E;
			}
		}

		protected override double SIY
		{
			get
			{
				return LY.JF;
			}
		}

		protected override double QIY
		{
			get
			{
				return LY.TF;
			}
		}

		protected override double HIY
		{
			get
			{
				return LY.UL;
			}
		}

		protected override double GO
		{
			get
			{
				return 53.53;
			}
		}

		protected override bool ZYY
		{
			get
			{
				return false;
			}
		}

		protected override bool ACY
		{
			get
			{
				return true;
			}
		}

		protected override double OIY()
		{
			return PY.SC;
		}

		protected override double IYY()
		{
			return PY.JF;
		}

		/// <summary>
		/// Above the LY.Z bound, EY.QY is replaced by NVY(PY.FV, 19.8019…), where 19.8019… equals 1
		/// / 0.0505, the reciprocal of the first band rate in VYY. EY.UY is added in both cases.
		/// AYY further down applies the same rule to O and LY.
		/// </summary>
		protected override double YYY()
		{
			double income = EY.QY;
			if (income > LY.Z)
			{
				return this.NVY(PY.FV, 19.801980198019802) + EY.UY;
			}
			return income + EY.UY;
		}

		protected override double CYY()
		{
			return PY.KC + GY.FC + GY.WC + GY.SC + PY.IF + PY.IA + GY.UC + EPY.JV(EPY.PA.RC269, JVL.V(13214));
		}

		protected override int VCY
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// These three properties read row 0 of UserSchedule11. An empty table makes Rows[0] throw,
		/// and a row of another type leaves the cast null, so the member access throws.
		/// </summary>
		protected override double WCY
		{
			get
			{
				return (Z.PA.UserSchedule11.Rows[0] as QIW).P;
			}
		}

		protected override int LCY
		{
			get
			{
				return (Z.PA.UserSchedule11.Rows[0] as QIW).U;
			}
		}

		protected override int PCY
		{
			get
			{
				return (Z.PA.UserSchedule11.Rows[0] as QIW).D;
			}
		}
		/// <summary>
		/// Returns the subtotal VYY saved rather than computing one.
		/// </summary>
		protected override double FYY()
		{
			return creditSubtotal;
		}

		protected override bool AH
		{
			get
			{
				return this.RAY(WY.SC);
			}
		}

		public override void PO(bool C)
		{
		}

		/// <summary>
		/// Builds the error list. It starts from the base list, lets QIC add to it, then appends
		/// one message for each rule below that fails. The rules are independent, so one entry can
		/// add several messages. Reading this property can also shorten WY.EA.
		/// </summary>
		protected override StringCollection CH
		{
			get
			{
				// When WY.AR() is false and WY.EA is longer than six characters, a substring is
				// removed and the first six characters are kept. If the removal leaves fewer than
				// six, Substring throws and the empty catch keeps the shortened text.
				try
				{
					if (!WY.AR())
					{
						if (WY.EA.Length > 6)
						{
							WY.EA = WY.EA.Replace(JVL.V(224), "");
							WY.EA = WY.EA.Substring(0, 6);
						}
					}
				}
				catch (Exception)
				{
				}
				// The indexer throws when N is past the end of OnBen. A row of another type leaves
				// benefitRow null, and the reads below would then throw.
				IMV benefitRow = Z.PA.OnBen.Rows[(int)this.N] as IMV;
				StringCollection messages = base.CH;
				this.QIC(messages);
				if (Z.OC)
				{
					if ((int)benefitRow.Q != 0 || (int)benefitRow.U != 0)
					{
						if (!this.OVY(benefitRow, JVL.V(391688)))
						{
							if ((int)Z.YF.JV(JVL.V(30109), JVL.V(391699)) != 0 || (int)Z.YF.JV(JVL.V(30109), JVL.V(391710)) != 0)
							{
								messages.Add(BKW.S(SKW.ON479PropError));
							}
						}
					}
				}
				// ERROR_37 and ERROR_43 are checked only when RAY holds for none of the five YY
				// amounts.
				if (!this.RAY(YY.EC)
					&& !this.RAY(YY.JC)
					&& !this.RAY(YY.TC)
					&& !this.RAY(YY.OC)
					&& !this.RAY(YY.YF))
				{
					if (this.RAY(WY.SF))
					{
						messages.Add(BKW.S(SKW.ERROR_37));
					}
					if (this.RAY(WY.KF))
					{
						messages.Add(BKW.S(SKW.ERROR_43));
					}
				}
				if (this.OVY(benefitRow, JVL.V(391721)))
				{
					if (this.NAY(benefitRow.U))
					{
						messages.Add(BKW.S(SKW.OSHPTGError));
					}
				}
				if (this.OVY(benefitRow, JVL.V(391732)))
				{
					if (!this.OVY(benefitRow, JVL.V(391743)))
					{
						if (this.NAY(benefitRow.Q))
						{
							if (this.NAY(benefitRow.U))
							{
								if (this.NAY(benefitRow.Z))
								{
									if (this.NAY(benefitRow.E))
									{
										messages.Add(BKW.S(SKW.ONBENError2));
									}
								}
							}
						}
					}
				}
				// These two rules tie the deposit flag to the three deposit fields both ways: the
				// flag without details gives ONBENError3, and details without the flag give
				// ONBENError4.
				if (this.OVY(benefitRow, JVL.V(391688)))
				{
					if (!this.HasDepositDetails)
					{
						messages.Add(BKW.S(SKW.ONBENError3));
					}
				}
				if (!this.OVY(benefitRow, JVL.V(391688)))
				{
					if (this.HasDepositDetails)
					{
						messages.Add(BKW.S(SKW.ONBENError4));
					}
				}
				if (!this.OVY(benefitRow, JVL.V(391721)))
				{
					if (!this.OVY(benefitRow, JVL.V(391732)) && !this.OVY(benefitRow, JVL.V(5866)))
					{
						if (this.RAY(benefitRow.Q) || this.RAY(benefitRow.U) || this.RAY(benefitRow.Z) || this.OVY(benefitRow, JVL.V(391743)) || this.RAY(benefitRow.E))
						{
							messages.Add(BKW.S(SKW.ONBENError));
						}
					}
				}
				if (NV)
				{
					if (!this.OVY(benefitRow, JVL.V(391688)))
					{
						if (this.OVY(benefitRow, JVL.V(391721)) || this.OVY(benefitRow, JVL.V(391732)) || this.OVY(benefitRow, JVL.V(5866)))
						{
							if (EPY.HC(JVL.V(30109), JVL.V(391721)) || EPY.HC(JVL.V(30109), JVL.V(391732)) || EPY.HC(JVL.V(30109), JVL.V(5866)))
							{
								messages.Add(BKW.S(SKW.ONBENLinkedError));
							}
						}
					}
				}
				if (this.OVY(benefitRow, JVL.V(5866)))
				{
					if (this.NAY(benefitRow.Q))
					{
						if (this.NAY(benefitRow.U))
						{
							if (this.NAY(benefitRow.Z))
							{
								if (this.NAY(benefitRow.E))
								{
									messages.Add(BKW.S(SKW.ONBENError5));
								}
							}
						}
					}
				}
				// The rules from here to ERROR_49 pair WY text fields with the KF and SF amounts.
				// A text that is non-empty and different from JVL.V(208) requires its amount
				// (ERROR_46, ERROR_48), while an empty text or that value forbids it (ERROR_47,
				// ERROR_49).
				if (this.UAY(WY, JVL.V(8028)).Equals(JVL.V(8039)))
				{
					if (this.UAY(WY, JVL.V(8050)).Length == 0)
					{
						messages.Add(BKW.S(SKW.ERROR_44));
					}
				}
				if (this.UAY(WY, JVL.V(8028)).Equals(JVL.V(8039)) || this.UAY(WY, JVL.V(8028)).Equals(JVL.V(8061)) || this.UAY(WY, JVL.V(8050)).Length != 0)
				{
					if (this.NAY(WY.KF))
					{
						if (this.NAY(WY.SF))
						{
							messages.Add(BKW.S(SKW.ERROR_50));
						}
					}
				}
				if (this.UAY(WY, JVL.V(391754)).Length != 0)
				{
					if (!this.UAY(WY, JVL.V(391754)).Equals(JVL.V(208)))
					{
						if (this.NAY(WY.KF))
						{
							messages.Add(BKW.S(SKW.ERROR_46));
						}
					}
				}
				if (this.UAY(WY, JVL.V(391754)).Length == 0 || this.UAY(WY, JVL.V(391754)).Equals(JVL.V(208)))
				{
					if (this.RAY(WY.KF))
					{
						messages.Add(BKW.S(SKW.ERROR_47));
					}
				}
				if (this.UAY(WY, JVL.V(391765)).Length != 0)
				{
					if (!this.UAY(WY, JVL.V(391765)).Equals(JVL.V(208)))
					{
						if (this.NAY(WY.SF))
						{
							messages.Add(BKW.S(SKW.ERROR_48));
						}
					}
				}
				if (this.UAY(WY, JVL.V(391765)).Length == 0 || this.UAY(WY, JVL.V(391765)).Equals(JVL.V(208)))
				{
					if (this.RAY(WY.SF))
					{
						messages.Add(BKW.S(SKW.ERROR_49));
					}
				}
				// Both messages share one test, so an LY.BL above that P428 amount adds two
				// entries.
				if (LY.BL > this.BAY(JVL.V(5061), JVL.V(5125)))
				{
					messages.Add(BKW.S(SKW.L6098Error1));
				}
				if (LY.BL > this.BAY(JVL.V(5061), JVL.V(5125)))
				{
					messages.Add(BKW.Q(SKW.F5898F340, JVL.V(30074)));
				}
				return messages;
			}
		}

		/// <summary>
		/// Warnings, kept apart from the CH errors. One is a dependants notice when XO is positive,
		/// LY.ZW is 0, LY.UW is positive and the IY test matches. The other is a notice when VAY
		/// gives more than 65 and NAY holds for WY.VY.
		/// </summary>
		protected override StringCollection FH
		{
			get
			{
				StringCollection stringCollection = new StringCollection();
				if (this.XO > 0)
				{
					if (LY.ZW == 0.0)
					{
						if (LY.UW > 0.0)
						{
							if (IY.RL() || IY.UC.Length != 4)
							{
								stringCollection.Add(BKW.S(SKW.ONDependants));
							}
						}
					}
				}
				if (this.VAY() > 65)
				{
					if (this.NAY(WY.VY))
					{
						stringCollection.Add(BKW.S(SKW.ONBubTransit));
					}
				}
				return stringCollection;
			}
		}

		/// <summary>
		/// C is 1-based; the row index is C − 1. The first amount is capped at LVL.R unless the row
		/// flag is set. The second and third are always capped at LVL.Z and LVL.N, and the fourth
		/// is never capped. The sum of all four is written back to the same row.
		/// </summary>
		protected override void TO(int C)
		{
			int index = C - 1;
			bool isFlagged = this.OVY(JVL.V(3468), JVL.V(391776), index);
			double firstAmount = this.BAY(JVL.V(3468), JVL.V(391789), index);
			double secondAmount = this.BAY(JVL.V(3468), JVL.V(391798), index);
			double thirdAmount = this.BAY(JVL.V(3468), JVL.V(391807), index);
			double fourthAmount = this.BAY(JVL.V(3468), JVL.V(391816), index);
			if (!isFlagged)
			{
				if (firstAmount > LVL.R)
				{
					firstAmount = LVL.R;
				}
			}
			if (secondAmount > LVL.Z)
			{
				secondAmount = LVL.Z;
			}
			if (thirdAmount > LVL.N)
			{
				thirdAmount = LVL.N;
			}
			this.RVY(JVL.V(3468), JVL.V(391825), index, firstAmount + secondAmount + thirdAmount + fourthAmount);
		}

		/// <summary>
		/// A piecewise line from the BJ values. Up to BJ.P it uses slope BJ.W from BJ.V; up to
		/// BJ.Q, slope BJ.K from BJ.P; up to BJ.C, slope BJ.B from BJ.Q; above BJ.C, the flat BJ.A.
		/// With the constructor values, C = 1,000 gives (1,000 − 415) × 0.5 + 311.25 = 603.75, and
		/// C = 0 gives 0.
		/// </summary>
		private double ComputeBracketAmount(double C)
		{
			if (C <= BJ.P)
			{
				return (C - BJ.V) * BJ.W + BJ.L;
			}
			if (C > BJ.P && C <= BJ.Q)
			{
				return (C - BJ.P) * BJ.K + BJ.S;
			}
			if (C > BJ.Q && C <= BJ.C)
			{
				return (C - BJ.Q) * BJ.B + BJ.U;
			}
			return BJ.A;
		}

		/// <summary>
		/// Main pass for filer N, in this order: GYY (which sets LY.KL, added at the end); band tax
		/// on row.V; personal and capped amounts; credit totals; surtax; two reduction passes; the
		/// low-income reduction; and row.SL, copied to T.P. Later steps read rows set earlier, so
		/// reordering changes results. The method stops when the P428 row is missing.
		/// </summary>
		protected override void VYY()
		{
			GYY();
			AMV row = Z.PA.P428.Rows[(int)this.N] as AMV;
			if (row == null)
			{
				return;
			}
			this.XIC();
			// Band tops and base amounts for the five-band tax below. Each base equals the lower
			// bands taken at their rates: 43,906 × 0.0505 ≈ 2,217 (row.D), and 2,217.25 + 43,907 ×
			// 0.0915 ≈ 6,235 (row.FY).
			row.Z = 43_906.0;
			row.D = 2_217.0;
			row.IY = 87_813.0;
			row.FY = 6_235.0;
			row.WY = 150_000.0;
			row.KY = 13_175.0;
			row.UY = 220_000.0;
			row.ZY = 21_687.0;
			float factor = this.SKY;
			double amount = 0.0;
			row.V = O.QY;
			row.KC = this.NVY(YSW.BasicAmount, (double)factor);
			row.SC = VY.B;
			row.GC = VY.N;
			// The dependant amount is capped at NJ, set to DependantAmountMax in the constructor,
			// scaled by SKY.
			double dependantCap = this.NVY(NJ, (double)factor);
			if (row.GC > dependantCap)
			{
				row.GC = dependantCap;
			}
			amount = D.TC;
			row.ZF = (amount > UJ.V) ? UJ.V : amount;
			// Without the flag, row.GF is replaced by VY.RY unless EAY holds for the pair. With
			// the flag, an entered value is only lowered to VY.RY, and only outside Z.WA.
			if (!this.OVY(row, JVL.V(390942)))
			{
				if (!this.EAY(row.GF, VY.RY))
				{
					row.GF = VY.RY;
				}
			}
			else if (row.GF > VY.RY && !Z.WA)
			{
				row.GF = VY.RY;
			}
			// Under 18 uses VY.MY; otherwise VY.NY is used only when D.HC is positive, and 0
			// otherwise. The chosen amount is then scaled by KKY.
			if (this.VAY() < 18)
			{
				row.JF = VY.MY;
			}
			else if (D.HC > 0.0)
			{
				row.JF = VY.NY;
			}
			else
			{
				row.JF = 0.0;
			}
			row.JF = this.NVY(row.JF, (double)this.KKY);
			// Same replace-or-cap rule as row.GF, with IM as the limit.
			if (!this.OVY(row, JVL.V(390961)))
			{
				if (!this.EAY(row.TF, IM))
				{
					row.TF = IM;
				}
			}
			else if (row.TF > IM && !Z.WA)
			{
				row.TF = IM;
			}
			row.IA = this.BAY(Z.PA.PS11, JVL.V(4936));
			row.FA = this.NVY(this.BAY(Z.PA.PS2, JVL.V(7592)), Z.DC ? ((double)factor) : 1.0);
			row.PA = VY.TC;
			// Exactly one band block runs. It stores the income, its excess over the band floor,
			// the rate applied to that excess, and base plus that, then copies the result to
			// row.FV. Fields of the other bands keep earlier values. An income equal to a band
			// top, such as 43,906, stays in the lower band.
			if (row.V <= row.Z)
			{
				row.L = row.V;
				row.K = row.L - row.P;
				row.S = this.NVY(row.K, 0.0505);
				row.B = row.S + row.Q;
				row.FV = row.B;
			}
			else
			{
				if (row.V <= row.IY && row.V > row.Z)
				{
					row.R = row.V;
					row.N = row.R - row.Z;
					row.E = this.NVY(row.N, 0.0915);
					row.M = row.E + row.D;
					row.FV = row.M;
				}
				else if (row.V <= row.WY && row.V > row.IY)
				{
					row.O = row.V;
					row.YY = row.O - row.IY;
					row.CY = this.NVY(row.YY, 0.1116);
					row.AY = row.CY + row.FY;
					row.FV = row.AY;
				}
				else if (row.V <= row.UY && row.V > row.WY)
				{
					row.VY = row.V;
					row.LY = row.VY - row.WY;
					row.PY = this.NVY(row.LY, 0.1216);
					row.SY = row.PY + row.KY;
					row.FV = row.SY;
				}
				else
				{
					row.BY = row.V;
					row.XY = row.BY - row.UY;
					row.RY = this.NVY(row.XY, 0.1316);
					row.NY = row.RY + row.ZY;
					row.FV = row.NY;
				}
			}
			// With Z.DC the spouse amount is not scaled by SKY; instead, the capped result is
			// scaled by KKY.
			bool isBankrupt = Z.DC;
			if (isBankrupt)
			{
				row.UC = YSW.SpouseAmountBase;
			}
			else
			{
				row.UC = this.NVY(YSW.SpouseAmountBase, (double)factor);
			}
			if (this.DVY)
			{
				row.XC = D.EY;
				row.RC = this.ZVY(row.UC, row.XC);
				row.NC = (row.RC > YSW.SpouseAmountMax) ? YSW.SpouseAmountMax : row.RC;
				if (isBankrupt)
				{
					row.NC = this.NVY(row.NC, (double)this.KKY);
				}
				if (!this.HV)
				{
					row.NC = 0.0;
				}
			}
			else
			{
				row.NC = row.XC = row.RC = 0.0;
			}
			// Only one of the dependant and spouse amounts survives. The spouse amount is dropped
			// when OAY holds for both pairs; otherwise the dependant amount is.
			if (this.OAY(row.GC, row.NC) && this.OAY(D.JY, D.GY))
			{
				row.NC = 0.0;
			}
			else
			{
				row.GC = 0.0;
			}
			// A negative YY.PY is added back as a positive amount. The total is taken at 3% and
			// capped at MedicalThresholdMax: 50,000 gives 1,500, while 100,000 gives 3,000, capped
			// to 2,395.
			amount = E.FC;
			if (YY.PY < 0.0)
			{
				amount -= YY.PY;
			}
			amount *= 0.03;
			row.VA = (amount < YSW.MedicalThresholdMax) ? amount : YSW.MedicalThresholdMax;
			// row.AA sums pairs of amounts capped at LVL.R, LVL.Z or LVL.N; the two flags lift the
			// first pair's caps. It then adds the uncapped amounts. Outside Z.WA, D.YA is lowered
			// to that sum; it is then subtracted, and the result is floored at 0.
			bool firstUncapped = this.OVY(D, JVL.V(13060));
			bool secondUncapped = this.OVY(D, JVL.V(13075));
			double firstLimit = LVL.R;
			double secondLimit = LVL.Z;
			double thirdLimit = LVL.N;
			row.AA = ((D.UF > firstLimit && !firstUncapped) ? firstLimit : D.UF) + ((D.ZF > firstLimit && !secondUncapped) ? firstLimit : D.ZF);
			row.AA += ((D.XF > secondLimit) ? secondLimit : D.XF) + ((D.GF > secondLimit) ? secondLimit : D.GF);
			row.AA += ((D.RF > thirdLimit) ? thirdLimit : D.RF) + ((D.DF > thirdLimit) ? thirdLimit : D.DF);
			row.AA += D.AA;
			row.AA += this.SVY(Z.PA.T4, JVL.V(13092)) + this.SVY(Z.PA.UserT4A, JVL.V(13105));
			row.AA += D.FA;
			row.AA += D.WA;
			row.AA += D.JF;
			if (D.YA > row.AA && !Z.WA)
			{
				D.YA = row.AA;
			}
			row.AA -= D.YA;
			if (row.AA < 0.0)
			{
				row.AA = 0.0;
			}
			row.WA = this.ZVY(row.AA, row.VA);
			row.KA = row.WA + row.PA;
			// Z.HA is forced true while SIC runs and restored in finally, so an exception inside
			// SIC does not leave it changed.
			bool previousState = Z.HA;
			Z.HA = true;
			try
			{
				if (!this.OVY(row, JVL.V(390980)) || !this.DVY)
				{
					this.SIC(row, this.LYY());
					if (Z.OC && !this.UQY)
					{
						this.SIC(row, 0.0);
					}
				}
			}
			finally
			{
				Z.HA = previousState;
			}
			// Running total of amounts with snapshots along the way. row.ZL holds the personal
			// amounts, creditSubtotal stops after row.TF, row.GL after row.FA, and row.BA adds
			// row.KA and the RC269 amount. Moving a line changes what each snapshot includes.
			amount = row.KC;
			amount += row.SC;
			amount += row.NC;
			amount += row.GC;
			row.ZL = amount;
			amount += row.GF;
			amount += D.FC;
			amount += D.WC;
			amount += D.SC;
			amount += D.UC;
			amount += row.IF;
			amount += row.ZF;
			amount += row.JF;
			amount += row.TF;
			this.creditSubtotal = amount;
			amount += D.CF;
			amount += row.IA;
			amount += row.FA;
			row.GL = amount;
			amount += row.KA;
			amount += this.BAY(Z.PA.RC269, JVL.V(13214));
			row.BA = amount;
			// The whole total is taken at 0.0505, while the two UserSchedule9 amounts are taken
			// separately at 0.0505 and 0.1116.
			row.ZA = this.NVY(amount, 0.0505);
			row.NA = this.BAY(Z.PA.UserSchedule9, JVL.V(3726));
			row.GA = this.NVY(row.NA, 0.0505);
			row.EA = this.BAY(Z.PA.UserSchedule9, JVL.V(4727));
			row.DA = this.NVY(row.EA, 0.1116);
			row.TA = row.GA + row.DA;
			row.SV = row.OA = row.ZA + row.TA;
			row.PV = row.FV + row.VV;
			row.ZV = row.RV = this.ZVY(row.PV, row.SV);
			row.EV = this.UIC(0.1, 0.032863);
			row.DV = this.ZVY(row.ZV, row.EV);
			// row.TV is row.DV capped at M.S scaled by 0.3367.
			row.JV = this.NVY(this.M.S, 0.3367);
			row.TV = row.DV;
			if (row.TV > row.JV)
			{
				row.TV = row.JV;
			}
			row.HV = this.ZVY(row.RV, row.TV);
			row.FW = this.ZVY(row.HV, row.VV);
			// Two surtax tiers on row.FW, each floored at 0: factor 0.2 on the part above 4,740
			// and factor 0.36 on the part above 6,067. Their sum is row.KW.
			amount = this.NVY(row.FW - YSW.SurtaxThreshold1, 0.2);
			row.VW = (amount < 0.0) ? 0.0 : amount;
			amount = this.NVY(row.FW - YSW.SurtaxThreshold2, 0.36);
			row.LW = (amount < 0.0) ? 0.0 : amount;
			row.KW = row.VW + row.LW;
			// ComputeTaxReduction runs twice. The first run has IW and QW at 0, so FBY receives a
			// row.HW without them. The second sets QW to row.EV and IW from AdditionalTaxAmount,
			// and its row.HW feeds row.YL.
			row.IW = 0.0;
			row.QW = 0.0;
			this.ComputeTaxReduction(row);
			this.FBY(row.HW);
			row.OW = this.BAY(Z.PA.T2209, JVL.V(391017));
			row.QW = row.EV;
			row.IW = this.AdditionalTaxAmount;
			this.ComputeTaxReduction(row);
			row.YL = this.ZVY(row.HW, row.OW);
			// Writes LY.FL, and the next line reads row.FL. Its own early exits leave LY.FL at 0.
			this.ComputeLowIncomeReduction();
			row.VL = this.ZVY(row.YL, row.FL);
			this.SBY();
			// row.BL is taken at 0.25. row.SL then adds row.KL, which GYY set at the start, and
			// XKY runs last.
			row.WL = this.NVY(row.BL, 0.25);
			row.PL = this.ZVY(row.VL, row.WL);
			row.SL = row.PL + row.KL;
			T.P = row.SL;
			this.XKY();
		}

		/// <summary>
		/// Returns 0 when NAY holds for the T691 amount. Otherwise it scales that amount by 0.3367
		/// and adds only the extra surtax it causes: tiers on the amount plus LY.FW, less the LY.KW
		/// already charged.
		/// </summary>
		private double AdditionalTaxAmount
		{
			get
			{
				double baseTax = this.BAY(Z.PA.T691, JVL.V(5893));
				if (this.NAY(baseTax))
				{
					return 0.0;
				}
				baseTax = this.NVY(baseTax, 0.3367);
				double total = baseTax + LY.FW;
				double firstSurtax = this.ZVY(total, YSW.SurtaxThreshold1) * 0.2;
				double secondSurtax = this.ZVY(total, YSW.SurtaxThreshold2) * 0.36;
				double surtax = firstSurtax + secondSurtax;
				double extraSurtax = this.ZVY(surtax, LY.KW);
				return baseTax + extraSurtax;
			}
		}

		/// <summary>
		/// Derives C.HW from C.HV plus surtax KW, less QW, plus IW, and then less a reduction. The
		/// reduction is ReductionBasicAmount plus 452 per child (ZW) and per dependant (GW),
		/// doubled. It applies only when NAY fails for UW, the IY test matches and NAY holds for
		/// IW. Example: 2 children and no dependants give 244 + 904 = 1,148, then 2,296.
		/// </summary>
		private void ComputeTaxReduction(AMV C)
		{
			C.SW = C.HV + C.KW;
			C.UW = this.ZVY(C.SW, C.QW);
			C.XW = C.UW + C.IW;
			double basicReduction = C.RW = YSW.ReductionBasicAmount;
			if (!this.NAY(C.UW) && (IY.RL() || IY.UC.Length != 4) && this.NAY(C.IW))
			{
				// A count of −1 means CountDependentChildren did not count. ZW then keeps its
				// value, unless Z.OC holds, which zeroes it. A real count replaces ZW, except that
				// with LY.PM() false and the LY.XL flag set, an entered ZW is only lowered to the
				// count.
				int count = this.CountDependentChildren(true);
				if (count >= 0)
				{
					if (!LY.PM() && this.OVY(LY.XL))
					{
						if (C.ZW > (double)count)
						{
							C.ZW = (double)count;
						}
					}
					else
					{
						C.ZW = (double)count;
					}
				}
				else if (Z.OC)
				{
					C.ZW = 0.0;
				}
				// GW comes from DIC, plus one when Z.OC holds and both PS2 amounts pass RAY. A −1
				// from DIC is handled as for ZW.
				count = this.DIC;
				if (count >= 0)
				{
					C.GW = (double)count;
					if (Z.OC)
					{
						if (this.RAY(Z.JV(Z.PA.PS2, JVL.V(5271))) && this.RAY(Z.JV(Z.PA.PS2, JVL.V(7592))))
						{
							C.GW += 1.0;
						}
					}
				}
				else if (Z.OC)
				{
					C.GW = 0.0;
				}
				// Z.DC removes both per-person counts after they were set, leaving only the basic
				// amount.
				if (Z.DC)
				{
					C.ZW = 0.0;
					C.GW = 0.0;
				}
				C.NW = C.ZW * YSW.ReductionPerChild;
				C.EW = C.GW * YSW.ReductionPerDisabledDependant;
			}
			else
			{
				basicReduction = C.NW = C.EW = 0.0;
			}
			C.DW = basicReduction + C.NW + C.EW;
			C.JW = this.NVY(C.DW, 2.0);
			C.MW = C.XW;
			C.TW = this.ZVY(C.JW, C.MW);
			C.HW = this.ZVY(C.XW, C.TW);
		}

		/// <summary>
		/// Counts dependant rows where RC() is false, L holds exactly 8 characters whose first four
		/// form a number at most 18 below XAL.A, and OC() holds or B is empty. Returns −1 without
		/// counting unless DVY is false, or Z.OC holds with C false or with both UQY and C.
		/// Convert.ToInt32 throws FormatException when those four characters are not an integer.
		/// </summary>
		private int CountDependentChildren(bool C)
		{
			if (!this.DVY || (Z.OC && ((this.UQY & C) || !C)))
			{
				int count = 0;
				foreach (DataRow dataRow in Z.PA.Dependant.Rows)
				{
					OEV dependant = dataRow as OEV;
					if (!dependant.RC() && dependant.L.Length == 8)
					{
						int birthYear = System.Convert.ToInt32(dependant.L.Substring(0, 4));
						if (XAL.A - birthYear <= 18 && (dependant.OC() || dependant.B.Length == 0))
						{
							count++;
						}
					}
				}
				return count;
			}
			return -1;
		}

		/// <summary>
		/// True when Z.NC holds, the ZY flag is set, any of the three WY deposit fields is
		/// non-empty, or ZY.XY is 1. ComputeBenefits then zeroes its first benefit amounts.
		/// </summary>
		private bool IsExcludedFromBenefit
		{
			get
			{
				return Z.NC || this.OVY(ZY, JVL.V(13940)) || this.UAY(WY, JVL.V(5297)).Length != 0 || this.UAY(WY, JVL.V(5308)).Length != 0 || this.UAY(WY, JVL.V(5319)).Length != 0 || ZY.XY == 1;
			}
		}

		/// <summary>
		/// Checks the same three WY fields as above; CH requires them to match the deposit flag on
		/// the OnBen row.
		/// </summary>
		private bool HasDepositDetails
		{
			get
			{
				return this.UAY(WY, JVL.V(5297)).Length != 0 || this.UAY(WY, JVL.V(5308)).Length != 0 || this.UAY(WY, JVL.V(5319)).Length != 0;
			}
		}

		protected override double AYY
		{
			get
			{
				if (O.QY > LY.Z)
				{
					return this.NVY(LY.FV, 19.801980198019802) + O.UY;
				}
				return O.QY + O.UY;
			}
		}

		/// <summary>
		/// Sets WY.ZY to one of two texts, and Z.OC reverses the mapping. C true gives JVL.V(3930)
		/// when Z.OC holds and JVL.V(1009) otherwise.
		/// </summary>
		public override void AO(bool C)
		{
			if (Z.OC)
			{
				if (!C)
				{
					WY.ZY = JVL.V(1009);
					return;
				}
				WY.ZY = JVL.V(3930);
				return;
			}
			else
			{
				if (C)
				{
					WY.ZY = JVL.V(1009);
					return;
				}
				WY.ZY = JVL.V(3930);
				return;
			}
		}

		/// <summary>
		/// Works only when E.D is positive. It sums the income parts into C.QA, adding the QY
		/// amounts only when NV holds (otherwise C.WA and C.PA keep earlier values). It picks a
		/// percent from QA and applies it to E.D for C.AY. Otherwise the amounts and the rate are
		/// zeroed. Example: a QA of 41,000 lies in (40,000, 45,000], so C.RY is 57.
		/// </summary>
		private void ComputeChildcareCredit(WMV C)
		{
			if (E.D > 0.0)
			{
				C.JF = E.FC;
				C.TF = E.CC;
				C.HF = C.JF + C.TF + E.D;
				if (NV)
				{
					C.WA = QY.D;
					C.PA = QY.CC;
				}
				C.KA = IY.MY + C.WA + C.PA;
				C.QA = C.HF + C.KA;
				C.BA = E.D;
				// Up to 20,000 the rate is a flat 75%, and above 150,000 it is 0.
				if (C.QA <= 20000.0)
				{
					C.RY = 75;
				}
				else if (C.QA > 150000.0)
				{
					C.RY = 0;
				}
				else
				{
					// Each table row is an interval (low, high]: an income on a boundary such as
					// 22,500 takes the row that ends there.
					for (int i = 0; i < YSW.CareCreditRateTable.GetLength(0); i++)
					{
						if (C.QA > (double)YSW.CareCreditRateTable[i, 0] && C.QA <= (double)YSW.CareCreditRateTable[i, 1])
						{
							C.RY = YSW.CareCreditRateTable[i, 2];
						}
					}
				}
				// C.RY is a whole percent, so it is divided by 100 before use.
				C.AY = this.NVY(C.BA, (double)C.RY / 100.0);
				return;
			}
			C.JF = C.TF = C.HF = 0.0;
			C.RY = 0;
			C.AY = 0.0;
		}

		/// <summary>
		/// Second pass for filer N, in this order: GYY again, the care credit, deceased and
		/// bankrupt limits, and fixed-factor credits summed into creditRow.QF and T.XY.
		/// ComputeBenefits comes last. Finally, WY.EA and WY.DA are trimmed to six characters in
		/// the same way CH trims WY.EA.
		/// </summary>
		protected override void PYY()
		{
			GYY();
			WMV creditRow = Z.PA.P479.Rows[(int)this.N] as WMV;
			IMV benefitRow = Z.PA.OnBen.Rows[(int)this.N] as IMV;
			this.ComputeChildcareCredit(creditRow);
			this.ZVY(E.FC, this.LSY + WY.KW);
			bool isDeceased = Z.NC;
			bool isBankrupt = Z.DC;
			if (Z.OC && this.IL.Equals(JVL.V(30109)))
			{
				Z.YF.AV(JVL.V(30109), JVL.V(391688), benefitRow.FY() ? "" : benefitRow.V);
			}
			// For Z.NC or Z.DC, each entered credit amount is zeroed with a message for each
			// status. A filer who is both gets two messages for the same entry.
			if (isDeceased || isBankrupt)
			{
				if (this.RAY(benefitRow.Q))
				{
					benefitRow.Q = 0.0;
					if (isDeceased)
					{
						Z.JW(KKW.V, SKW.DeceasedNoCredits, JVL.V(391834), JVL.V(391847));
					}
					if (isBankrupt)
					{
						Z.JW(KKW.V, SKW.BankruptNoCredits, JVL.V(391834), JVL.V(391847));
					}
				}
				if (this.RAY(benefitRow.U))
				{
					benefitRow.U = 0.0;
					if (isDeceased)
					{
						Z.JW(KKW.V, SKW.DeceasedNoCredits, JVL.V(391834), JVL.V(391856));
					}
					if (isBankrupt)
					{
						Z.JW(KKW.V, SKW.BankruptNoCredits, JVL.V(391834), JVL.V(391856));
					}
				}
				if (this.OVY(benefitRow, JVL.V(391743)))
				{
					creditRow.LY = 0.0;
					if (isDeceased)
					{
						Z.JW(KKW.V, SKW.DeceasedNoCredits, JVL.V(391834), JVL.V(391865));
					}
					if (isBankrupt)
					{
						Z.JW(KKW.V, SKW.BankruptNoCredits, JVL.V(391834), JVL.V(391865));
					}
				}
			}
			// creditRow.VY is capped at 3,000 before the 0.15 factor, so the result is at most
			// what 3,000 yields.
			if (creditRow.VY > 3_000.0)
			{
				creditRow.VY = 3_000.0;
			}
			creditRow.FF = this.NVY(creditRow.VY, 0.15);
			// With Z.DC, LY.UL is zeroed, and HIY returns LY.UL. ComputeBracketAmount therefore
			// receives 0 and, with the constructor values, returns 0.
			if (isBankrupt)
			{
				LY.UL = 0.0;
				creditRow.TC = 0.0;
			}
			creditRow.VF = this.ComputeBracketAmount(this.HIY);
			creditRow.WF = this.NVY(creditRow.TC, 0.05);
			creditRow.PF = creditRow.FF + creditRow.VF + creditRow.WF;
			// Runs before the total below and writes WY.KF and WY.SF.
			this.ComputeSupplementaryCredits();
			creditRow.QF = creditRow.AY + creditRow.PF + creditRow.KF + creditRow.SF;
			T.XY = creditRow.QF;
			this.ComputeBenefits();
			try
			{
				if (!WY.AR() && WY.EA.Length > 6)
				{
					WY.EA = WY.EA.Replace(JVL.V(224), "");
					WY.EA = WY.EA.Substring(0, 6);
				}
				if (!WY.WR() && WY.DA.Length > 6)
				{
					WY.DA = WY.DA.Replace(JVL.V(224), "");
					WY.DA = WY.DA.Substring(0, 6);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Fills the ONTR row for filer N from income and the OnBen entries, and copies results to
		/// the Summery row. Eligibility needs age 19 or more, IY.UL() false and a matching IY.SC.
		/// When the filer is not eligible or Z.GC holds, every ONTR column except three is zeroed
		/// first. Age 64 and household type (partner, or a dependant under 18 from FS5 row 0)
		/// choose the thresholds.
		/// </summary>
		private void ComputeBenefits()
		{
			FMV benefitCalc = Z.PA.ONTR.Rows[(int)this.N] as FMV;
			IMV benefitRow = Z.PA.OnBen.Rows[(int)this.N] as IMV;
			STV summary = Z.PA.Summery.Rows[(int)this.N] as STV;
			int age = this.VAY();
			bool excluded = false;
			bool isEligible;
			if (age >= 19 && !IY.UL())
			{
				isEligible = IY.SC.Equals(JVL.V(12629));
			}
			else
			{
				isEligible = false;
			}
			double netIncome = this.ZVY(E.FC, this.LSY + WY.KW);
			if (!isEligible || Z.GC)
			{
				foreach (DataColumn dataColumn in Z.PA.ONTR.Columns)
				{
					if (!dataColumn.ColumnName.Equals(JVL.V(7441)) && !dataColumn.ColumnName.Equals(JVL.V(4699)) && !dataColumn.ColumnName.Equals(JVL.V(391024)))
					{
						benefitCalc[dataColumn.ColumnName] = 0.0;
					}
				}
			}
			// The first benefit amounts come from IY only when not excluded and ZY.XY is 0. The
			// excluded flag set here is used by the under-18 rule below.
			if (!this.IsExcludedFromBenefit && ZY.XY == 0)
			{
				benefitCalc.S = IY.MY;
				benefitCalc.Q = IY.HY + IY.YC;
				benefitCalc.B = benefitCalc.S + benefitCalc.Q;
				benefitCalc.U = IY.TY + IY.OY;
				benefitCalc.R = this.ZVY(benefitCalc.B, benefitCalc.U);
			}
			else
			{
				excluded = true;
				benefitCalc.S = 0.0;
				benefitCalc.Q = 0.0;
				benefitCalc.B = 0.0;
				benefitCalc.U = 0.0;
				benefitCalc.R = 0.0;
			}
			benefitCalc.V = netIncome;
			benefitCalc.W = E.E + E.MY;
			benefitCalc.L = benefitCalc.V + benefitCalc.W;
			benefitCalc.P = YY.E + YY.VY;
			benefitCalc.K = this.ZVY(benefitCalc.L, benefitCalc.P);
			benefitCalc.Z = benefitCalc.R + benefitCalc.K;
			bool isOnline = Z.OC;
			bool hasPartner = JVY && !this.OVY(ZY, JVL.V(391564));
			bool hasYoungDependant = this.RAY(VY.N) && this.JSY(this.UAY(Z.PA.FS5.Rows[0], JVL.V(8079))) < 18;
			summary.YY = 0.0;
			summary.VY = 0.0;
			summary.FY = 0.0;
			summary.LY = 0.0;
			if (isOnline)
			{
				summary.CY = EPY.JV(JVL.V(12758), JVL.V(391874));
				summary.WY = EPY.JV(JVL.V(12758), JVL.V(391883));
				summary.AY = EPY.JV(JVL.V(12758), JVL.V(391892));
				summary.PY = EPY.JV(JVL.V(12758), JVL.V(391901));
			}
			else
			{
				summary.CY = summary.WY = summary.PY = summary.AY = 0.0;
			}
			// Each adult and each child counts 313; with a partner and 2 children, CC is 313 + 313
			// + 626 = 1,252. The income base is 30,142 with a partner or any child, and 24,115
			// otherwise.
			if (isEligible)
			{
				benefitCalc.HY = 313.0;
				if (hasPartner)
				{
					benefitCalc.OY = 313.0;
				}
				else
				{
					benefitCalc.OY = 0.0;
				}
				int childCount = 0;
				// Same tests as CountDependentChildren, but applied regardless of DVY and Z.OC.
				foreach (DataRow dataRow in Z.PA.Dependant.Rows)
				{
					OEV dependant = dataRow as OEV;
					if (!dependant.RC() && dependant.L.Length == 8)
					{
						int birthYear = System.Convert.ToInt32(dependant.L.Substring(0, 4));
						if (XAL.A - birthYear <= 18 && (dependant.OC() || dependant.B.Length == 0))
						{
							childCount++;
						}
					}
				}
				benefitCalc.FY = (double)childCount;
				if (hasPartner || benefitCalc.FY > 0.0)
				{
					benefitCalc.WC = 30_142.0;
				}
				else
				{
					benefitCalc.WC = 24_115.0;
				}
				benefitCalc.YC = benefitCalc.FY * 313.0;
				benefitCalc.CC = benefitCalc.HY + benefitCalc.OY + benefitCalc.YC;
				benefitCalc.FC = this.NVY(this.ZVY(benefitCalc.Z, benefitCalc.WC), 0.04);
				summary.FY = benefitCalc.VC = this.ZVY(benefitCalc.CC, benefitCalc.FC);
			}
			if (this.OVY(benefitRow, JVL.V(391743)))
			{
				benefitCalc.E = 25.0;
			}
			else
			{
				benefitCalc.E = 0.0;
			}
			if (age >= 16 && this.OVY(benefitRow, JVL.V(391732)))
			{
				benefitCalc.N = this.NVY(benefitRow.Q, 0.2);
				benefitCalc.D = benefitCalc.N + benefitRow.U + benefitCalc.E;
			}
			else
			{
				benefitCalc.D = 0.0;
				benefitCalc.N = 0.0;
				benefitCalc.E = 0.0;
			}
			bool isSuppressed = this.OVY(ZY, JVL.V(14438));
			benefitCalc.M = this.NVY(benefitRow.E, 0.2);
			benefitCalc.O = benefitCalc.M + benefitRow.Z + benefitCalc.D;
			benefitCalc.IY = this.ZVY(benefitCalc.O, benefitCalc.E);
			benefitCalc.YY = benefitCalc.IY;
			// YY is capped at 241. Under 64, AY is capped at 783 with VY at 60; otherwise AY is
			// capped at 481 with VY at 511. SY is then D limited to AY + VY.
			if (benefitCalc.YY > 241.0)
			{
				benefitCalc.YY = 241.0;
			}
			benefitCalc.CY = this.NVY(benefitCalc.D, 0.1);
			if (age < 64)
			{
				benefitCalc.AY = (benefitCalc.CY < 783.0) ? benefitCalc.CY : 783.0;
				benefitCalc.VY = 60.0;
			}
			else
			{
				benefitCalc.AY = (benefitCalc.CY < 481.0) ? benefitCalc.CY : 481.0;
				benefitCalc.VY = 511.0;
			}
			benefitCalc.PY = benefitCalc.AY + benefitCalc.VY;
			benefitCalc.SY = benefitCalc.D;
			if (benefitCalc.SY > benefitCalc.PY)
			{
				benefitCalc.SY = benefitCalc.PY;
			}
			// Under 18 without DVY and not excluded, or with the ZY suppression flag set, both
			// parts are zeroed.
			if ((age < 18 && !this.DVY && !excluded) || isSuppressed)
			{
				benefitCalc.YY = 0.0;
				benefitCalc.SY = 0.0;
			}
			benefitCalc.QY = benefitCalc.YY + benefitCalc.SY;
			// The threshold for the 0.02 reduction depends on age and household. Under 64 it is
			// 24,115 alone or 30,142 with a partner or young dependant; from 64 it is 30,142 or
			// 36,171. Only one of WY, LY, KY and BY keeps the income.
			if (this.VAY() < 64)
			{
				if (!hasPartner && !hasYoungDependant)
				{
					benefitCalc.WY = benefitCalc.Z;
					benefitCalc.LY = 0.0;
					benefitCalc.UY = this.NVY(this.ZVY(benefitCalc.Z, 24_115.0), 0.02);
				}
				else
				{
					benefitCalc.LY = benefitCalc.Z;
					benefitCalc.WY = 0.0;
					benefitCalc.UY = this.NVY(this.ZVY(benefitCalc.Z, 30_142.0), 0.02);
				}
				benefitCalc.KY = benefitCalc.BY = 0.0;
			}
			else
			{
				if (!hasPartner && !hasYoungDependant)
				{
					benefitCalc.KY = benefitCalc.Z;
					benefitCalc.BY = 0.0;
					benefitCalc.UY = this.NVY(this.ZVY(benefitCalc.Z, 30_142.0), 0.02);
				}
				else
				{
					benefitCalc.BY = benefitCalc.Z;
					benefitCalc.KY = 0.0;
					benefitCalc.UY = this.NVY(this.ZVY(benefitCalc.Z, 36_171.0), 0.02);
				}
				benefitCalc.LY = 0.0;
			}
			benefitCalc.XY = this.ZVY(benefitCalc.QY, benefitCalc.UY);
			// The RY to MY chain is filled only when the ONTR flag is set; otherwise it is zeroed,
			// so TY equals XY less 0.
			if (this.OVY(benefitCalc, JVL.V(391024)))
			{
				benefitCalc.RY = benefitCalc.XY;
				benefitCalc.GY = benefitCalc.RY + benefitCalc.NY;
				benefitCalc.EY = benefitCalc.YY;
				benefitCalc.DY = this.ZVY(benefitCalc.GY, benefitCalc.EY);
				benefitCalc.JY = benefitCalc.D;
				benefitCalc.MY = this.ZVY(benefitCalc.DY, benefitCalc.JY);
			}
			else
			{
				benefitCalc.RY = 0.0;
				benefitCalc.GY = 0.0;
				benefitCalc.EY = 0.0;
				benefitCalc.DY = 0.0;
				benefitCalc.JY = 0.0;
				benefitCalc.MY = 0.0;
			}
			summary.YY = benefitCalc.TY = this.ZVY(benefitCalc.XY, benefitCalc.MY);
			// From age 18 with the flag, the threshold and maximum are 42,201 and 157 alone, or
			// 54,258 and 241 with a partner or young dependant. The income above the threshold is
			// taken at 1%.
			if (age >= 18 && this.OVY(benefitRow, JVL.V(5866)))
			{
				if (!hasPartner && !hasYoungDependant)
				{
					benefitCalc.SC = 42_201.0;
					benefitCalc.KC = 157.0;
				}
				else
				{
					benefitCalc.SC = 54_258.0;
					benefitCalc.KC = 241.0;
				}
				benefitCalc.UC = this.ZVY(benefitCalc.Z, benefitCalc.SC) * 0.01;
				benefitCalc.XC = summary.VY = this.ZVY(benefitCalc.KC, benefitCalc.UC);
			}
			else
			{
				summary.VY = benefitCalc.SC = benefitCalc.KC = benefitCalc.UC = benefitCalc.XC = 0.0;
			}
			// From age 64 with the flag, RC is 500 only below 50,000 alone or below 60,000 with a
			// partner; otherwise RC stays 0.
			if (age >= 64 && this.OVY(benefitRow, JVL.V(391721)))
			{
				benefitCalc.RC = 0.0;
				if (!hasPartner)
				{
					if (benefitCalc.Z < 50_000.0)
					{
						benefitCalc.ZC = 35_000.0;
						benefitCalc.RC = 500.0;
					}
				}
				else if (benefitCalc.Z < 60_000.0)
				{
					benefitCalc.ZC = 45_000.0;
					benefitCalc.RC = 500.0;
				}
				benefitCalc.NC = this.ZVY(benefitCalc.Z, benefitCalc.ZC) * 0.0333;
				benefitCalc.GC = summary.LY = this.ZVY(benefitCalc.RC, benefitCalc.NC);
			}
			else
			{
				summary.LY = benefitCalc.ZC = benefitCalc.RC = benefitCalc.NC = benefitCalc.GC = 0.0;
			}
			// Divides the sum of YY, VY and FY, but not LY, by 12; for example, 1,200 gives 100.
			summary.KY = (summary.YY + summary.VY + summary.FY) / 12.0;
		}

		/// <summary>
		/// Sets LY.FL, which VYY uses next. It starts at 0 and stays 0 when any exclusion holds:
		/// the row flag, Z.DC, a positive T691 amount, the IY test or the ZY flag.
		/// </summary>
		private void ComputeLowIncomeReduction()
		{
			OJV reduction = Z.PA.ON428A.Rows[(int)this.N] as OJV;
			reduction.M = reduction.QY = 30_000.0;
			reduction.ZY = 60_000.0;
			LY.FL = 0.0;
			if ((!reduction.UV() && this.OVY(reduction.MY)) || Z.DC || this.BAY(Z.PA.T691, JVL.V(5893)) > 0.0 || (!IY.RL() && IY.UC.Length == 4) || this.OVY(ZY, JVL.V(14438)))
			{
				return;
			}
			reduction.V = YY.L;
			reduction.W = YY.Q;
			reduction.L = reduction.V + reduction.W;
			// The credit base is capped at 850.
			reduction.P = this.NVY(reduction.L, 0.0505);
			if (reduction.P > 850.0)
			{
				reduction.P = 850.0;
			}
			reduction.K = this.ZVY(E.WC, this.LSY);
			reduction.S = E.E;
			reduction.Q = E.MY;
			reduction.B = reduction.K + reduction.S + reduction.Q;
			reduction.U = YY.E;
			reduction.R = YY.VY;
			reduction.Z = reduction.U + reduction.R;
			reduction.N = this.ZVY(reduction.B, reduction.Z);
			// Without DVY, the reduction is the capped base less 0.1 of income above 30,000. With
			// DVY, 0.1 of the larger of two excesses is taken off instead: individual income above
			// 30,000, or the combined amount above 60,000.
			if (!this.DVY)
			{
				reduction.DY = 0.0;
				reduction.E = reduction.P;
				reduction.D = reduction.N;
				reduction.T = this.ZVY(reduction.D, reduction.M);
				reduction.O = this.NVY(reduction.T, 0.1);
				reduction.IY = this.ZVY(reduction.P, reduction.O);
				LY.FL = reduction.IY;
				return;
			}
			reduction.IY = 0.0;
			reduction.YY = this.ZVY(TPY, ZY.DC);
			reduction.CY = IY.HY;
			reduction.FY = IY.YC;
			reduction.VY = IY.TY;
			reduction.WY = IY.OY;
			reduction.AY = reduction.YY + reduction.CY + reduction.FY;
			reduction.LY = reduction.VY + reduction.WY;
			reduction.PY = this.ZVY(reduction.AY, reduction.LY);
			reduction.KY = reduction.P;
			reduction.SY = reduction.N;
			reduction.BY = this.ZVY(reduction.SY, reduction.QY);
			reduction.UY = reduction.SY;
			reduction.XY = reduction.PY;
			reduction.RY = reduction.UY + reduction.XY;
			reduction.NY = this.ZVY(reduction.RY, reduction.ZY);
			reduction.GY = reduction.BY;
			if (reduction.GY < reduction.NY)
			{
				reduction.GY = reduction.NY;
			}
			reduction.EY = this.NVY(reduction.GY, 0.1);
			reduction.DY = this.ZVY(reduction.KY, reduction.EY);
			LY.FL = reduction.DY;
		}

		/// <summary>
		/// Calls the base first. When the PWS row exists, it zeroes 30 worksheet cells (5 × 6 names
		/// built from i and j) and sets LY.KL to an amount from O.QY. Flat steps of 300, 450, 600,
		/// 750 and 900 alternate with phase-in ranges that take 6% or 25% of the excess over each
		/// range's start.
		/// </summary>
		protected override void GYY()
		{
			base.GYY();
			GMV worksheet = Z.PA.PWS.Rows[(int)this.N] as GMV;
			if (worksheet == null)
			{
				return;
			}
			for (int i = 1; i < 6; i++)
			{
				for (int j = 1; j < 7; j++)
				{
					worksheet[JVL.V(391914) + i.ToString() + JVL.V(12921) + j.ToString()] = 0.0;
				}
			}
			double premium = 0.0;
			double income = 0.0;
			income = O.QY;
			worksheet.YF = income;
			// Examples: 22,000 gives 2,000 × 0.06 = 120; 37,000 gives 1,000 × 0.06 + 300 = 360;
			// 48,300 gives 300 × 0.25 + 450 = 525. Exactly 20,000 matches no branch and stays 0.
			if (income < 20_000.0)
			{
				premium = 0.0;
			}
			if (income >= 25_000.0 && income <= 36_000.0)
			{
				premium = 300.0;
			}
			else if (income >= 38_500.0 && income <= 48_000.0)
			{
				premium = 450.0;
			}
			else if (income >= 48_600.0 && income <= 72_000.0)
			{
				premium = 600.0;
			}
			else if (income >= 72_600.0 && income <= 200_000.0)
			{
				premium = 750.0;
			}
			else if (income >= 200_600.0)
			{
				premium = 900.0;
			}
			else if (income > 20_000.0 && income < 25_000.0)
			{
				worksheet.CF = income;
				worksheet.FF = worksheet.CF - 20_000.0;
				worksheet.AF = worksheet.FF * 0.06;
				premium = worksheet.AF;
			}
			else if (income > 36_000.0 && income < 38_500.0)
			{
				worksheet.KF = income;
				worksheet.SF = worksheet.KF - 36_000.0;
				worksheet.QF = worksheet.SF * 0.06;
				worksheet.BF = worksheet.QF + 300.0;
				premium = worksheet.BF;
			}
			else if (income > 48_000.0 && income < 48_600.0)
			{
				worksheet.RF = income;
				worksheet.ZF = worksheet.RF - 48_000.0;
				worksheet.GF = worksheet.ZF * 0.25;
				worksheet.DF = worksheet.GF + 450.0;
				premium = worksheet.DF;
			}
			else if (income > 72_000.0 && income < 72_600.0)
			{
				worksheet.TF = income;
				worksheet.HF = worksheet.TF - 72_000.0;
				worksheet.OF = worksheet.HF * 0.25;
				worksheet.IA = worksheet.OF + 600.0;
				premium = worksheet.IA;
			}
			else if (income > 200_000.0 && income < 200_600.0)
			{
				worksheet.FA = income;
				worksheet.AA = worksheet.FA - 200_000.0;
				worksheet.VA = worksheet.AA * 0.25;
				worksheet.WA = worksheet.VA + 750.0;
				premium = worksheet.WA;
			}
			LY.KL = premium;
		}
		/// <summary>
		/// Pads or cuts the text form of C to three characters after the JVL.V(1922) separator,
		/// appending JVL.V(391929) when there is no separator. Extra digits are cut off, not
		/// rounded.
		/// </summary>
		private string FormatThreeDecimals(double C)
		{
			string text = System.Convert.ToString(C);
			if (text.IndexOf(JVL.V(1922)) == -1)
			{
				return text + JVL.V(391929);
			}
			while (text.Length - text.IndexOf(JVL.V(1922)) < 4)
			{
				text += JVL.V(208);
			}
			return text.Substring(0, text.IndexOf(JVL.V(1922)) + 4);
		}
		/// <summary>
		/// Computes two credits from the OnSup row of filer N and writes them to WY.KF and WY.SF.
		/// Each mixes its inputs at fixed factors and scales one part by 1 less a share based on
		/// 4,000,000 and 2,000,000. Each is then capped by a count parsed from WY text. Nothing
		/// changes when the row is missing.
		/// </summary>
		private void ComputeSupplementaryCredits()
		{
			YMV supplement = Z.PA.OnSup.Rows[(int)this.N] as YMV;
			if (supplement == null)
			{
				return;
			}
			supplement.L = this.NVY(supplement.V, 0.35);
			supplement.P = this.NVY(supplement.W, 0.25);
			supplement.K = supplement.L + supplement.P;
			supplement.S = this.NVY(supplement.V, 0.1);
			supplement.Q = this.NVY(supplement.W, 0.05);
			supplement.B = supplement.S + supplement.Q;
			supplement.U = supplement.K + supplement.B;
			supplement.R = this.ZVY(supplement.U, 4_000_000.0);
			supplement.Z = supplement.R / 2_000_000.0;
			supplement.N = supplement.Z;
			supplement.E = this.ZVY(1.0, supplement.N);
			supplement.D = this.NVY(supplement.B, supplement.E);
			supplement.M = supplement.K + supplement.D;
			int count = 0;
			// When WY.GN() holds or WY.TV is not an integer, the count is 0, which caps the credit
			// at 0. Otherwise each unit allows 5,000, or 10,000 when RAY holds for supplement.V: 2
			// gives 10,000 or 20,000.
			try
			{
				if (WY.GN() || !int.TryParse(WY.TV, out count))
				{
					count = 0;
				}
			}
			catch (Exception)
			{
			}
			double limit = (double)count * 5_000.0;
			if (this.RAY(supplement.V))
			{
				limit = (double)count * 10_000.0;
			}
			if (supplement.M > limit)
			{
				supplement.M = limit;
			}
			WY.KF = supplement.M;
			supplement.O = this.NVY(supplement.T, 0.25);
			supplement.IY = this.NVY(supplement.T, 0.05);
			supplement.YY = supplement.O + supplement.IY;
			supplement.CY = this.ZVY(supplement.YY, 4_000_000.0);
			supplement.FY = supplement.CY / 2_000_000.0;
			supplement.AY = supplement.FY;
			supplement.VY = this.ZVY(1.0, supplement.AY);
			supplement.WY = this.NVY(supplement.IY, supplement.VY);
			supplement.LY = supplement.WY + supplement.O;
			count = 0;
			try
			{
				if (WY.DN() || !int.TryParse(WY.HV, out count))
				{
					count = 0;
				}
			}
			catch (Exception)
			{
			}
			// The second cap is 3,000 per unit parsed from WY.HV, so 3 gives 9,000, and a failed
			// parse gives 0.
			limit = (double)count * 3_000.0;
			if (supplement.LY > limit)
			{
				supplement.LY = limit;
			}
			WY.SF = supplement.LY;
		}
		/// <summary>
		/// One key runs VYY and returns true. Five other keys run ComputeSupplementaryCredits and
		/// then pass a fixed key to the base, and any other key goes straight to the base.
		/// </summary>
		public override bool VO(string C)
		{
			if (C == JVL.V(30085))
			{
				this.VYY();
				return true;
			}
			if (C == JVL.V(30120)
				|| C == JVL.V(30109)
				|| C == JVL.V(7483)
				|| C == JVL.V(30320)
				|| C == JVL.V(30131))
			{
				this.ComputeSupplementaryCredits();
				return base.VO(JVL.V(5349));
			}
			return base.VO(C);
		}
	}
}
