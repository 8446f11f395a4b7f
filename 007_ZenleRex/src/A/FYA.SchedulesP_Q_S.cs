/*
 * Derives amounts for several schedule rows and writes them back onto those rows and onto the
 * shared EK, JK, DK and RK objects. The boolean properties test stored amounts, and two methods
 * add messages to a caller's StringCollection. Most methods take a fixed row, row N or row 0 of a
 * BK table, and fill its fields in one pass, so fields computed early in a method feed the ones
 * after it. Methods are linked through shared fields: UTY writes RK.HA and RK.RK, which BTY tests;
 * JTY both reads and writes RK.ML; QTY writes EK fields that LTY tests; ETY and MTY check values
 * that GTY and JTY stored.
 */
namespace A
{
	public partial class FYA :WFL
	{
		public bool LTY
		{
			get
			{
				// If this flag on GK is set, the check ends with false before anything else is
				// read.
				if (OVY((System.Data.DataRow)GK, JVL.V(29151)))
				{
					return false;
				}
				string firstValue = UAY(JVL.V(21837), JVL.V(21924));
				string secondValue = UAY(JVL.V(21837), JVL.V(21941));
				// False is also returned when both GK.Z and GK.CY pass NAY and the second flag on
				// GK is not set.
				if (NAY(GK.Z))
				{
					if (NAY(GK.CY))
					{
						if (!OVY((System.Data.DataRow)GK, JVL.V(29168)))
						{
							return false;
						}
					}
				}
				// The nested tests form one AND chain. The property returns RAY(EK.UC) only when
				// all of them hold; any test that fails gives true.
				if (!RAY(GK.EY))
				{
					if (!RAY(RK.YS))
					{
						// Because of Trim, a value made only of spaces counts the same as an empty
						// one, and either string being blank is enough.
						if (firstValue.Trim().Length == 0 || secondValue.Trim().Length == 0)
						{
							if (GK.SF() || !OVY(GK.K))
							{
								if (!RAY(GK.ZY) && !RAY(EK.Z) && !RAY(EK.VY) && !RAY(EK.JY))
								{
									return RAY(EK.UC);
								}
							}
						}
					}
				}
				return true;
			}
		}

		public bool PTY => LTY;

		/// <summary>
		/// Puts at most the first four characters of VY into WY on row N of TP_P, or clears WY when
		/// IV() is true. For example, VY "ABCDEF" gives "ABCD" and VY "AB" gives "AB".
		/// </summary>
		private void KTY()
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.ZZW rowP = (ZenleRex.TaxEngine2019.TaxQCDataRep.ZZW)BK.TP_P.Rows[N];
			if (!rowP.IV())
			{
				if (rowP.VY.Length > 4)
				{
					rowP.WY = rowP.VY.Substring(0, 4);
					return;
				}
			}
			// This is reached only when IV() is true or VY has four characters or fewer, because
			// the longer case returns early.
			if (!rowP.IV())
			{
				rowP.WY = rowP.VY;
			}
			else
			{
				rowP.WY = "";
			}
		}

		/// <summary>
		/// True when some dependant row that either has OC() true or an empty B also has PF() false
		/// and passes PUY. Rows with OC() false and a non-empty B are skipped.
		/// </summary>
		private bool STY
		{
			get
			{
				// The manual enumerator and finally block act like a foreach: the enumerator is
				// disposed if it implements IDisposable, even when the loop returns early.
				System.Collections.IEnumerator enumerator = Z.PA.Dependant.Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ZenleRex.TaxEngine2019.TaxDataRep.OEV dependant = enumerator.Current as ZenleRex.TaxEngine2019.TaxDataRep.OEV;
						if (!dependant.OC())
						{
							if (dependant.B.Length != 0)
							{
								continue;
							}
						}
						if (!dependant.PF() && PUY(dependant.N))
						{
							return true;
						}
					}
				}
				finally
				{
					System.IDisposable disposable = enumerator as System.IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Fills row N of TP_P in stages. It first settles eligibility and the V/W flags, then
		/// totals the person's parts into Z and D and, with XK, the spouse's into M through FY.
		/// Next it runs one of two parallel EK calculations chosen by UEY, and finally combines the
		/// two results into EY.
		/// </summary>
		private void QTY()
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.ZZW rowP = (ZenleRex.TaxEngine2019.TaxQCDataRep.ZZW)BK.TP_P.Rows[N];
			ZenleRex.TaxEngine2019.TaxQCDataRep.BZW rowL = (ZenleRex.TaxEngine2019.TaxQCDataRep.BZW)BK.TP_L.Rows[N];
			ZenleRex.TaxEngine2019.TaxQCDataRep.MRW rowD154 = (ZenleRex.TaxEngine2019.TaxQCDataRep.MRW)BK.TP_D154.Rows[0];
			ZenleRex.TaxEngine2019.TaxQCDataRep.DZW rowS = (ZenleRex.TaxEngine2019.TaxQCDataRep.DZW)BK.TP_S.Rows[N];
			int scheduleCount = XAY((System.Data.DataTable)Z.PA.UserSchedule11, JVL.V(5697));
			bool spouseFlag = UEY;
			// With more than three entries counted by XAY, eligibility is lost unless STY finds a
			// matching dependant row.
			bool excluded = scheduleCount > 3 && !STY;
			// Eligibility needs VAY() of at least 18, or under 18 with UEY set, and the row must
			// not be excluded; XEY then gives the value, and otherwise the result is false.
			bool eligible = ((VAY() >= 18 || (VAY() < 18 && spouseFlag)) && !excluded) ? XEY : false;
			if (YAL.RC.XA.Equals(JVL.V(29151)) && OVY((System.Data.DataRow)rowP, JVL.V(29151)))
			{
				rowP.V = JVL.V(14426);
				eligible = false;
			}
			// The chain starting here is exclusive, and only its third branch can set eligible
			// back to true. When the four rowS amounts together fail NAY, V is set and eligibility
			// ends, whatever the other tests say.
			if (!NAY(rowS.E + rowS.D + rowS.M + rowS.T))
			{
				rowP.V = JVL.V(14426);
				eligible = false;
			}
			else if ((!OVY((System.Data.DataRow)rowP, JVL.V(29168)) && !OVY((System.Data.DataRow)rowP, JVL.V(29151))) && eligible)
			{
				rowP.V = JVL.V(1009);
				rowP.W = JVL.V(14426);
			}
			else if (!Z.WA && OVY((System.Data.DataRow)rowP, JVL.V(29168)) && !YAL.RC.XA.Equals(JVL.V(29151)))
			{
				rowP.W = JVL.V(14426);
				eligible = true;
			}
			else if (!rowP.FF() && !rowP.YF() && rowP.W.StartsWith(JVL.V(1009)) && !rowP.V.StartsWith(JVL.V(1009)) && !YAL.RC.XA.Equals(JVL.V(29168)))
			{
				// HA is set to true only around the write to V and then restored, so its earlier
				// value survives this branch.
				bool savedHA = Z.HA;
				Z.HA = true;
				rowP.V = JVL.V(14426);
				Z.HA = savedHA;
				eligible = false;
			}
			// A negative TY is floored at zero before it is combined with EY; the spouse line does
			// the same with Math.Max.
			double amount = RK.TY;
			if (amount < 0.0)
			{
				amount = 0.0;
			}
			rowP.S = ZVY(RK.EY + amount, SVY((System.Data.DataTable)Z.PA.RL1, JVL.V(16635)));
			rowP.Q = RK.OY;
			rowP.B = rowD154.P;
			// U is rebuilt from zero on each run and adds only the positive ones of the five TP_L
			// amounts. For example, W=100, U=-20, Z=50 and the rest 0 give 150.
			rowP.U = 0.0;
			if (rowL.W > 0.0)
			{
				rowP.U += rowL.W;
			}
			if (rowL.U > 0.0)
			{
				rowP.U += rowL.U;
			}
			if (rowL.Z > 0.0)
			{
				rowP.U += rowL.Z;
			}
			if (rowL.M > 0.0)
			{
				rowP.U += rowL.M;
			}
			if (rowL.YY > 0.0)
			{
				rowP.U += rowL.YY;
			}
			rowP.R = BAY((System.Data.DataTable)BK.TP_D154, JVL.V(4810));
			rowP.Z = rowP.S + rowP.Q + rowP.B + rowP.U + rowP.R;
			// N is taken from RK.WW when CA() is true or E fails OVY; otherwise N is capped at
			// RK.WW unless Z.WA is set.
			if (rowP.CA() || !OVY(rowP.E))
			{
				rowP.N = RK.WW;
			}
			if (rowP.N > RK.WW && !Z.WA)
			{
				rowP.N = RK.WW;
			}
			rowP.D = ZVY(rowP.Z, rowP.N);
			// Without XK, the spouse columns are zeroed only when UEY is false. With UEY set and
			// XK false, they keep their stored values.
			if (XK)
			{
				ZenleRex.TaxEngine2019.TaxQCDataRep.BZW spouseRowL = UK.TP_L.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.BZW;
				ZenleRex.TaxEngine2019.TaxQCDataRep.MRW spouseRowD154 = UK.TP_D154.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.MRW;
				rowP.M = ZVY(ZK.EY + System.Math.Max(ZK.TY, 0.0), SVY((System.Data.DataTable)EPY.PA.RL1, JVL.V(16635)));
				rowP.T = ZK.OY;
				rowP.O = spouseRowD154.P;
				rowP.IY = 0.0;
				if (spouseRowL.W > 0.0)
				{
					rowP.IY += spouseRowL.W;
				}
				if (spouseRowL.U > 0.0)
				{
					rowP.IY += spouseRowL.U;
				}
				if (spouseRowL.Z > 0.0)
				{
					rowP.IY += spouseRowL.Z;
				}
				if (spouseRowL.M > 0.0)
				{
					rowP.IY += spouseRowL.M;
				}
				if (spouseRowL.YY > 0.0)
				{
					rowP.IY += spouseRowL.YY;
				}
				rowP.FY = ZK.WW;
			}
			else if (!UEY)
			{
				rowP.M = 0.0;
				rowP.T = 0.0;
				rowP.O = 0.0;
				rowP.IY = 0.0;
				rowP.FY = 0.0;
			}
			if (UEY)
			{
				// CY adds rowP.YY, which this method does not assign, to the four spouse parts.
				rowP.CY = rowP.M + rowP.T + rowP.O + rowP.IY + rowP.YY;
				rowP.AY = ZVY(rowP.CY, rowP.FY);
			}
			else
			{
				rowP.AY = 0.0;
			}
			rowP.KY = RK.KV + RK.D;
			rowP.SY = RK.AY;
			rowP.QY = GVY(rowP.KY) + GVY(rowP.SY);
			rowP.BY = WZ;
			rowP.UY = BVY(BK.RL5, JVL.V(29183));
			// RY is the smaller of UY and XY, so ZY is BY times a value no larger than XY.
			if (rowP.UY > rowP.XY)
			{
				rowP.RY = rowP.XY;
			}
			else
			{
				rowP.RY = rowP.UY;
			}
			rowP.ZY = rowP.BY * rowP.RY;
			// CJY is called before the twelve values PZ through EZ are copied into EK, and both
			// branches below read those copies.
			CJY();
			EK.D = PZ;
			EK.W = LZ;
			EK.BY = KZ;
			EK.HY = SZ;
			EK.P = QZ;
			EK.T = BZ;
			EK.XY = UZ;
			EK.YC = XZ;
			EK.U = RZ;
			EK.FY = NZ;
			EK.EY = GZ;
			EK.KC = EZ;
			// When alternate is false, each alternate-only output field set by a ternary below is
			// written as 0.
			bool alternate = OVY((System.Data.DataTable)Z.PA.UserFedWorkSheet, JVL.V(12883)) || OVY((System.Data.DataRow)rowP, JVL.V(16644));
			// TC and HC are reset on each run. HC stays 0 whenever alternate is false.
			rowP.TC = 0.0;
			rowP.HC = 0.0;
			// The UEY branch and the other branch have the same shape. D+AY is capped by a limit,
			// run through ZVY, then through NVY at a rate. QY is run through ZVY and NVY with 0.1,
			// and the two results are combined by ZVY.
			if (UEY)
			{
				EK.V = rowP.D + rowP.AY;
				if (EK.V < EK.W)
				{
					EK.L = EK.V;
				}
				else
				{
					EK.L = EK.W;
				}
				EK.K = ZVY(EK.L, EK.P);
				// The rate stored in TC depends on IV() or an empty VY: it is 10.5 or 25.0,
				// divided by 100 before NVY, so 25.0 passes 0.25.
				if (rowP.IV() || rowP.VY == "")
				{
					EK.S = JVL.V(29194);
					rowP.TC = 10.5;
					EK.Q = NVY(EK.K, (double)(rowP.TC / 100.0));
				}
				else
				{
					EK.S = JVL.V(5481);
					rowP.TC = 25.0;
					EK.Q = NVY(EK.K, (double)(rowP.TC / 100.0));
				}
				EK.B = rowP.QY;
				EK.R = ZVY(EK.B, EK.U);
				EK.Z = NVY(EK.R, 0.1);
				EK.N = ZVY(EK.Q, EK.Z);
				if (alternate)
				{
					EK.E = rowP.D + rowP.AY;
					if (EK.E < EK.D)
					{
						EK.M = EK.E;
					}
					else
					{
						EK.M = EK.D;
					}
					EK.O = ZVY(EK.M, EK.T);
					if (rowP.IV() || rowP.VY == "")
					{
						EK.IY = JVL.V(29203);
						rowP.HC = 12.5;
						EK.YY = NVY(EK.O, (double)(rowP.HC / 100.0));
					}
					else
					{
						rowP.HC = 20.0;
						EK.IY = JVL.V(29212);
						EK.YY = NVY(EK.O, (double)(rowP.HC / 100.0));
					}
					EK.CY = rowP.QY;
					EK.AY = ZVY(EK.CY, EK.FY);
					EK.VY = NVY(EK.AY, 0.1);
					EK.WY = ZVY(EK.YY, EK.VY);
				}
				EK.LY = EK.N;
				// When the alternate calculation runs, the greater of the regular result N and the
				// alternate result WY is kept.
				if (alternate && EK.LY < EK.WY)
				{
					EK.LY = EK.WY;
				}
				// When PF() is true or P fails OVY, KY is read from the UK TP_P table if XK is
				// set. Otherwise, with XK, Z.XA decides whether P is pushed to UK.TP_P or the
				// remainder is written to UK.TP_P1.
				if (rowP.PF() || !OVY(rowP.P))
				{
					if (XK)
					{
						EK.KY = BAY((System.Data.DataTable)UK.TP_P, JVL.V(24388));
					}
				}
				else if (XK)
				{
					if (Z.XA.Equals(JVL.V(29217)))
					{
						EPY.AV((System.Data.DataTable)UK.TP_P, JVL.V(29217), rowP.P);
					}
					if (Z.XA.Equals(JVL.V(24401)))
					{
						// KY is capped at LY first, so the remainder written to TP_P1 is ZVY of LY
						// and a KY no larger than LY.
						if (EK.KY > EK.LY)
						{
							EK.KY = EK.LY;
						}
						double remaining = ZVY(EK.LY, EK.KY);
						RVY((System.Data.DataTable)UK.TP_P1, JVL.V(24401), remaining);
					}
				}
				EK.SY = ZVY(EK.LY, EK.KY);
				// GY receives SY only when eligible; the remaining assignments copy the EK
				// intermediates onto the row.
				rowP.GY = (eligible ? EK.SY : 0.0);
				rowP.DY = EK.V;
				rowP.JY = (alternate ? EK.E : 0.0);
				rowP.MY = EK.W;
				rowP.TY = (alternate ? EK.D : 0.0);
				rowP.HY = EK.L;
				rowP.OY = (alternate ? EK.M : 0.0);
				rowP.YC = EK.P;
				rowP.CC = EK.K;
				rowP.FC = (alternate ? EK.O : 0.0);
				rowP.VC = EK.Q;
				rowP.WC = (alternate ? EK.YY : 0.0);
				rowP.KC = EK.B;
				rowP.SC = (alternate ? EK.CY : 0.0);
				rowP.UC = EK.U;
				rowP.XC = (alternate ? EK.FY : 0.0);
				rowP.RC = EK.R;
				rowP.ZC = (alternate ? EK.AY : 0.0);
				rowP.NC = EK.Z;
				rowP.GC = (alternate ? EK.VY : 0.0);
				rowP.EC = EK.N;
				rowP.DC = (alternate ? EK.WY : 0.0);
				rowP.JC = EK.LY;
				rowP.MC = EK.SY;
			}
			else
			{
				// This branch uses the other EK fields, with rates of 10.5 or 30.0 for the regular
				// part and 12.5 or 25.0 for the alternate part. The regular rate tests AV() and
				// LY, while the alternate rate tests IV() and VY. There is no KY step here, and JC
				// is set to 0.
				EK.QY = rowP.D + rowP.AY;
				if (EK.QY < EK.BY)
				{
					EK.UY = EK.QY;
				}
				else
				{
					EK.UY = EK.BY;
				}
				EK.RY = ZVY(EK.UY, EK.XY);
				if (rowP.AV() || rowP.LY == "")
				{
					EK.ZY = JVL.V(29194);
					rowP.TC = 10.5;
					EK.NY = NVY(EK.RY, (double)(rowP.TC / 100.0));
				}
				else
				{
					EK.ZY = JVL.V(24472);
					rowP.TC = 30.0;
					EK.NY = NVY(EK.RY, (double)(rowP.TC / 100.0));
				}
				EK.GY = rowP.QY;
				EK.DY = ZVY(EK.GY, EK.EY);
				EK.JY = NVY(EK.DY, 0.1);
				EK.MY = ZVY(EK.NY, EK.JY);
				if (alternate)
				{
					EK.TY = rowP.D + rowP.AY;
					if (EK.TY < EK.HY)
					{
						EK.OY = EK.TY;
					}
					else
					{
						EK.OY = EK.HY;
					}
					EK.CC = ZVY(EK.OY, EK.YC);
					if (rowP.IV() || rowP.VY == "")
					{
						EK.FC = JVL.V(29203);
						rowP.HC = 12.5;
						EK.VC = NVY(EK.CC, (double)(rowP.HC / 100.0));
					}
					else
					{
						EK.FC = JVL.V(5481);
						rowP.HC = 25.0;
						EK.VC = NVY(EK.CC, (double)(rowP.HC / 100.0));
					}
					EK.WC = rowP.QY;
					EK.SC = ZVY(EK.WC, EK.KC);
					EK.UC = NVY(EK.SC, 0.1);
					EK.XC = ZVY(EK.VC, EK.UC);
				}
				EK.RC = EK.MY;
				if (alternate && EK.RC < EK.XC)
				{
					EK.RC = EK.XC;
				}
				rowP.GY = (eligible ? EK.RC : 0.0);
				rowP.DY = EK.QY;
				rowP.JY = (alternate ? EK.TY : 0.0);
				rowP.MY = EK.BY;
				rowP.TY = (alternate ? EK.HY : 0.0);
				rowP.HY = EK.UY;
				rowP.OY = (alternate ? EK.OY : 0.0);
				rowP.YC = EK.XY;
				rowP.CC = EK.RY;
				rowP.FC = (alternate ? EK.CC : 0.0);
				rowP.VC = EK.NY;
				rowP.WC = (alternate ? EK.VC : 0.0);
				rowP.KC = EK.GY;
				rowP.SC = (alternate ? EK.WC : 0.0);
				rowP.UC = EK.EY;
				rowP.XC = (alternate ? EK.KC : 0.0);
				rowP.RC = EK.DY;
				rowP.ZC = (alternate ? EK.SC : 0.0);
				rowP.NC = EK.JY;
				rowP.GC = (alternate ? EK.UC : 0.0);
				rowP.EC = EK.MY;
				rowP.DC = (alternate ? EK.XC : 0.0);
				rowP.JC = 0.0;
				rowP.MC = EK.RC;
			}
			// An ineligible row ends with NY and GY both at 0.
			rowP.NY = (eligible ? rowP.ZY : 0.0);
			rowP.EY = GVY(rowP.NY) + GVY(rowP.GY);
		}

		/// <summary>
		/// True when RK.RK passes RAY; otherwise the result is RAY of RK.HA. Both values are
		/// written by UTY.
		/// </summary>
		public bool BTY
		{
			get
			{
				if (!RAY(RK.RK))
				{
					return RAY(RK.HA);
				}
				return true;
			}
		}

		/// <summary>
		/// Fills row 0 of TP_Q only when UEY is set, the row's flag is set and VAY() is at least
		/// 65. Otherwise it zeroes the computed fields along with RK.RK and RK.HA.
		/// </summary>
		private void UTY()
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.GZW rowQ = (ZenleRex.TaxEngine2019.TaxQCDataRep.GZW)BK.TP_Q.Rows[0];
			int age = VAY();
			if (UEY && OVY((System.Data.DataRow)rowQ, JVL.V(24422)) && age >= 65)
			{
				rowQ.P = RK.NC;
				rowQ.L = rowQ.P + rowQ.K;
				rowQ.R = rowQ.S + rowQ.B + rowQ.U;
				rowQ.Z = ZVY(rowQ.L, rowQ.R);
				double half = NVY(rowQ.Z, 0.5);
				// N is kept only if its flag is set and it does not exceed the NVY value. With
				// that value at 400, a stored N of 500 becomes 400, and an unflagged N also
				// becomes 400.
				if (!OVY((System.Data.DataRow)rowQ, JVL.V(7790)) || rowQ.N > half)
				{
					rowQ.N = half;
				}
				RK.HA = rowQ.N;
				rowQ.O = rowQ.N;
				rowQ.IY = rowQ.Z;
				// Adds T from each TXW row in RL2 where at least one of four amounts has its check
				// method false and passes RAY. Rows of other types are skipped by the null check.
				double total = 0.0;
				System.Collections.IEnumerator enumerator = BK.RL2.Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ZenleRex.TaxEngine2019.TaxQCDataRep.TXW slip = enumerator.Current as ZenleRex.TaxEngine2019.TaxQCDataRep.TXW;
						if (slip != null)
						{
							if ((!slip.ZY() && RAY(slip.K)) || (!slip.GY() && RAY(slip.S)) || (!slip.DY() && RAY(slip.Q)) || (!slip.DC() && RAY(slip.O)))
							{
								total += slip.T;
							}
						}
					}
				}
				finally
				{
					System.IDisposable disposable = enumerator as System.IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				rowQ.M = total;
				rowQ.D = rowQ.M + rowQ.T;
				// YY prorates D by O over IY; for example, D=1000, O=300 and IY=1200 give 250.
				// When IY fails NAY, the division is skipped and YY is 0.
				if (!NAY(rowQ.IY))
				{
					rowQ.YY = rowQ.D * rowQ.O / rowQ.IY;
				}
				else
				{
					rowQ.YY = 0.0;
				}
				RK.RK = rowQ.YY;
				// W is copied from IY.NY only when WW() is false; otherwise it keeps its stored
				// value.
				if (!IY.WW())
				{
					rowQ.W = IY.NY;
				}
			}
			else
			{
				rowQ.W = 0;
				rowQ.L = 0.0;
				rowQ.R = 0.0;
				rowQ.Z = 0.0;
				rowQ.N = 0.0;
				RK.RK = 0.0;
				RK.HA = 0.0;
				rowQ.D = 0.0;
				rowQ.O = 0.0;
				rowQ.IY = 0.0;
				rowQ.YY = 0.0;
			}
		}

		public bool XTY
		{
			get
			{
				// Each read has side effects. It first copies JK.IY into JK.YY, and when none of
				// the five amounts pass RAY but VY does, it sets YY to 0 with Z.DA raised for that
				// write.
				JK.YY = JK.IY;
				bool result = RAY(JK.E) || RAY(JK.N) || RAY(JK.D) || RAY(JK.M) || RAY(JK.PY);
				if (!result && RAY(JK.VY))
				{
					Z.DA = true;
					JK.YY = 0.0;
					Z.DA = false;
					result = true;
				}
				return result;
			}
		}

		private System.Data.DataTable RTY(ZenleRex.TaxEngine2019.QCNetfileDS.AnnexeRDataTable C)
		{
			// Works on a copy, so the input table is left unchanged. When both JK.PY and JK.T pass
			// NAY, K and S are blanked on rows whose A exceeds 3048.
			System.Data.DataTable copy = (System.Data.DataTable)C.Copy();
			if (NAY(JK.PY) && NAY(JK.T))
			{
				System.Collections.IEnumerator enumerator = copy.Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ZenleRex.TaxEngine2019.QCNetfileDS.QOW annexRow = (ZenleRex.TaxEngine2019.QCNetfileDS.QOW)enumerator.Current;
						if (annexRow.A > 3048)
						{
							annexRow.K = "";
							annexRow.S = "";
						}
					}
				}
				finally
				{
					System.IDisposable disposable = enumerator as System.IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			// AcceptChanges marks the copy's rows as unchanged, so the blanking does not show up
			// as pending modifications.
			copy.AcceptChanges();
			return copy;
		}

		private void ZTY()
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.BZW rowL = (ZenleRex.TaxEngine2019.TaxQCDataRep.BZW)BK.TP_L.Rows[N];
			JK.W = rowL.CY;
			if (JK.W < 0.0)
			{
				JK.W = 0.0;
			}
			// V gets the marker only when W is strictly between 0 and DZ.
			if (JK.W > 0.0 && JK.W < DZ)
			{
				JK.V = JVL.V(513);
			}
			else
			{
				JK.V = "";
			}
			double total = 0.0;
			System.Data.DataTable table = Z.BA(JVL.V(1223));
			if (table != null)
			{
				// Rows whose code after PVY equals either excluded value are skipped. A null code
				// becomes empty and the row is still counted, while null amounts add nothing.
				for (int i = 0; i < table.Rows.Count; i++)
				{
					string code = (!table.Rows[i].IsNull(table.Columns[JVL.V(5463)])) ? PVY(table.Rows[i][JVL.V(5463)].ToString()) : "";
					if (code.Length != 0 && (code.Equals(JVL.V(1256)) || code.Equals(JVL.V(29230))))
					{
						continue;
					}
					if (!table.Rows[i].IsNull(table.Columns[JVL.V(4686)]))
					{
						total += System.Convert.ToDouble(table.Rows[i][JVL.V(4686)]);
					}
				}
			}
			JK.D = total;
			JK.T = JK.D + JK.M;
			JK.O = OZ;
			double income = 0.0;
			System.Data.DataTable rl1 = Z.PA.RL1;
			System.Data.DataTable t4 = Z.PA.T4;
			if (rl1 != null && t4 != null)
			{
				// RL1 and T4 rows are paired by index, up to the shorter table. Each pair adds at
				// most one amount, tried in order: RL1 first column, T4 column, then RL1 second
				// column, and the first non-null one that fails GAY is used. A set T4 flag adds
				// nothing, and a conversion error drops that pair.
				for (int j = 0; j < t4.Rows.Count && j < rl1.Rows.Count; j++)
				{
					try
					{
						bool skip = OVY(t4.Rows[j], JVL.V(14640));
						if (!skip && !rl1.Rows[j].IsNull(rl1.Columns[JVL.V(1315)]) && !GAY(System.Convert.ToDouble(rl1.Rows[j][JVL.V(1315)])))
						{
							income += System.Convert.ToDouble(rl1.Rows[j][JVL.V(1315)]);
							continue;
						}
						if (!skip && !t4.Rows[j].IsNull(t4.Columns[JVL.V(6333)]) && !GAY(System.Convert.ToDouble(t4.Rows[j][JVL.V(6333)])))
						{
							income += System.Convert.ToDouble(t4.Rows[j][JVL.V(6333)]);
							continue;
						}
						if (!skip && !rl1.Rows[j].IsNull(rl1.Columns[JVL.V(5238)]) && !GAY(System.Convert.ToDouble(rl1.Rows[j][JVL.V(5238)])))
						{
							income += System.Convert.ToDouble(rl1.Rows[j][JVL.V(5238)]);
						}
					}
					catch (System.Exception)
					{
					}
				}
			}
			JK.IY = income;
			JK.CY = ZVY(JK.O, JK.IY);
			if (JK.T < JK.CY)
			{
				JK.FY = JK.T;
			}
			else
			{
				JK.FY = JK.CY;
			}
			// AY uses IN only when T plus IY reaches DZ; below that, AY is 0.
			if ((JK.T + JK.IY) >= DZ)
			{
				JK.AY = NVY(JK.FY, IN);
			}
			else
			{
				JK.AY = 0.0;
			}
			JK.VY = T.YY;
			JK.WY = T.AY;
			JK.LY = ZVY(JK.VY, JK.WY);
			JK.PY = ZVY(JK.AY, JK.LY);
			JK.L = rowL.PY;
			JK.P = JK.W + JK.L;
			JK.K = JZ;
			JK.S = SVY(JVL.V(5220), JVL.V(1315));
			// S falls back to the second RL column when the first one passes GAY.
			if (GAY(JK.S))
			{
				JK.S = SVY(JVL.V(5220), JVL.V(5238));
			}
			JK.B = JK.T;
			JK.U = JK.S + JK.B;
			JK.R = ZVY(JK.K, JK.U);
			// partial is set only when P does not exceed R and L passes RAY. E is then derived
			// from ZVY(Z, L) through MZ and HZ, which bypasses the TZ cap applied to N.
			bool partial = false;
			if (JK.P > JK.R)
			{
				JK.Z = JK.R;
			}
			else
			{
				JK.Z = JK.P;
				if (RAY(JK.L))
				{
					partial = true;
				}
			}
			if ((JK.P + JK.U) >= DZ)
			{
				JK.N = NVY(JK.Z, MZ);
			}
			else
			{
				JK.N = 0.0;
			}
			if (HAY(JK.N, TZ))
			{
				JK.N = TZ;
			}
			JK.E = (partial ? NVY(NVY(ZVY(JK.Z, JK.L), MZ), HZ) : NVY(JK.N, HZ));
			// Results of 0.02 or less count as zero: 0.02 becomes 0, while 0.03 is kept.
			if (JK.E <= 0.02)
			{
				JK.E = 0.0;
			}
			if (RAY(JK.E))
			{
				JK.Q = JK.S;
			}
			else
			{
				JK.Q = 0.0;
			}
		}

		public bool NTY
		{
			get
			{
				// True when the first TP_S column passes RAY; otherwise the sum of the four other
				// columns is tested.
				if (!RAY(BAY((System.Data.DataTable)BK.TP_S, JVL.V(3726))))
				{
					return RAY(BAY((System.Data.DataTable)BK.TP_S, JVL.V(8132)) + BAY((System.Data.DataTable)BK.TP_S, JVL.V(29235)) + BAY((System.Data.DataTable)BK.TP_S, JVL.V(29252)) + BAY((System.Data.DataTable)BK.TP_S, JVL.V(29269)));
				}
				return true;
			}
		}

		/// <summary>
		/// Fills row 0 of TP_S. Unless Z.WA is set, it then checks the running sums E, E+D, E+D+M
		/// and E+D+M+T against N in that order. When a sum exceeds N, its last part is replaced by
		/// ZVY of N and the already-adjusted parts before it.
		/// </summary>
		private void GTY()
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.DZW rowS = (ZenleRex.TaxEngine2019.TaxQCDataRep.DZW)BK.TP_S.Rows[0];
			int age = VAY();
			rowS.V = YN;
			rowS.VY = VN;
			// W is read from RL8 only from age 18 up, and it is replaced by CN when HAY(W, CN) is
			// true.
			if (age >= 18)
			{
				rowS.W = SVY((System.Data.DataTable)BK.RL8, JVL.V(5238));
			}
			else
			{
				rowS.W = 0.0;
			}
			if (HAY(rowS.W, CN))
			{
				rowS.W = CN;
			}
			// L is 0 when W fails RAY, even if V is non-zero.
			if (RAY(rowS.W))
			{
				rowS.L = rowS.V + rowS.W;
			}
			else
			{
				rowS.L = 0.0;
			}
			// At exactly 18 with an eight-character IY.VY, zero-based characters 4 and 5 are
			// parsed as an integer that multiplies rowS.VY; "07" gives 7 × VY. Any other case
			// zeroes LY and P.
			if (age == 18 && !IY.PV() && IY.VY.Length == 8)
			{
				rowS.WY = IY.VY.Substring(4, 2);
				rowS.LY = rowS.VY * System.Convert.ToInt32(rowS.WY);
				rowS.P = rowS.LY;
			}
			else
			{
				rowS.WY = "";
				rowS.LY = 0.0;
				rowS.P = 0.0;
			}
			rowS.Q = NVY(rowS.S, AN);
			rowS.K = RK.GW;
			rowS.B = rowS.P + rowS.K + rowS.Q;
			rowS.U = ZVY(rowS.L, rowS.B);
			rowS.Z = RK.ZW;
			rowS.N = ZVY(rowS.U, rowS.Z);
			if (!Z.WA)
			{
				if (rowS.E > rowS.N)
				{
					rowS.E = rowS.N;
				}
				if ((rowS.E + rowS.D) > rowS.N)
				{
					rowS.D = ZVY(rowS.N, rowS.E);
				}
				if ((rowS.E + rowS.D + rowS.M) > rowS.N)
				{
					rowS.M = ZVY(rowS.N, rowS.E + rowS.D);
				}
				if ((rowS.E + rowS.D + rowS.M + rowS.T) > rowS.N)
				{
					rowS.T = ZVY(rowS.N, rowS.E + rowS.D + rowS.M);
				}
			}
		}

		private void ETY(System.Collections.Specialized.StringCollection C)
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.DZW rowS = (ZenleRex.TaxEngine2019.TaxQCDataRep.DZW)BK.TP_S.Rows[0];
			// Makes the same E+D against N comparison that GTY makes, on whatever values the row
			// now holds.
			if ((rowS.E + rowS.D) > rowS.N)
			{
				C.Add(BKW.S(SKW.ScheduleS_err1));
			}
			// A W that passes RAY must match CN or FN under EAY, and the message is formatted with
			// both values.
			if (RAY(rowS.W) && !EAY(rowS.W, CN) && !EAY(rowS.W, FN))
			{
				C.Add(BKW.B(SKW.ScheduleS_err2, string.Format(JVL.V(3209), FN), string.Format(JVL.V(3209), CN)));
			}
		}

		public bool DTY => RAY(DK.K) || RAY(DK.Q) || RAY(DK.D) || RAY(DK.O) || RAY(DK.BY) || RAY(DK.QY);

		private void JTY()
		{
			// The budget adds back RK.ML, which this method overwrites at its end, so repeated
			// runs depend on the previous result.
			double available = RK.OL - RK.BP - RK.HL + RK.ML;
			if (available < 0.0)
			{
				available = 0.0;
			}
			DK.B = SVY((System.Data.DataTable)BK.RL8, JVL.V(25013));
			// Amounts below 100.01 count as 0, so 100.00 drops out while 100.01 stays.
			if (DK.B < 100.01)
			{
				DK.B = 0.0;
			}
			DK.CY = DK.B;
			DK.FY = NVY(DK.CY, WN);
			DK.AY = DK.YY + DK.FY;
			DK.VY = RK.OL;
			DK.WY = RK.IL + RK.YL;
			DK.LY = NVY(DK.WY, PN);
			DK.PY = RK.OW + RK.PL + RK.SL + RK.QL + RK.RL + RK.ZL + RK.JL;
			DK.KY = DK.LY + DK.PY;
			DK.SY = ZVY(DK.VY, DK.KY);
			DK.QY = ZVY(DK.AY, DK.SY);
			// BY is capped at QY unless Z.WA is set, and MTY reports when BY still exceeds QY.
			if (DK.BY > DK.QY && !Z.WA)
			{
				DK.BY = DK.QY;
			}
			DK.P = NVY(DK.V, PN);
			// K and then D draw from the same budget in order; with available 500, P 300 and E
			// 400, K is 300 and D is 200. When the flag is set, K keeps its stored value, but the
			// cap below still limits it to P.
			if (!OVY((System.Data.DataRow)DK, JVL.V(29286)))
			{
				if (DK.P <= available)
				{
					DK.K = DK.P;
					available -= DK.P;
				}
				else
				{
					DK.K = available;
					available = 0.0;
				}
			}
			if (DK.K > DK.P)
			{
				DK.K = DK.P;
			}
			DK.S = ZVY(DK.P, DK.K);
			DK.Q = NVY(DK.S, 5.0);
			// U is assigned twice; only the NVY result with 12.5 remains.
			DK.U = 0.0;
			DK.U = NVY(DK.BY, 12.5);
			DK.R = ZVY(DK.B, DK.U);
			DK.N = DK.R + DK.Z;
			DK.E = NVY(DK.N, 0.08);
			if (!OVY((System.Data.DataRow)DK, JVL.V(29301)))
			{
				if (DK.E <= available)
				{
					DK.D = DK.E;
					available -= DK.E;
				}
				else
				{
					DK.D = available;
					available = 0.0;
				}
			}
			if (DK.D > DK.E)
			{
				DK.D = DK.E;
			}
			DK.M = ZVY(DK.E, DK.D);
			DK.O = NVY(DK.M, 12.5);
			// The sum stored here is what the next run's budget adds back.
			RK.ML = DK.K + DK.D;
			DK.XY = DK.CY;
			DK.RY = DK.WY;
			DK.ZY = DK.PY;
			DK.NY = DK.QY;
		}

		private void MTY(System.Collections.Specialized.StringCollection C)
		{
			// Messages are added only when BY passes RAY. TL68 is added when any of the three DK
			// checks is true or when EY, GY or DY is empty.
			if (RAY(DK.BY))
			{
				if (DK.BY > DK.QY)
				{
					C.Add(BKW.S(SKW.ScheduleTL66));
				}
				if (DK.VV() || DK.FV() || DK.PV() || DK.EY.Length == 0 || DK.GY.Length == 0 || DK.DY.Length == 0)
				{
					C.Add(BKW.S(SKW.ScheduleTL68));
				}
			}
		}
	}
}
