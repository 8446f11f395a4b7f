/*
 * Works out several Quebec schedule calculations on shared tables. Most methods take the first row
 * of a table, fill in its lines in a fixed order and copy results into other forms' rows
 * (`form207`, `form154`) or into the shared `RK` and `TK` objects. This makes call order matter:
 * `KZY` reads `RK.GA`, which `VZY` writes; `PZY` reads `TK.M`, which `KZY` writes; `BZY` reads
 * `form154.T`, which `UZY` writes. The `BIY` override fills `RK.KA` from one `TP348` row per `T1M`
 * slip. `FZY` and `XZY` check values and add text messages to a caller's `StringCollection`.
 */
using System;
using ZenleRex;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2019;

namespace A
{
	/// <summary>
	/// Calculation document for Quebec filings
	/// </summary>
	public partial class FYA : WFL
	{
		/// <summary>
		/// Has two exclusive paths. When override 20505 is not set and every listed input passes
		/// `NAY`, only the `NK` lines are computed and the method returns. Otherwise the full `row`
		/// calculation runs. Both paths split the base into up to 200 at 0.2, a second slice at
		/// 0.2575 bounded by `TF` (or `CC`), and a remainder at 0.24.
		/// </summary>
		private void CZY()
		{
			// Both tables are read at the same index `N`, so each must have a row there.
			TaxQCDataRep.TZW row = BK.TP_V.Rows[N] as TaxQCDataRep.TZW;
			TaxDataRep.ZIW userRow = Z.PA.UserSchedule9.Rows[N] as TaxDataRep.ZIW;
			double amount = ZVY(userRow.V + userRow.ZC, RK.BL);
			bool hasAmount;
			if (!OVY(row, JVL.V(20505)) && NAY(userRow.S) && NAY(userRow.B) && NAY(row.W) && NAY(row.K) && NAY(row.S) && NAY(row.U) && NAY(row.Z) && NAY(row.E) && NAY(row.M) && NAY(row.CY) && NAY(row.LY) && NAY(row.PY) && NAY(row.SY) && NAY(row.BY) && NAY(row.XY) && NAY(row.ZC) && NAY(row.EC) && NAY(row.CF))
			{
				// Clears the full-path outputs so values from an earlier full calculation do not
				// linger on the row.
				row.L = 0.0;
				row.GY = row.EY = row.JF = 0.0;
				NK.ZF = amount;
				RK.XL = amount;
				NK.GF = 200.0;
				NK.MF = OL;
				// Example: amount 300 gives `DF` = 100 and `OF` = 200 after the cap. Amount 150
				// gives `OF` = 150 with no upper slices.
				if (amount > 200.0)
				{
					NK.DF = amount - NK.GF;
					NK.JF = RK.ZW;
					NK.TF = ZVY(NK.JF, NK.MF);
					NK.HF = ZVY(NK.DF, NK.TF);
					NK.OF = NK.ZF;
					if (NK.OF > 200.0)
					{
						NK.OF = 200.0;
					}
				}
				else
				{
					NK.OF = NK.ZF;
					NK.DF = 0.0;
					NK.JF = NK.TF = NK.HF = 0.0;
				}
				NK.IA = NVY(NK.OF, 0.2);
				NK.YA = NK.DF;
				if (NK.YA > NK.TF)
				{
					NK.YA = NK.TF;
				}
				NK.CA = NVY(NK.YA, 0.2575);
				NK.FA = NK.HF;
				NK.AA = NVY(NK.FA, 0.24);
				NK.VA = NK.IA + NK.CA + NK.AA;
				RK.RL = NK.VA;
				// `RK.XL` is zeroed whenever the total credit passes `NAY`.
				if (NAY(RK.RL))
				{
					RK.XL = 0.0;
				}
				return;
			}
			// Resets every `NK` line so shortcut results from a previous pass do not survive into
			// the full calculation.
			row.HY = 200.0;
			row.YC = OL;
			NK.ZF = 0.0;
			NK.DF = 0.0;
			NK.JF = NK.TF = NK.HF = NK.OF = NK.IA = NK.YA = NK.CA = NK.FA = NK.AA = NK.VA = 0.0;
			row.L = ZVY(userRow.V + userRow.ZC, RK.BL);
			row.P = userRow.S;
			row.B = userRow.Q + userRow.B;
			// Selected inputs are weighted by 1.5 or 1.25 before they are summed into `O` and
			// `ZY`.
			row.Q = NVY(row.S, 1.5);
			row.R = NVY(row.U, 1.5);
			row.N = NVY(row.Z, 1.25);
			row.D = NVY(row.E, 1.25);
			row.T = NVY(row.M, 1.25);
			row.O = row.L + row.P + row.K + row.B + row.Q + row.R + row.N + row.D + row.T;
			row.QY = NVY(row.SY, 1.5);
			row.UY = NVY(row.BY, 1.25);
			row.RY = NVY(row.XY, 1.25);
			row.ZY = row.LY + row.PY + row.KY + row.QY + row.UY + row.RY;
			// `GY` follows `O` unless override 20516 is set. When it is overridden, it is still
			// capped at `O` unless `Z.WA` is set. `EY` is handled the same way with 20533.
			if (!OVY(row, JVL.V(20516)))
			{
				row.GY = row.O;
			}
			else if (row.GY > row.O && !Z.WA)
			{
				row.GY = row.O;
			}
			if (!OVY(row, JVL.V(20533)))
			{
				row.EY = row.ZY;
			}
			else if (row.EY > row.ZY && !Z.WA)
			{
				row.EY = row.ZY;
			}
			row.MY = row.GY + row.EY;
			RK.XL = row.MY;
			row.TY = ZVY(row.MY, row.HY);
			row.OY = RK.ZW;
			row.CC = ZVY(row.OY, row.YC);
			row.FC = ZVY(row.TY, row.CC);
			row.VC = row.MY;
			if (row.VC > 200.0)
			{
				row.VC = 200.0;
			}
			row.KC = row.TY;
			if (row.KC > row.CC)
			{
				row.KC = row.CC;
			}
			row.UC = row.FC;
			row.WC = NVY(row.VC, 0.2);
			row.SC = NVY(row.KC, 0.2575);
			row.XC = NVY(row.UC, 0.24);
			row.RC = row.WC + row.SC + row.XC;
			row.ZF = row.RC;
			// `ZC` is kept only from 5000 to 25000 inclusive. For example, 4999 becomes 0 and
			// 25000 is kept.
			if (row.ZC < 5000.0 || row.ZC > 25000.0)
			{
				row.ZC = 0.0;
			}
			row.GC = row.ZC;
			// `GC` becomes the larger of `ZC` and `EC`.
			if (row.GC < row.EC)
			{
				row.GC = row.EC;
			}
			// Evaluated after the range check, so an out-of-range `ZC` counts as no amount.
			hasAmount = (!NAY(row.ZC) || !NAY(row.EC));
			row.DC = NVY(row.GC, 0.25);
			if (RAY(row.DC))
			{
				// Without an amount, `JC` through `IF` are all 0, so the cap below forces `YF` to
				// 0.
				row.JC = (hasAmount ? RK.OL : 0.0);
				row.TC = RK.IL + RK.YL;
				row.MC = NVY(row.TC, 0.2);
				row.HC = (hasAmount ? (RK.OW + RK.PL + RK.SL + RK.QL + RK.ZL + RK.JL + RK.TL) : 0.0);
				row.OC = (hasAmount ? (row.MC + row.HC) : 0.0);
				row.IF = (hasAmount ? ZVY(row.JC, row.OC) : 0.0);
				row.YF = row.DC;
				if (row.YF > row.IF)
				{
					row.YF = row.IF;
				}
			}
			else
			{
				row.JC = row.TC = row.MC = row.HC = row.OC = row.IF = row.YF = 0.0;
			}
			row.GF = row.YF;
			// A `CF` below 25000 zeroes `CF` and all of its dependent lines. Otherwise only `RF`
			// is derived, at 0.3.
			if (row.CF < 25000.0)
			{
				row.CF = 0.0;
				row.KF = row.PF = row.SF = row.QF = row.UF = row.RF = 0.0;
			}
			else
			{
				row.RF = NVY(row.CF, 0.3);
			}
			row.DF = row.RF;
			// The total of the three parts goes to `RK.RL`. As in the shortcut path, `RK.XL` is
			// zeroed when it passes `NAY`.
			row.JF = row.ZF + row.GF + row.DF;
			RK.RL = row.JF;
			if (NAY(RK.RL))
			{
				RK.XL = 0.0;
			}
		}

		private void FZY(System.Collections.Specialized.StringCollection messages)
		{
			// Reads row 0, while `CZY` works on row `N`.
			TaxQCDataRep.TZW row = BK.TP_V.Rows[0] as TaxQCDataRep.TZW;
			if (RAY(row.W) && NAY(row.JF))
			{
				messages.Add(BKW.S(SKW.ScheduleVL80NoClaim));
			}
		}

		public bool AZY
		{
			get
			{
				TaxQCDataRep.RNW row = BK.TP232_1.Rows[0] as TaxQCDataRep.RNW;
				// True when `KY` passes `RAY`. Otherwise the result depends on `BY`.
				if (!RAY(row.KY))
				{
					return RAY(row.BY);
				}
				return true;
			}
		}

		/// <summary>
		/// Performs the QC 232 calculation
		/// </summary>
		public void VZY()
		{
			TaxQCDataRep.RNW row = BK.TP232_1.Rows[0] as TaxQCDataRep.RNW;
			row.AY = row.P + row.U + row.D + row.YY;
			row.VY = row.K + row.R + row.M + row.CY;
			row.WY = row.S + row.Z + row.T + row.FY;
			row.LY = ZVY(row.AY + row.VY, row.WY);
			row.KY = row.LY + row.PY;
			RK.NA = row.KY;
			// Weights: `UY` and `DY` are doubled, `XY` gets 1.5, and `RY`, `ZY` and `NY` get 4/3.
			row.JY = row.UY * 2.0;
			row.MY = NVY(row.XY, 1.5);
			row.TY = NVY(row.RY, 1.3333333333333333);
			row.HY = NVY(row.ZY, 1.3333333333333333);
			row.OY = NVY(row.NY, 1.3333333333333333);
			// Guards the division. Example: `GY` 100 with `EY` 4 passes 0.25 as the factor, and an
			// `EY` of 0 or less gives 0.
			if (row.EY > 0.0)
			{
				row.YC = NVY(row.GY, 1.0 / row.EY);
			}
			else
			{
				row.YC = 0.0;
			}
			row.CC = row.DY * 2.0;
			row.FC = row.JY + row.MY + row.TY + row.HY + row.OY + row.YC + row.CC;
			row.WC = ZVY(row.FC, row.VC);
			row.SY = row.WC;
			// `SY` is capped at `KY`. Half of what remains becomes `BY`, which `KZY` later reads
			// through `RK.GA`.
			if (row.SY > row.KY)
			{
				row.SY = row.KY;
			}
			row.QY = ZVY(row.KY, row.SY);
			row.BY = NVY(row.QY, 0.5);
			RK.GA = row.BY;
		}

		public bool WZY(int C)
		{
			// The bounds check returns false instead of indexing past the end of `TP348`.
			if (BK.TP348.Rows.Count <= C)
			{
				return false;
			}
			TaxQCDataRep.ZNW row = BK.TP348.Rows[C] as TaxQCDataRep.ZNW;
			return RAY(row.FY);
		}

		protected override void BIY()
		{
			// `RK.KA` is rebuilt before the base processing runs.
			LZY();
			base.BIY();
		}

		private void LZY()
		{
			// `IP` is set while `BIY(int)` adds a `TP348` row through `Z.AV`. While it is set,
			// this method skips the rebuild.
			if (!IP)
			{
				RK.KA = 0.0;
				// `TP348` rows are paired with `T1M` slips by index, and each pair adds its capped
				// amount to `RK.KA`.
				for (int index = 0; index < Z.PA.T1M.Rows.Count; index++)
				{
					RK.KA += BIY(index);
				}
			}
		}

		private double BIY(int index)
		{
			// Creates the missing `TP348` row so that the indexing below succeeds.
			if (BK.TP348.Rows.Count <= index)
			{
				IP = true;
				Z.AV(BK.TP348, JVL.V(7441), index, Z.GY);
			}
			IP = false;
			TaxQCDataRep.ZNW row = BK.TP348.Rows[index] as TaxQCDataRep.ZNW;
			TaxDataRep.RHV slipRow = Z.PA.T1M.Rows[index] as TaxDataRep.RHV;
			slipRow.WY = ZVY(slipRow.AY, slipRow.VY);
			// A `WY` below 40 zeroes the slip's `GC` and `ZC`, and the slip contributes 0.
			if (slipRow.WY < 40.0)
			{
				slipRow.GC = 0.0;
				slipRow.ZC = 0.0;
				return 0.0;
			}
			double total = 0.0;
			// Sums 15 slip fields whose names are the `JVL.V(8070)` text followed by 1 through 15.
			for (int i = 1; i <= 15; i++)
			{
				total += BAY(Z.PA.T1M, JVL.V(8070) + i.ToString(), index);
			}
			total += row.N;
			total += row.E;
			// `YY` is refreshed from the slip when `row.HC()` is true or `CY` is not overridden.
			if (row.HC() || !OVY(row.CY))
			{
				row.YY = slipRow.NC;
			}
			row.D = total;
			row.M = ZVY(row.Q + row.B, row.U);
			row.O = row.M + row.T;
			row.IY = ZVY(row.D, row.O);
			row.FY = row.IY;
			// The returned amount is capped at `YY`.
			if (row.FY > row.YY)
			{
				row.FY = row.YY;
			}
			return row.FY;
		}

		public bool PZY
		{
			get
			{
				return RAY(TK.M);
			}
		}

		private void KZY()
		{
			TaxQCDataRep.LZW formG = BK.TP_G.Rows[0] as TaxQCDataRep.LZW;
			TaxQCDataRep.XZW formN = BK.TP_N.Rows[0] as TaxQCDataRep.XZW;
			// The fixed 40000 is later subtracted through `ZVY` before the 0.15 rate is applied.
			CS.B = 40000.0;
			CS.MY = formG.OY + CS.JY;
			if (CS.MY < 0.0)
			{
				CS.MY = 0.0;
			}
			// `TY` is `formG.OY` floored at 0.
			if (formG.OY < 0.0)
			{
				CS.TY = 0.0;
			}
			else
			{
				CS.TY = formG.OY;
			}
			CS.HY = ZVY(CS.MY, CS.TY);
			CS.CC = ZVY(CS.OY, CS.YC);
			CS.KC = CS.VC + CS.WC;
			CS.SC = ZVY(CS.FC, CS.KC);
			CS.XC = CS.CC + CS.SC + CS.UC;
			CS.NC = CS.RC + CS.ZC;
			CS.JC = CS.GC + CS.EC + CS.DC;
			CS.TC = ZVY(CS.JC, CS.MC);
			CS.OC = BAY(BK.TP_D297, JVL.V(4936));
			CS.IF = CS.HC + RK.DA + BAY(BK.TP_D250, JVL.V(20550)) + CS.OC;
			CS.FF = CS.YF + CS.CF;
			CS.AF = ZVY(CS.IF, CS.FF);
			CS.PF = CS.VF + CS.WF;
			CS.SF = ZVY(CS.PF, CS.KF);
			CS.RF = CS.QF + CS.BF + CS.UF + CS.XF;
			CS.DF = NVY(CS.GF, 0.5);
			CS.MF = RK.NV + CS.RF + CS.DF;
			CS.HF = RK.EC + RK.DC;
			CS.OF = RK.JC - CS.HF;
			CS.IA = RK.GA + RK.OV;
			CS.AA = CS.IA - CS.CA;
			CS.VA = NVY(CS.AA, 0.6);
			CS.WA = CS.TF + CS.OF + CS.VA;
			CS.PA = formN.K + formN.CY;
			CS.KA = CS.JC;
			if (CS.KA > CS.TC)
			{
				CS.KA = CS.TC;
			}
			CS.XA = formN.L + CS.HC;
			CS.RA = CS.XA;
			if (CS.RA > CS.AF)
			{
				CS.RA = CS.AF;
			}
			CS.NA = formN.IY + CS.CA;
			CS.GA = NVY(CS.NA, 0.6);
			CS.EA = CS.XC + CS.NC + CS.KA + CS.RA + CS.XF + CS.GA;
			CS.DA = CS.PA - CS.EA;
			CS.JA = formN.D + CS.HY;
			CS.OA = NVY(CS.JA, 0.6);
			CS.IV = formN.M + CS.HY + CS.OA;
			CS.CV = CS.IV - CS.OF;
			CS.FV = ZVY(CS.DA, CS.CV);
			CS.AV = formN.T + formN.PY;
			CS.VV = CS.AV - CS.FV;
			CS.WV = ZVY(CS.CV, CS.DA);
			CS.KV = CS.WV;
			// `KV` is capped first by `PV` and then by `RK.AV`, and `SV` takes what is left of
			// `RK.AV`.
			if (CS.KV > CS.PV)
			{
				CS.KV = CS.PV;
			}
			if (CS.KV > RK.AV)
			{
				CS.KV = RK.AV;
			}
			CS.SV = RK.AV - CS.KV;
			CS.V = RK.ZW;
			CS.W = CS.MY;
			CS.L = NVY(CS.W, 0.6);
			CS.K = CS.V + CS.HY + CS.XC + CS.NC + CS.TC + CS.AF + CS.SF + CS.L + CS.SV + CS.P + CS.MF;
			CS.S = CS.WA + CS.VV;
			CS.Q = CS.K - CS.S;
			CS.R = ZVY(CS.Q, CS.B);
			CS.Z = NVY(CS.R, 0.15);
			CS.E = RK.TL;
			CS.T = RK.HL - CS.E;
			CS.O = ZVY(CS.Z, CS.T);
			// `IY` is a percentage that defaults to 100 unless overridden. Example: `O` 1000 with
			// `IY` 50 gives `CY` = 500.
			if (!OVY(CS, JVL.V(20557)))
			{
				CS.IY = 100.0;
			}
			CS.CY = CS.O * CS.IY / 100.0;
			CS.FY = ZVY(CS.CY, TK.K);
			// `PZY` reads this value.
			TK.M = CS.FY;
			CS.AY = RK.UP;
			if (CS.AY < 0.0)
			{
				CS.AY = 0.0;
			}
			CS.VY = ZVY(CS.AY, RK.XP);
			CS.WY = TK.L;
			CS.LY = RK.HL + TK.Q + RK.PP + RK.XP + CS.O;
			CS.PY = ZVY(CS.WY, CS.LY);
			CS.SY = CS.PY * CS.IY / 100.0;
			CS.BY = CS.VY;
			// `BY` is the smallest of `VY`, `SY` and `QY`, and it is copied to `TK.E`.
			if (CS.BY > CS.SY)
			{
				CS.BY = CS.SY;
			}
			if (CS.BY > CS.QY)
			{
				CS.BY = CS.QY;
			}
			TK.E = CS.BY;
			CS.UY = CS.CY;
			CS.XY = CS.VY + TK.K + RK.LP + RK.KP + RK.QP;
			CS.RY = ZVY(CS.XY, CS.BY);
			CS.ZY = ZVY(CS.UY, CS.RY);
			CS.NY = ZVY(CS.QY, CS.BY);
			CS.GY = CS.ZY + CS.NY;
			CS.DY = CS.GY + CS.EY;
		}

		public bool SZY
		{
			get
			{
				TaxQCDataRep.CGW row = BK.TP78_4.Rows[0] as TaxQCDataRep.CGW;
				return RAY(row.Z);
			}
		}

		private void QZY()
		{
			TaxQCDataRep.CGW row = BK.TP78_4.Rows[0] as TaxQCDataRep.CGW;
			TaxQCDataRep.TRW form207 = BK.TP_D207.Rows[0] as TaxQCDataRep.TRW;
			row.L = row.V + row.W;
			OVY(row, JVL.V(20568));
			double rate = 0.5;
			row.CC = ZVY(row.TY + row.HY, row.YC);
			row.FC = row.YC - row.HY + row.OY;
			// `FC` and then `VC` (half of `OY` − `FC`) are floored at 0, as is `WC`.
			if (row.FC < 0.0)
			{
				row.FC = 0.0;
			}
			row.VC = rate * (row.OY - row.FC);
			if (row.VC < 0.0)
			{
				row.VC = 0.0;
			}
			row.WC = 0.5 * (row.HY - row.OY - row.YC);
			if (row.WC < 0.0)
			{
				row.WC = 0.0;
			}
			row.KC = ZVY(row.CC + row.VC, row.WC);
			// `UC` defaults to 20% of `KC` unless override 20581 is set, and it is capped at that
			// limit either way.
			double limit = 0.2 * row.KC;
			if (!OVY(row, JVL.V(20581)))
			{
				row.UC = limit;
			}
			if (row.UC > limit)
			{
				row.UC = limit;
			}
			row.XC = ZVY(row.CC, row.UC);
			row.Q = row.UC;
			row.B = row.P + row.K + row.S + row.Q;
			row.R = ZVY(row.B, row.U);
			row.Z = row.R;
			// `Z` is capped at `L` and copied to `form207.L`.
			if (row.Z > row.L)
			{
				row.Z = row.L;
			}
			form207.L = row.Z;
		}

		public bool BZY
		{
			get
			{
				TaxQCDataRep.TRW form207 = BK.TP_D207.Rows[0] as TaxQCDataRep.TRW;
				TaxQCDataRep.MRW form154 = BK.TP_D154.Rows[0] as TaxQCDataRep.MRW;
				TaxQCDataRep.JNW form75 = BK.TP75_2.Rows[0] as TaxQCDataRep.JNW;
				bool result;
				// True if `form207.B` passes `RAY`, otherwise decided by `form154.T`.
				if (!RAY(form207.B))
				{
					result = RAY(form154.T);
				}
				else
				{
					result = true;
				}
				// Reading this property also writes `form75.RY`. This happens only when both parts
				// are non-empty, and the parts are joined by the `JVL.V(16826)` text.
				if (result && !form75.AV() && !form75.WV())
				{
					if (form75.UY.Length > 0 && form75.XY.Length > 0)
					{
						form75.RY = form75.UY + JVL.V(16826) + form75.XY;
					}
				}
				return result;
			}
		}

		private void UZY()
		{
			TaxQCDataRep.JNW row = BK.TP75_2.Rows[0] as TaxQCDataRep.JNW;
			TaxQCDataRep.TRW form207 = BK.TP_D207.Rows[0] as TaxQCDataRep.TRW;
			TaxQCDataRep.MRW form154 = BK.TP_D154.Rows[0] as TaxQCDataRep.MRW;
			// The identification text is rebuilt only when `IL` equals the `JVL.V(20594)` text.
			if (IL.Equals(JVL.V(20594)))
			{
				if (!row.QV())
				{
					row.NY = row.ZY + (row.RV() ? "" : JVL.V(224) + row.GY);
				}
				if (!row.RW() && row.KC.Length > 0)
				{
					row.SC = JVL.V(513);
				}
				else
				{
					row.SC = "";
				}
			}
			row.P = YP;
			row.L = row.V;
			if (row.L > row.W)
			{
				row.L = row.W;
			}
			row.K = ZVY(row.L, row.P);
			row.S = row.K;
			// `S` is the smaller of `V` and `W`, reduced through `ZVY` by `YP`, capped at 500 and
			// copied to `form207.S`.
			if (row.S > 500.0)
			{
				row.S = 500.0;
			}
			form207.S = row.S;
			row.Z = row.R * 0.05;
			row.N = row.Z;
			// `N` is 5% of `R`, with `FP` as its floor.
			if (row.N < FP)
			{
				row.N = FP;
			}
			row.D = ZVY(row.U, row.N);
			row.T = row.D + row.M;
			row.Q = RK.KV;
			row.B = (RAY(row.T) ? row.Q : 0.0);
			row.E = (RAY(row.T) ? row.N : 0.0);
			if (!OVY(row, JVL.V(20607)))
			{
				row.IY = row.T;
			}
			// `IY` defaults to `T`, but it can never exceed `RK.KV`.
			if (row.IY > row.Q)
			{
				row.IY = row.Q;
			}
			form207.Q = row.IY;
			row.YY = ZVY(row.T, row.IY);
			row.LY = 0.0;
			row.PY = 0.0;
			row.KY = 0.0;
			row.SY = 0.0;
			row.QY = 0.0;
			// Splits `FY` in proportion to the parts. Example: `FY` 1000, `S` 200 and `V` 400 give
			// `LY` = 500. The checks against 1.0 keep small denominators out of the division.
			if (RAY(row.FY))
			{
				if (RAY(row.S) && RAY(row.D))
				{
					row.SY = row.S + row.D;
					row.QY = row.V;
					if (row.QY > row.U)
					{
						row.QY = row.U;
					}
					if (row.QY > 1.0)
					{
						row.KY = row.FY * row.SY / row.QY;
						row.AY = row.KY;
					}
				}
				else if (RAY(row.S) && row.V > 1.0)
				{
					row.LY = row.FY * row.S / row.V;
					row.AY = row.LY;
				}
				else if (RAY(row.D) && row.U > 1.0)
				{
					row.PY = row.FY * row.D / row.U;
					row.AY = row.PY;
				}
			}
			row.VY = ZVY(row.FY, row.AY);
			row.WY = ZVY(row.CY, row.VY);
			// `BZY` reads this value.
			form154.T = row.WY;
		}

		private void XZY(System.Collections.Specialized.StringCollection messages)
		{
			TaxQCDataRep.JNW row = BK.TP75_2.Rows[0] as TaxQCDataRep.JNW;
			string format = JVL.V(20618);
			// Uses the alternate message format when `YAL.K` equals `XFL.A`.
			if (YAL.K == XFL.A)
			{
				format = JVL.V(20774);
			}
			// Flags any of the three fields that is longer than one character and does not start
			// with the four-character `XAL.V`. Fields of two or three characters are always
			// flagged.
			if (!row.FW() && row.OY.Length > 1 && (row.OY.Length < 4 || !row.OY.Substring(0, 4).Equals(XAL.V)))
			{
				messages.Add(string.Format(format, row.OY, XAL.V));
			}
			if (!row.LW() && row.CC.Length > 1 && (row.CC.Length < 4 || !row.CC.Substring(0, 4).Equals(XAL.V)))
			{
				messages.Add(string.Format(format, row.CC, XAL.V));
			}
			if (!row.VW() && row.YC.Length > 1 && (row.YC.Length < 4 || !row.YC.Substring(0, 4).Equals(XAL.V)))
			{
				messages.Add(string.Format(format, row.YC, XAL.V));
			}
		}

		public bool RZY
		{
			get
			{
				TaxQCDataRep.YGW row = BK.TP78.Rows[0] as TaxQCDataRep.YGW;
				return RAY(row.JY);
			}
		}
	}
}
