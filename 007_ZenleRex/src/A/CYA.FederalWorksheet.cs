/*
 * Fills the worksheet row at index N of UserFedWorkSheet, the Schedule2 and Schedule4 rows at
 * index N, and several shared fields on IY, YY, ZY and E, by reading other tables and combining
 * amounts through BAY, SVY, ZVY and NVY. GYY is the worksheet entry point: it sets a few row
 * fields, then runs RSY, KSY, QSY, WSY, BSY, USY and XSY in that order, and each of these reloads
 * the same row. ZSY fills a Schedule2 row through YCY when Z.OC is set, then always runs GSY,
 * which zeroes amounts that exceed limits and posts messages. The remaining methods copy dependant
 * details to output tags and add rows to PWS.
 */
using System;
using System.Data;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	public abstract partial class CYA : UFL
	{
		/// <summary>
		/// Computes its section only when VAY() is at least 65; at exactly 65, the trailing digits
		/// of IY.KY must also be at least those of IY.VY. Otherwise EY, DY, GY, NY and RY are all
		/// zeroed at the end.
		/// </summary>
		private void KSY()
		{
			AIW aiw = (AIW)this.Z.PA.UserFedWorkSheet.Rows[this.N];
			int num = this.VAY();
			bool flag = true;
			if (num == 65)
			{
				// The check applies only to an 8-character value whose first four characters equal
				// XAL.V; tails that don't parse become 0. For example, tails 0415 and 0301 give
				// 415 >= 301, so the section runs.
				string value = (!this.IY.ZV()) ? this.IY.KY : "";
				if (value.Length == 8 && value.Substring(0, 4).Equals(XAL.V))
				{
					int num3;
					int num2 = int.TryParse(value.Substring(4), out num3) ? num3 : 0;
					int num5;
					int num4 = int.TryParse(this.IY.VY.Substring(4), out num5) ? num5 : 0;
					flag = (num2 >= num4);
				}
			}
			if (num >= 65 && flag)
			{
				// Only positive amounts from fields 1440 and 1450 are added before halving. For
				// example, 800 and -100 give 800, halved to 400, then capped to 300 if YY.PY is
				// 300.
				double num6 = 0.0;
				double x = this.BAY(this.Z.PA.UserSchedule3, "1440");
				if (x > 0.0)
				{
					num6 += x;
				}
				x = this.BAY(this.Z.PA.UserSchedule3, "1450");
				if (x > 0.0)
				{
					num6 += x;
				}
				num6 *= 0.5;
				double num7 = this.YY.PY;
				if (this.NAY(num7) || num6 < 0.0)
				{
					num6 = 0.0;
				}
				if (num7 < num6)
				{
					num6 = num7;
				}
				double num8 = 1.0;
				double val = 1.0;
				// With Z.DC set, XY and ZY take BA and XA unchanged and SSY gets KKY. Otherwise
				// they are scaled by SKY, or by 1.0 when QKY is false, and SSY gets 1.0.
				if (this.Z.DC)
				{
					val = (double)this.KKY;
					aiw.XY = BA;
					aiw.ZY = XA;
				}
				else
				{
					num8 = (double)this.SKY;
					aiw.XY = this.NVY(BA, !this.QKY ? 1.0 : num8);
					aiw.ZY = this.NVY(XA, !this.QKY ? 1.0 : num8);
				}
				this.SSY(aiw, num6, val);
				aiw.DY = aiw.EY;
				return;
			}
			aiw.EY = (aiw.DY = 0.0);
			aiw.GY = (aiw.NY = (aiw.RY = 0.0));
		}

		/// <summary>
		/// Each step reads the one before it: RY, then NY, then GY as 15% of NY, then EY from XY
		/// and GY, scaled last by V. The caller must set XY and ZY first.
		/// </summary>
		private void SSY(AIW C, double A, double V)
		{
			C.RY = this.ZVY(this.E.WC + this.IY.QY, A);
			C.NY = this.ZVY(C.RY, C.ZY);
			C.GY = C.NY * 0.15;
			C.EY = this.ZVY(C.XY, C.GY);
			C.EY = this.NVY(C.EY, V);
		}

		private void QSY()
		{
			AIW aiw = (AIW)this.Z.PA.UserFedWorkSheet.Rows[this.N];
			// Reading row 0 of table 3130 sits outside any try, so the method throws if that table
			// has no rows.
			string text = this.Z.BA("3130").Rows[0]["243"].ToString();
			try
			{
				if (this.Z.BA("3130").Rows.Count > 1)
				{
					this.Z.BA("3130").Rows[1]["243"].ToString();
				}
			}
			catch (Exception)
			{
			}
			aiw.JY = this.BAY(this.Z.PA.UserIncome, "200");
			// For example, 1000 in 22205, 200 in 22206 and 50 in 26000 give 150 + 100 + 50 = 300.
			aiw.MY = this.BAY(this.Z.PA.UserT1Line115, "22205") * 0.15 + this.BAY(this.Z.PA.UserT1Line115, "22206") * 0.5 + this.BAY(this.Z.PA.UserTaxableIncome, "26000");
			aiw.CC = 0.0;
			try
			{
				// Below 65, CC comes from field 115 of row 0 when row 0's field 243 is "0";
				// otherwise from row 1, if it exists. An empty value leaves 0, and a conversion
				// error resets it to 0.
				if (this.VAY() < 65)
				{
					try
					{
						string text3 = "";
						if (text.Equals("0"))
						{
							text3 = this.Z.BA("3130").Rows[0]["115"].ToString();
						}
						else if (this.Z.BA("3130").Rows.Count > 1)
						{
							text3 = this.Z.BA("3130").Rows[1]["115"].ToString();
						}
						if (text3.Length != 0)
						{
							aiw.CC = Convert.ToDouble(text3);
						}
					}
					catch (Exception)
					{
						aiw.CC = 0.0;
					}
				}
				else
				{
					aiw.CC = this.SVY(this.Z.PA.UserT4RSP, "115");
				}
				// TY and HY are not set in this method, so OY uses whatever the row already holds.
				// An exception anywhere here leaves OY, YC and FC unchanged.
				aiw.OY = aiw.MY + aiw.TY + aiw.HY;
				aiw.YC = this.ZVY(aiw.JY, aiw.OY);
				aiw.FC = aiw.YC + aiw.CC;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs only when HP() is false and VC is "0"; otherwise RC, ZC, SC and NC are all zeroed.
		/// </summary>
		private void BSY()
		{
			AIW aiw = (AIW)this.Z.PA.UserFedWorkSheet.Rows[this.N];
			try
			{
				if (!aiw.HP() && aiw.VC.Equals("0"))
				{
					// Below 18, NC is WC plus the chained differences, capped at OA; at 18 or
					// above, NC is just WC. Both cases are then scaled by KKY.
					if (this.VAY() < 18)
					{
						aiw.RC = this.ZVY(aiw.SC, aiw.XC);
						aiw.ZC = this.ZVY(aiw.KC, aiw.RC);
						aiw.NC = aiw.WC + aiw.ZC;
						if (aiw.NC > OA)
						{
							aiw.NC = OA;
						}
					}
					else
					{
						aiw.RC = (aiw.ZC = (aiw.SC = 0.0));
						aiw.NC = aiw.WC;
					}
					aiw.NC = this.NVY(aiw.NC, (double)this.KKY);
				}
				else
				{
					aiw.RC = (aiw.ZC = (aiw.SC = (aiw.NC = 0.0)));
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Skipped entirely when EC is set. For i from 1 to 3 and j from 1 to 7 except 4, eighteen
		/// named cells are cleared before the tiers are filled.
		/// </summary>
		private void USY()
		{
			AIW aiw = (AIW)this.Z.PA.UserFedWorkSheet.Rows[this.N];
			if (EC)
			{
				return;
			}
			for (int i = 1; i < 4; i++)
			{
				for (int j = 1; j < 8; j++)
				{
					if (j != 4)
					{
						aiw[JVL.V(13923) + i.ToString() + JVL.V(12921) + j.ToString()] = 0.0;
					}
				}
			}
			aiw.MF = 400.0;
			aiw.OF = 300.0;
			aiw.CA = 750.0;
			aiw.VA = 475.0;
			double num = this.M.T;
			// Tiers of M.T: up to 400 uses 75%; above 400 up to 750 adds 300 to half the excess;
			// above 750 and below 1275 adds 475 to NVY of the excess over 750 with 0.3333. 1275 or
			// more gives 650 flat, and 0 or less gives 0. For example, 900 gives FA = 150.
			if (num > 0.0 && num < 1275.0)
			{
				if (num <= aiw.MF)
				{
					aiw.UF = (aiw.RF = num);
					aiw.ZF = (aiw.DF = this.NVY(aiw.RF, 0.75));
					this.M.O = aiw.DF;
					return;
				}
				if (num > aiw.MF && num <= aiw.CA)
				{
					aiw.JF = num;
					aiw.TF = aiw.JF - aiw.MF;
					aiw.HF = this.NVY(aiw.TF, 0.5);
					aiw.IA = aiw.HF + aiw.OF;
					this.M.O = aiw.IA;
					return;
				}
				aiw.YA = num;
				aiw.FA = aiw.YA - aiw.CA;
				aiw.AA = this.NVY(aiw.FA, 0.3333);
				aiw.WA = aiw.AA + aiw.VA;
				this.M.O = aiw.WA;
				return;
			}
			if (num >= 1275.0)
			{
				this.M.O = 650.0;
				return;
			}
			this.M.O = 0.0;
		}

		private void XSY()
		{
			AIW aiw = (AIW)this.Z.PA.UserFedWorkSheet.Rows[this.N];
			// The base amount is floored at 0 before the positive YY add-ons are added. Negative
			// add-ons are skipped rather than subtracted.
			double num = this.YY.L + this.YY.Q - this.SVY(this.Z.PA.UserT4A, "7655") - this.E.L - this.E.U - this.E.PY - this.E.SY;
			if (num < 0.0)
			{
				num = 0.0;
			}
			if (this.YY.RY > 0.0)
			{
				num += this.YY.RY;
			}
			if (this.YY.DY > 0.0)
			{
				num += this.YY.DY;
			}
			if (this.YY.MY > 0.0)
			{
				num += this.YY.MY;
			}
			if (this.YY.HY > 0.0)
			{
				num += this.YY.HY;
			}
			if (this.YY.FC > 0.0)
			{
				num += this.YY.FC;
			}
			bool flag = false;
			// The section is computed only when this holds, VAY() is at least 18 and num reaches
			// VV; every other path zeroes all its fields at the end.
			if (this.E.M + this.D.KA > 0.0 || this.E.M > 0.0)
			{
				if (this.VAY() >= 18 && num >= VV && !flag)
				{
					aiw.PA = this.ZVY(this.E.WC, this.LSY);
					if (this.OVY(this.ZY, "OASDI"))
					{
						aiw.KA = 0.0;
					}
					else
					{
						aiw.KA = this.ZVY(this.TPY, this.ZY.DC);
					}
					aiw.QA = aiw.PA + aiw.KA;
					// BA starts as YY.E and is lowered to PA if PA is smaller. When NAY(YY.E)
					// holds, BA instead becomes IY.TY, capped at KA.
					double val = this.YY.E;
					if (aiw.PA < this.YY.E)
					{
						val = aiw.PA;
					}
					if (this.NAY(this.YY.E))
					{
						val = this.IY.TY;
						if (aiw.KA < val)
						{
							val = aiw.KA;
						}
					}
					aiw.BA = val;
					aiw.XA = this.YY.VY + this.IY.OY;
					aiw.RA = aiw.BA + aiw.XA;
					aiw.ZA = this.ZVY(aiw.QA, aiw.RA);
					aiw.NA = this.IY.HY + this.E.E;
					aiw.GA = this.IY.YC + this.E.MY;
					aiw.EA = aiw.NA + aiw.GA;
					aiw.DA = aiw.ZA + aiw.EA;
					aiw.TA = this.ZVY(aiw.DA, aiw.JA);
					// HA is NVY of E.M + D.KA with 0.25, capped at AV. IV subtracts OA, which is
					// NVY of TA with 0.05, through ZVY.
					aiw.HA = this.NVY(this.E.M + this.D.KA, 0.25);
					if (aiw.HA > AV)
					{
						aiw.HA = AV;
					}
					aiw.OA = this.NVY(aiw.TA, 0.05);
					aiw.IV = this.ZVY(aiw.HA, aiw.OA);
					return;
				}
			}
			aiw.XA = (aiw.ZA = (aiw.BA = (aiw.QA = (aiw.KA = (aiw.PA = 0.0)))));
			aiw.TA = (aiw.DA = (aiw.EA = (aiw.GA = (aiw.HA = (aiw.OA = (aiw.IV = 0.0))))));
		}

		private void RSY()
		{
			AIW aiw = (AIW)this.Z.PA.UserFedWorkSheet.Rows[this.N];
			DataTable userT4E = this.Z.PA.UserT4E;
			double num = 0.0;
			// Stops at the first row where EAY(num, 30) holds. A null field 88 keeps the previous
			// row's value, so if no row matches, num ends as the last non-null value read. Row
			// errors are skipped.
			for (int i = 0; i < userT4E.Rows.Count; i++)
			{
				try
				{
					if (!userT4E.Rows[i].IsNull(userT4E.Columns["88"]))
					{
						num = (double)userT4E.Rows[i]["88"];
					}
					if (this.EAY(num, 30.0))
					{
						break;
					}
				}
				catch (Exception)
				{
				}
			}
			double val = this.E.YC;
			// When HAY(E.WC, E.FC) holds, the N amount of T1206 row 0 is added to the base.
			if (this.HAY(this.E.WC, this.E.FC))
			{
				FHV fhv = (FHV)this.Z.PA.T1206.Rows[0];
				val += fhv.N;
			}
			// For example, SY = 1000 and QY = 800 give BY = 800, so UY = 240.
			if (this.EAY(num, 30.0) && this.RAY(this.SVY(this.Z.PA.UserT4E, "87")) && val - this.YY.E - this.YY.VY + this.E.E + this.E.MY > PF)
			{
				aiw.SY = this.ZVY(this.SVY(this.Z.PA.UserT4E, "87"), this.SVY(this.Z.PA.UserT4E, "24208"));
				aiw.QY = this.ZVY(val, PF);
				aiw.QY = this.ZVY(aiw.QY, this.YY.E);
				aiw.QY = this.ZVY(aiw.QY, this.YY.VY);
				aiw.BY = aiw.SY;
				if (aiw.BY > aiw.QY)
				{
					aiw.BY = aiw.QY;
				}
				aiw.UY = aiw.BY * 0.3;
			}
			else
			{
				aiw.BY = (aiw.UY = (aiw.QY = (aiw.SY = 0.0)));
			}
			// These lines run whatever the branch above chose; when it zeroed UY, E and PY become
			// 0. LY is the smaller of WY and Z, and KY adds PY to it.
			aiw.Q = this.YY.B;
			aiw.B = this.YY.SC;
			aiw.U = aiw.Q + aiw.B;
			aiw.R = this.SVY(this.Z.PA.UserT4AOAS, "32400") + this.E.DY;
			aiw.Z = this.ZVY(aiw.U, aiw.R);
			aiw.N = this.ZVY(val, this.LSY);
			aiw.E = aiw.UY;
			aiw.D = this.YY.E;
			aiw.M = this.YY.VY;
			aiw.T = aiw.E + aiw.D + aiw.M;
			aiw.O = this.ZVY(aiw.N, aiw.T);
			aiw.IY = this.E.E;
			aiw.YY = this.E.MY;
			aiw.CY = aiw.IY + aiw.YY;
			aiw.FY = aiw.O + aiw.CY;
			aiw.VY = this.ZVY(aiw.FY, aiw.AY);
			aiw.WY = this.NVY(aiw.VY, 0.15);
			aiw.LY = ((aiw.WY > aiw.Z) ? aiw.Z : aiw.WY);
			aiw.PY = aiw.E;
			aiw.KY = aiw.LY + aiw.PY;
		}

		private void GYY()
		{
			// Returns silently when row N is not an AIW.
			AIW aiw = this.Z.PA.UserFedWorkSheet.Rows[this.N] as AIW;
			if (aiw == null)
			{
				return;
			}
			double val = 0.0;
			aiw.W = this.T.Q;
			aiw.L = this.T.RY;
			aiw.P = this.T.O + this.T.YY + this.T.SY + this.T.UY;
			// For example, L = 500 and P = 700 give K = 0; with W = 300, S = 300.
			val = aiw.L - aiw.P;
			aiw.K = ((val > 0.0) ? val : 0.0);
			val = aiw.W - aiw.K;
			aiw.S = ((val > 0.0) ? val : 0.0);
			// Each section reloads row N itself. Reordering these calls changes which values
			// already stored in the row a later section reads.
			this.RSY();
			this.KSY();
			this.QSY();
			this.WSY(aiw);
			this.BSY();
			this.USY();
			this.XSY();
		}

		private void YCY(BIW C, bool A)
		{
			// When A is false or OVY(C, "divl") holds, all seven amounts are zeroed. Note that it
			// reads row 0 of EPY's worksheet, not row N.
			if (!A || this.OVY(C, "divl"))
			{
				C.V = (C.W = (C.L = (C.P = (C.S = (C.Q = (C.R = 0.0))))));
				return;
			}
			AIW aiw = (AIW)this.EPY.PA.UserFedWorkSheet.Rows[0];
			double num = 1.0;
			if (!this.Z.DC)
			{
				num = (double)this.SKY;
			}
			C.V = aiw.DY;
			// flag is false when EAY finds aiw.XY equal to BA. Only then are V and R scaled by
			// SKY, when QKY is set and Z.DC is not.
			bool flag = !this.EAY(aiw.XY, BA);
			if (!flag)
			{
				C.V = this.NVY(aiw.DY, !this.QKY ? 1.0 : num);
			}
			C.W = this.GY.TC;
			C.L = this.GY.HC;
			C.R = this.GY.YC;
			if (!flag)
			{
				C.R = this.NVY(C.R, !this.QKY ? 1.0 : num);
			}
			if (this.EPY.OV(this.EPY.PA.UserSchedule11, JVL.V(3122)).Equals("0"))
			{
				C.P = this.EPY.JV(this.EPY.PA.UserSchedule11, JVL.V(3109));
			}
			else
			{
				C.P = 0.0;
			}
			// When EY.QY exceeds D.R, it is replaced by NVY of GY.W with the constant shown before
			// EY.UY is added.
			double num2 = this.EY.QY;
			if (num2 > this.D.R)
			{
				num2 = this.NVY(this.GY.W, 6.666666666666667);
			}
			C.S = num2 + this.EY.UY;
			C.Q = this.GY.RY + this.GY.FC + this.GY.WC + this.GY.SC + this.GY.UC + this.GY.XC + this.GY.ZC + this.GY.GC + this.GY.DC + this.GY.DA + this.GY.MC + this.EPY.JV(this.EPY.PA.UserSchedule11, "44270") + this.EPY.JV(this.EPY.PA.RC269, JVL.V(13214));
			if (!this.BV)
			{
				return;
			}
			// The three extra GY amounts are added only when BV is true.
			C.Q += this.GY.NA + this.GY.GA + this.GY.EA;
		}

		protected virtual double DO
		{
			get
			{
				return this.BAY(this.Z.PA.PS2, "42242");
			}
		}

		private void ZSY()
		{
			BIW biw = this.Z.PA.UserSchedule2.Rows[this.N] as BIW;
			if (biw == null)
			{
				return;
			}
			// YCY refills the row only under Z.OC; GSY validates it every time.
			if (this.Z.OC)
			{
				this.YCY(biw, true);
			}
			this.GSY(biw);
		}

		private bool NSY
		{
			get
			{
				// True only when both JVY and HVY are false and either IY.UY is not "S" or the
				// MT8203 value is not "0".
				return !this.JVY && (!this.IY.UY.Equals("S") || !this.UAY(this.ZY, "MT8203").Equals("0")) && !this.HVY;
			}
		}

		private void GSY(BIW C)
		{
			// Clears IY.TY and IY.HY, which XSY reads, so XSY's result depends on whether this ran
			// first.
			if (this.NSY && !this.Z.WA)
			{
				this.IY.TY = 0.0;
				this.IY.HY = 0.0;
				if (this.RAY(C.U))
				{
					C.U = (C.B = (C.K = 0.0));
				}
				// When any amount is nonzero, a message is posted (only if IL is "0") with "1"
				// when BKW.W, and the amounts are zeroed while Z.HA is temporarily true; its prior
				// value is then restored.
				if (this.RAY(C.V + C.W + C.L + C.P) || this.RAY(C.S + C.Q))
				{
					string text = "0";
					if (BKW.W)
					{
						text = "1";
					}
					if (this.IL.Equals("0"))
					{
						this.Z.DW(KKW.V, SKW.NotMarried, text);
					}
					bool ha = this.Z.HA;
					this.Z.HA = true;
					C.V = (C.W = (C.L = (C.P = (C.Q = (C.S = 0.0)))));
					this.Z.HA = ha;
				}
				return;
			}
			// Each amount over its limit is zeroed and its limit, truncated to int, is posted. V
			// is allowed 0.0001 over BA: with BA = 1000, 1000.00005 stays and 1000.01 is cleared.
			// The limit for L is AY.WC at WAY() 18 or above and OA below.
			if (this.WAY() >= 65 || this.UAY(this.IY, "MT8204").Length == 0)
			{
				if (C.V > BA + 0.0001)
				{
					if (this.IL.Equals("0"))
					{
						this.Z.JW(KKW.V, SKW.Min_To_Max, "3", Convert.ToString((int)BA));
					}
					bool hb = this.Z.HA;
					this.Z.HA = true;
					C.V = 0.0;
					this.Z.HA = hb;
				}
			}
			else
			{
				C.V = 0.0;
			}
			if (C.W > IF)
			{
				if (this.IL.Equals("0"))
				{
					this.Z.JW(KKW.V, SKW.Min_To_Max, "3", Convert.ToString((int)IF));
				}
				C.W = 0.0;
			}
			if (C.L > this.AY.WC && this.WAY() >= 18)
			{
				if (this.IL.Equals("0"))
				{
					this.Z.JW(KKW.V, SKW.Min_To_Max, "3", Convert.ToString((int)this.AY.WC));
				}
				C.L = 0.0;
			}
			else if (C.L > OA && this.WAY() < 18)
			{
				if (this.IL.Equals("0"))
				{
					this.Z.JW(KKW.V, SKW.Min_To_Max, "3", Convert.ToString((int)OA));
				}
				C.L = 0.0;
			}
			if (C.P > KF)
			{
				if (this.IL.Equals("0"))
				{
					this.Z.JW(KKW.V, SKW.Min_To_Max, "3", Convert.ToString((int)KF));
				}
				C.P = 0.0;
			}
			// R is included in K without any limit check.
			C.K = C.V + C.W + C.L + C.P + C.R;
			C.B = this.ZVY(C.S, C.Q);
			C.U = this.ZVY(C.K, C.B);
		}

		public double ESY()
		{
			double num = 0.0;
			double num2 = 0.0;
			DataTable t5008 = this.Z.PA.T5008;
			// A missing table yields 0; a row that throws is skipped.
			if (t5008 == null)
			{
				return 0.0;
			}
			foreach (object obj in t5008.Rows)
			{
				SOV sov = (SOV)((DataRow)obj);
				try
				{
					if (!sov.KY())
					{
						// Only rows with KY() false whose S mentions Social Forestry or starts
						// with SF count.
						if (sov.S.Contains("Social Forestry") || sov.S.StartsWith("SF"))
						{
							// The share is 1 when FY() holds, else L/100: zero becomes 1 and
							// negatives become 0. The second factor is 1 when VY() holds, and zero
							// or negative P becomes 1. For example, L = 50 and P = 2 give a factor
							// of 1.0.
							double num3 = sov.FY() ? 1.0 : (sov.L / 100.0);
							if (this.MAY(num3, 0.0))
							{
								num3 = 1.0;
							}
							if (num3 < 0.0)
							{
								num3 = 0.0;
							}
							double num4 = sov.VY() ? 1.0 : sov.P;
							if (this.MAY(num4, 0.0) || num4 < 0.0)
							{
								num4 = 1.0;
							}
							double val = this.NVY(sov.E, num3 * num4);
							num2 = this.NVY(sov.N, num3 * num4) + this.NVY(sov.D, num3 * num4);
							num += this.ZVY(val, num2);
						}
					}
				}
				catch (Exception)
				{
				}
			}
			return num;
		}

		private void DSY()
		{
			XIW xiw = this.Z.PA.UserSchedule4.Rows[this.N] as XIW;
			if (xiw == null)
			{
				return;
			}
			// EC skips the section, leaving the Schedule4 row and the shared fields untouched.
			if (EC)
			{
				return;
			}
			xiw.V = this.QAY("44560") + this.SVY(this.Z.PA.UserT4PS, "26900") + this.SVY(this.Z.PA.T5013, "42100") + this.PAY("12010");
			xiw.B = this.QAY("26900") + this.SVY(this.Z.PA.UserT4PS, "20700") + this.SVY(this.Z.PA.T5013, "12200") + this.PAY("12005");
			xiw.Q = xiw.V + xiw.L + xiw.K;
			this.YY.CY = xiw.Q;
			xiw.D = xiw.Q + xiw.B + xiw.R + xiw.N;
			this.ZY.Z = this.PAY("26900");
			// ZY.T is reset and then rebuilt from T3 field 26900, after which the T5 differences
			// are added.
			this.ZY.T = 0.0;
			this.ZY.T = this.ZVY(this.SVY(this.Z.PA.UserT3, "26900"), this.ZY.Z);
			this.ZY.Q = this.QAY("84400");
			this.ZY.U = this.ZY.Q + this.ZY.B;
			this.ZY.R = this.QAY("42120");
			this.ZY.N = this.QAY("43790");
			double num = this.ZY.Q + this.ZY.R + this.ZY.N + this.QAY("44860") + this.QAY("44270") + this.QAY("87500") + this.QAY("24600");
			double x = this.SVY(this.Z.PA.T5, "84400") + this.SVY(this.Z.PA.T5, "42120") + this.SVY(this.Z.PA.T5, "43790");
			ZJV zjv = this.ZY;
			zjv.T += this.ZVY(x + this.SVY(this.Z.PA.T5, "44860") + this.SVY(this.Z.PA.T5, "87500"), num);
			xiw.M = num + this.ZY.Z + this.PAY("26950") + this.SVY(this.Z.PA.T5013, "12005") + this.SVY(this.Z.PA.T5013, "24688") + this.SVY(this.Z.PA.T5013, "44400") + this.ESY();
			if (!this.JKY())
			{
				xiw.M += this.QAY("44430");
			}
			xiw.LY = xiw.M + xiw.O + xiw.YY + xiw.FY + xiw.VY;
			this.YY.FY = xiw.LY;
			// ZY.K and ZY.S are replaced only when EAY finds ZY.S different from LY.
			if (!this.EAY(this.ZY.S, xiw.LY))
			{
				this.ZY.K = "16400";
				this.ZY.S = xiw.LY;
			}
			xiw.BY = this.SVY(this.Z.PA.T5013, "44430") + this.SVY(this.Z.PA.T5013, "44460");
			xiw.SY = this.UVY(this.Z.PA.L221_2Items);
			xiw.UY = xiw.PY + xiw.SY + xiw.BY;
			this.E.CY = xiw.UY;
		}

		private int JSY(int C)
		{
			// C is a 1-based Dependant row number; values below 1 return 0.
			if (C < 1)
			{
				return 0;
			}
			OEV oev = (OEV)this.Z.PA.Dependant.Rows[C - 1];
			// Returns XAL.A minus the first four characters of an 8-character L when RC() is
			// false; any other length or a parse error gives 0.
			if (!oev.RC() && oev.L.Length == 8)
			{
				try
				{
					return XAL.A - Convert.ToInt32(oev.L.Substring(0, 4));
				}
				catch (Exception)
				{
				}
			}
			return 0;
		}

		private void MSY(string C, int A, int V)
		{
			if (EC)
			{
				return;
			}
			// V is 1-based; A is appended to each tag name only when positive.
			int num = V - 1;
			string text = "";
			if (A > 0)
			{
				text = Convert.ToString(A);
			}
			this.Z.AV("tagChangeValue", C + "Dependant.Name" + text, 0, this.Z.YW(this.Z.PA.Dependant, "910", num));
			this.Z.AV("tagChangeValue", C + "Dependant.SIN" + text, 0, this.Z.YW(this.Z.PA.Dependant, "917", num));
			this.Z.AV("tagChangeValue", C + "Dependant.SINSuffix" + text, 0, this.Z.YW(this.Z.PA.Dependant, "939", num));
			this.Z.AV("tagChangeValue", C + "Dependant.Birthdate" + text, 0, this.Z.YW(this.Z.PA.Dependant, "Birthday", num));
			string text2 = this.Z.YW(this.Z.PA.Dependant, "Apt", num).ToString();
			// An address over 25 characters splits at the first space at or after index 20. For
			// example, 30 characters with a space at 22 give characters 0 to 21 to Address and the
			// rest, from the space, to Address2.
			if (text2.Length > 25)
			{
				int num2 = text2.IndexOf(" ", 20, text2.Length - 20);
				if (num2 >= 0)
				{
					this.Z.AV("tagChangeValue", C + "Dependant.Address" + text, 0, text2.Substring(0, num2));
					this.Z.AV("tagChangeValue", C + "Dependant.Address2" + text, 0, text2.Substring(num2));
					return;
				}
			}
			this.Z.AV("tagChangeValue", C + "Dependant.Address" + text, 0, text2);
		}

		private void TSY(int C, int A)
		{
			int num = A - 1;
			if (EC)
			{
				return;
			}
			this.Z.AV("1236", "1236.1", C, this.Z.YW(this.Z.PA.Dependant, "917", num));
			string text = this.Z.YW(this.Z.PA.Dependant, "910", num).ToString();
			// Field 910 is cut to its first four characters when it is 8 long.
			if (text.Length == 8)
			{
				text = text.Substring(0, 4);
			}
			this.Z.AV("1236", "1236.2", C, text);
			text = this.Z.YW(this.Z.PA.Dependant, "Apt", num).ToString();
			if (text.Length > 25)
			{
				int num2 = text.IndexOf(" ", 20, text.Length - 20);
				if (num2 >= 0)
				{
					this.Z.AV("1236", "1236.3", C, text.Substring(0, num2));
					this.Z.AV("1236", "1236.4", C, text.Substring(num2));
					return;
				}
			}
			// An address of 25 characters or fewer, or one with no space to split at, goes to
			// 1236.4.
			this.Z.AV("1236", "1236.4", C, text);
		}

		/// <summary>
		/// Returns BW as last set by MO.
		/// </summary>
		protected virtual bool JO
		{
			get
			{
				return this.BW;
			}
		}

		protected virtual bool MO(string C)
		{
			DataRow dataRow = this.Z.PA.UserFedWorkSheet.Rows[this.N];
			// C must have at least four characters. flag needs ZY.QY == 1 and a prefix different
			// from XAL.V, and BW also requires UW.
			bool flag = this.ZY.QY == 1 && !C.Substring(0, 4).Equals(XAL.V);
			this.BW = (this.UW && (flag || (!this.IY.UY.Equals("D") && !this.IY.UY.Equals("P"))));
			return this.BW;
		}

		private bool HSY(int[] C, int A)
		{
			foreach (int num in C)
			{
				if (num == A)
				{
					return true;
				}
			}
			return false;
		}

		protected void OSY()
		{
			// When the row count isn't 3, two rows numbered 1 and 2 are appended whatever the
			// current count is; for example, one row becomes three and none becomes two.
			if (this.Z.PA.PWS.Rows.Count != 3)
			{
				GMV gmv = this.Z.PA.PWS.S();
				gmv.A = this.Z.GY;
				gmv.V = 1;
				this.Z.PA.PWS.Rows.Add(gmv);
				gmv = this.Z.PA.PWS.S();
				gmv.A = this.Z.GY;
				gmv.V = 2;
				this.Z.PA.PWS.Rows.Add(gmv);
			}
		}
	}
}
