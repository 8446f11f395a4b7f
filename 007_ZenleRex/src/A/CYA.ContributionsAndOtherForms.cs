using System;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	public abstract partial class CYA : UFL
	{
		private void JBY(bool recalculate)
		{
			HMV HMV = Z.PA.RC381.Rows[N] as HMV;
			RDV RDV = Z.PA.FS8.Rows[N] as RDV;
			if (EC)
			{
				return;
			}
			double income = YY.AY + YY.RY + YY.DY + YY.MY + YY.HY + YY.FC;
			double deduction = SVY(Z.PA.T4, JVL.V(1228));
			income -= deduction;
			bool eligible = this.WVY;
			if (eligible)
			{
				if (!recalculate)
				{
					if (NAY(income) || income < 0.0)
					{
						if (ZY.WC != 5.0)
						{
							if (NAY(RDV.T))
							{
								eligible = false;
							}
						}
					}
				}
				else
				{
					HMV.AV = this.NVY(this.BAY(JVL.V(14525), JVL.V(14488)) - deduction, HMV.W / 12.0);
					HMV.VV = this.BAY(JVL.V(14534), JVL.V(7790));
					HMV.WV = HMV.AV + HMV.VV;
					if (HMV.WV < 0.0)
					{
						eligible = false;
						HMV.WV = 0.0;
					}
				}
			}
			E.FY = 0.0;
			D.WC = 0.0;
			T.W = 0.0;
			T.O = 0.0;
			if (Z.OC)
			{
				bool alreadySet = this.EPY.OV(this.EPY.PA.UserInfo, JVL.V(738)).Equals(JVL.V(775));
				if (eligible && !alreadySet)
				{
					this.EPY.AV(this.EPY.PA.UserInfo, JVL.V(738), JVL.V(775));
				}
				else if (!eligible && alreadySet)
				{
					this.EPY.AV(this.EPY.PA.UserInfo, JVL.V(738), JVL.V(14543));
				}
			}
			eligible |= this.RAY(YY.AY);
			double otherTotal = 0.0;
			double typedTotal = 0.0;
			double amount = 0.0;
			double extraTotal = 0.0;
			ZY.CC = 0.0;
			DataRowCollection rows = this.XVY(JVL.V(1223));
			for (int i = 0; i < rows.Count; i++)
			{
				DataRow row = null;
				try
				{
					row = rows[i];
				}
				catch (Exception)
				{
					continue;
				}
				WOV WOV = row as WOV;
				amount = 0.0;
				bool isTyped = this.PVY(row[JVL.V(5463)].ToString()).Equals(JVL.V(1256));
				if (isTyped)
				{
					if (i < Z.PA.RL1.Rows.Count)
					{
						try
						{
							amount = (Z.PA.RL1.Rows[i] as FTV).N;
						}
						catch (Exception)
						{
						}
					}
				}
				if (this.NAY(amount))
				{
					amount = WOV.N;
				}
				if (this.NAY(amount) && !this.OVY(row, JVL.V(6359)) && this.VAY() >= 18 && this.VAY() <= 70)
				{
					amount = Convert.ToDouble(row[JVL.V(4686)]);
					amount += Convert.ToDouble(row[JVL.V(1228)]);
					if (amount > CYA.SF)
					{
						amount = CYA.SF;
					}
				}
				if (WOV != null && !WOV.MC())
				{
					extraTotal += WOV.S;
				}
				if (WOV != null && !WOV.CW())
				{
					extraTotal += WOV.YC;
				}
				if (this.OVY(row, JVL.V(6359)))
				{
					amount = 0.0;
				}
				if (isTyped)
				{
					typedTotal += amount;
				}
				else
				{
					otherTotal += amount;
				}
			}
			int age = this.VAY();
			bool pensionFlag = this.PSY;
			bool hasPeriod = false;
			double rateAmount = CYA.IA;
			int fullMonths = 12;
			bool otherFlag = false;
			int altMonths = -1;
			int months = this.UBY(false, recalculate, out hasPeriod, out rateAmount, out fullMonths, out otherFlag, out altMonths);
			HMV.V = 12;
			HMV.W = 12;
			if (months != 0 || hasPeriod)
			{
				if (this.RAY(otherTotal) && eligible && altMonths != -1)
				{
					HMV.V = altMonths;
				}
				else
				{
					HMV.V = months;
				}
				HMV.W = fullMonths;
			}
			HMV.L = this.NVY(CYA.SF, HMV.V / 12.0);
			HMV.P = this.NVY(CYA.SF, HMV.W / 12.0);
			double firstPart = 0.0;
			double secondPart = 0.0;
			this.GBY(age, HMV.V, HMV.W, out firstPart, out secondPart);
			HMV.K = firstPart;
			HMV.S = secondPart;
			if (typedTotal > CYA.SF)
			{
				typedTotal = CYA.SF;
			}
			if (otherTotal > CYA.SF)
			{
				otherTotal = CYA.SF;
			}
			HMV.Q = HMV.K + HMV.S;
			HMV.B = HMV.K;
			HMV.U = HMV.Q;
			if (HMV.U > 0.0001)
			{
				HMV.R = this.DBY(HMV.B / HMV.U);
			}
			else
			{
				HMV.R = 0.0;
			}
			HMV.Z = HMV.L;
			HMV.N = this.NVY(HMV.Z, HMV.R);
			HMV.E = HMV.K;
			if (HMV.E > HMV.N)
			{
				HMV.E = HMV.N;
			}
			HMV.M = this.NVY(CYA.IA, HMV.V / 12.0);
			HMV.T = this.NVY(HMV.M, HMV.R);
			HMV.O = this.ZVY(HMV.E, HMV.T);
			HMV.IY = Z.KW((System.Data.DataTable)Z.PA.T4, JVL.V(3726));
			HMV.YY = this.NVY(HMV.IY, CYA.UF);
			HMV.CY = this.ZVY(HMV.IY, HMV.YY);
			HMV.FY = this.NVY(HMV.O, CYA.BF);
			if (HMV.FY > CYA.XF)
			{
				HMV.FY = CYA.XF;
			}
			HMV.AY = this.NVY(HMV.O, CYA.RF);
			if (HMV.AY > CYA.ZF)
			{
				HMV.AY = CYA.ZF;
			}
			HMV.VY = HMV.FY + HMV.AY;
			HMV.WY = HMV.P;
			HMV.LY = HMV.N;
			HMV.PY = this.ZVY(HMV.WY, HMV.LY);
			HMV.KY = HMV.S;
			if (HMV.KY > HMV.PY)
			{
				HMV.KY = HMV.PY;
			}
			HMV.SY = this.NVY(CYA.IA, HMV.W / 12.0);
			HMV.QY = HMV.T;
			HMV.BY = this.ZVY(HMV.SY, HMV.QY);
			HMV.UY = this.ZVY(HMV.KY, HMV.BY);
			HMV.XY = Z.KW((System.Data.DataTable)Z.PA.T4, JVL.V(4727));
			HMV.RY = this.NVY(HMV.XY, CYA.GF);
			HMV.ZY = this.ZVY(HMV.XY, HMV.RY);
			HMV.NY = this.NVY(HMV.UY, CYA.DF);
			if (HMV.NY > CYA.JF)
			{
				HMV.NY = CYA.JF;
			}
			HMV.GY = this.NVY(HMV.UY, CYA.RF);
			if (HMV.GY > CYA.ZF)
			{
				HMV.GY = CYA.ZF;
			}
			HMV.EY = HMV.NY + HMV.GY;
			HMV.DY = HMV.YY;
			HMV.JY = HMV.RY;
			HMV.MY = HMV.DY + HMV.JY;
			HMV.TY = HMV.CY;
			HMV.HY = HMV.ZY;
			HMV.OY = HMV.TY + HMV.HY;
			HMV.YC = HMV.MY + HMV.OY;
			HMV.CC = HMV.FY;
			HMV.FC = HMV.NY;
			HMV.VC = HMV.CC + HMV.FC;
			HMV.WC = HMV.AY;
			HMV.KC = HMV.GY;
			HMV.SC = HMV.WC + HMV.KC;
			HMV.UC = HMV.VC + HMV.SC;
			HMV.XC = this.ZVY(HMV.YC, HMV.UC);
			this.D.FC = HMV.MY;
			if (this.D.FC > HMV.VC)
			{
				if (!eligible || income < 0.0)
				{
					this.D.FC = HMV.VC;
				}
			}
			this.E.AY = HMV.OY;
			if (this.E.AY > HMV.SC)
			{
				this.E.AY = HMV.SC;
			}
			if (!Z.DC && !eligible)
			{
				this.T.O = HMV.XC;
			}
			else
			{
				this.T.O = 0.0;
			}
			if (this.T.O < 0.02)
			{
				this.T.O = 0.0;
			}
			if (recalculate)
			{
				this.RVY(JVL.V(14501), JVL.V(14510), this.T.O);
			}
			if (!recalculate)
			{
				ZY.CC = 0.0;
				if (this.RAY(deduction) && income > 1.0)
				{
					ZY.CC = income;
				}
				TEV tev = Z.PA.CPT20.Rows[N] as TEV;
				RDV.T = tev.E;
				HMV.ZC = this.NVY(income, HMV.V / 12.0);
				if (ZY.WC == 5.0)
				{
					HMV.DC = this.RQY(extraTotal, HMV.V, pensionFlag);
				}
				else
				{
					HMV.DC = 0.0;
					this.XQY();
				}
				ZY.FC = RDV.T;
				ZY.VC = HMV.DC;
				HMV.MC = HMV.ZC + RDV.T + HMV.DC;
				if (HMV.MC < 0.0)
				{
					HMV.MC = 0.0;
				}
				if (!this.NAY(HMV.MC))
				{
					HMV.HC = HMV.IY;
					if (HMV.XC > 0.0)
					{
						HMV.IF = HMV.HC;
						HMV.CF = HMV.VY;
						HMV.AF = this.ZVY(HMV.IF, HMV.CF);
					}
					else
					{
						HMV.CF = HMV.AF = HMV.IF = 0.0;
					}
					HMV.VF = this.ZVY(HMV.HC, HMV.AF);
					HMV.WF = this.NVY(HMV.VF, CYA.MF);
					HMV.PF = HMV.XY;
					if (HMV.XC > 0.0)
					{
						HMV.KF = HMV.PF;
						HMV.SF = HMV.EY;
						HMV.QF = this.ZVY(HMV.KF, HMV.SF);
					}
					else
					{
						HMV.SF = HMV.QF = HMV.KF = 0.0;
					}
					HMV.BF = this.ZVY(HMV.PF, HMV.QF);
					HMV.UF = this.NVY(HMV.BF, CYA.TF);
					HMV.XF = HMV.WF + HMV.UF;
					HMV.RF = HMV.L;
					HMV.ZF = HMV.M;
					HMV.GF = this.ZVY(HMV.RF, HMV.ZF);
					HMV.DF = HMV.XF;
					HMV.JF = this.ZVY(HMV.GF, HMV.DF);
					HMV.MF = HMV.MC;
					if (HMV.MF > HMV.JF)
					{
						HMV.MF = HMV.JF;
					}
					HMV.HF = this.ZVY(HMV.M, HMV.Q);
					HMV.OF = HMV.MC;
					HMV.IA = HMV.GF;
					HMV.YA = this.ZVY(HMV.OF, HMV.IA);
					HMV.CA = this.ZVY(HMV.HF, HMV.YA);
					HMV.FA = this.ZVY(HMV.MF, HMV.CA);
					HMV.AA = this.NVY(HMV.FA, CYA.HF);
					HMV.VA = this.NVY(HMV.XC, 2.0);
					HMV.WA = HMV.AA - HMV.VA;
					HMV.ZA = 0.0;
					if (HMV.WA < 0.0)
					{
						HMV.ZA = -HMV.WA;
						HMV.WA = 0.0;
					}
					HMV.PA = HMV.MY;
					HMV.KA = HMV.VC;
					HMV.QA = this.ZVY(HMV.PA, HMV.KA);
					this.D.FC = HMV.PA;
					if (this.D.FC > HMV.KA)
					{
						this.D.FC = HMV.KA;
					}
					HMV.BA = HMV.OY;
					HMV.XA = HMV.SC;
					HMV.RA = this.ZVY(HMV.BA, HMV.XA);
					this.E.AY = HMV.BA;
					if (this.E.AY > HMV.XA)
					{
						this.E.AY = HMV.XA;
					}
					if (this.NAY(HMV.WA) && this.NAY(HMV.ZA))
					{
						this.D.WC = HMV.QA;
						this.E.FY = HMV.RA;
						return;
					}
					if (HMV.ZA > 0.0)
					{
						HMV.NA = this.NVY(HMV.ZA, 0.5);
						this.T.O = HMV.NA;
						HMV.GA = this.NVY(HMV.NA, CYA.UF);
						HMV.EA = this.ZVY(HMV.NA, HMV.GA);
						HMV.DA = this.ZVY(HMV.QA, HMV.GA);
						this.D.WC = HMV.DA;
						HMV.JA = this.ZVY(HMV.RA, HMV.EA);
						this.E.FY = HMV.JA;
						return;
					}
					HMV.TA = HMV.WA;
					this.T.W = HMV.TA;
					HMV.HA = this.NVY(HMV.TA, CYA.UF);
					HMV.OA = this.ZVY(HMV.TA, HMV.HA);
					HMV.IV = this.NVY(HMV.HA, 0.5);
					HMV.YV = HMV.OA + HMV.IV;
					HMV.CV = HMV.QA + HMV.IV;
					this.D.WC = HMV.CV;
					HMV.FV = HMV.RA + HMV.YV;
					this.E.FY = HMV.FV;
					return;
				}
			}
			else if (!this.NAY(HMV.WV))
			{
				RDV.V = HMV.AV;
				RDV.W = HMV.VV;
				ZY.CC = RDV.V;
				ZY.FC = HMV.VV;
				HMV.PV = HMV.IY;
				if (HMV.XC > 0.0)
				{
					HMV.KV = HMV.PV;
					HMV.SV = HMV.VY;
					HMV.QV = this.ZVY(HMV.KV, HMV.SV);
				}
				else
				{
					HMV.SV = HMV.QV = HMV.KV = 0.0;
				}
				HMV.BV = this.ZVY(HMV.PV, HMV.QV);
				HMV.UV = this.NVY(HMV.BV, CYA.MF);
				HMV.XV = HMV.XY;
				if (HMV.XC > 0.0)
				{
					HMV.RV = HMV.XV;
					HMV.ZV = HMV.EY;
					HMV.NV = this.ZVY(HMV.RV, HMV.ZV);
				}
				else
				{
					HMV.ZV = HMV.NV = HMV.RV = 0.0;
				}
				HMV.GV = this.ZVY(HMV.XV, HMV.NV);
				HMV.EV = this.NVY(HMV.GV, CYA.TF);
				HMV.DV = HMV.UV + HMV.EV;
				HMV.JV = HMV.P;
				HMV.MV = HMV.SY;
				HMV.TV = this.ZVY(HMV.JV, HMV.MV);
				HMV.HV = HMV.DV;
				HMV.OV = this.ZVY(HMV.TV, HMV.HV);
				HMV.IW = HMV.WV;
				if (HMV.IW > HMV.OV)
				{
					HMV.IW = HMV.OV;
				}
				HMV.YW = HMV.IW;
				HMV.CW = this.ZVY(HMV.SY, HMV.Q);
				HMV.FW = HMV.WV;
				HMV.AW = HMV.TV;
				HMV.VW = this.ZVY(HMV.FW, HMV.AW);
				HMV.WW = this.ZVY(HMV.CW, HMV.VW);
				HMV.LW = this.ZVY(HMV.YW, HMV.WW);
				HMV.PW = this.NVY(HMV.LW, CYA.OF);
				HMV.KW = this.NVY(HMV.XC, 2.0);
				HMV.SW = HMV.PW - HMV.KW;
				HMV.NW = 0.0;
				if (HMV.SW < 0.0)
				{
					HMV.NW = -HMV.SW;
					HMV.SW = 0.0;
				}
				HMV.QW = HMV.MY;
				HMV.BW = HMV.VC;
				HMV.UW = this.ZVY(HMV.QW, HMV.BW);
				this.D.FC = HMV.QW;
				if (this.D.FC > HMV.BW)
				{
					this.D.FC = HMV.BW;
				}
				HMV.XW = HMV.OY;
				HMV.RW = HMV.SC;
				HMV.ZW = this.ZVY(HMV.XW, HMV.RW);
				this.E.AY = HMV.XW;
				if (this.E.AY > HMV.RW)
				{
					this.E.AY = HMV.RW;
				}
				if (this.NAY(HMV.NW) && this.NAY(HMV.SW))
				{
					this.D.WC = HMV.UW;
					this.E.FY = HMV.ZW;
					return;
				}
				if (HMV.NW > 0.0)
				{
					HMV.GW = this.NVY(HMV.NW, 0.5);
					HMV.EW = this.NVY(HMV.GW, CYA.GF);
					HMV.DW = this.ZVY(HMV.GW, HMV.EW);
					HMV.JW = this.ZVY(HMV.UW, HMV.EW);
					this.D.WC = HMV.JW;
					HMV.MW = this.ZVY(HMV.ZW, HMV.DW);
					this.E.FY = HMV.MW;
					return;
				}
				HMV.TW = HMV.SW;
				HMV.HW = this.NVY(HMV.TW, CYA.GF);
				HMV.OW = this.ZVY(HMV.TW, HMV.HW);
				HMV.IL = this.NVY(HMV.HW, 0.5);
				HMV.YL = HMV.OW + HMV.IL;
				HMV.FL = HMV.UW + HMV.IL;
				this.D.WC = HMV.FL;
				HMV.VL = HMV.ZW + HMV.YL;
				this.E.FY = HMV.VL;
			}
		}

		private void MBY()
		{
			NHV NHV = this.Z.PA.T2038.Rows[this.N] as NHV;
			if (NHV == null)
			{
				return;
			}
			NHV.Z = NHV.R * 0.15;
			NHV.E = NHV.N * 0.15;
			NHV.M = NHV.D * 0.1;
			NHV.OC = NHV.IF * 0.05;
			NHV.T = NHV.Z + NHV.E + NHV.YF + NHV.M + NHV.OC;
			NHV.IY = NHV.O * 0.15;
			if (NHV.KY > 20000.0)
			{
				NHV.KY = 20000.0;
			}
			if (NHV.SY > 20000.0)
			{
				NHV.SY = 20000.0;
			}
			if (NHV.QY > 20000.0)
			{
				NHV.QY = 20000.0;
			}
			if (NHV.BY > 20000.0)
			{
				NHV.BY = 20000.0;
			}
			NHV.UY = 0.0;
			if (!NHV.IsNull(JVL.V(14969)))
			{
				if (NHV.YY.Length != 0)
				{
					NHV.UY += NHV.KY;
				}
			}
			if (!NHV.IsNull(JVL.V(14976)))
			{
				if (NHV.CY.Length != 0)
				{
					NHV.UY += NHV.SY;
				}
			}
			if (!NHV.IsNull(JVL.V(14983)))
			{
				if (NHV.FY.Length != 0)
				{
					NHV.UY += NHV.QY;
				}
			}
			if (!NHV.IsNull(JVL.V(14990)))
			{
				if (NHV.AY.Length != 0)
				{
					NHV.UY += NHV.BY;
				}
			}
			NHV.XY = NHV.UY * 0.1;
			NHV.NY = NHV.GY * 40000.0;
			NHV.EY = NHV.ZY + NHV.NY;
			NHV.DY = NHV.EY * 0.25;
			NHV.OY = NHV.TY;
			if (NHV.OY > NHV.HY)
			{
				NHV.OY = NHV.HY;
			}
			NHV.YC = NHV.MY + NHV.OY;
			NHV.JY = NHV.IY + NHV.XY + NHV.DY;
			NHV.FC = NHV.CF * 0.15;
			NHV.WC = NHV.VC * 0.2;
			NHV.SC = NHV.FC + NHV.WC;
			NHV.KC = NHV.YC + NHV.SC;
			this.M.N += NHV.KC;
			NHV.DF = NHV.T;
			NHV.JF = NHV.JY;
			NHV.TF = this.ZVY(NHV.GF + NHV.DF + NHV.JF, NHV.MF);
			NHV.NC = NHV.OF = 0.0;
			NHV.UC = this.ZVY(this.M.N, this.M.O);
			NHV.XC = this.ZVY(NHV.UC, this.M.CY);
			double limit = NHV.TF;
			if (limit > NHV.XC)
			{
				limit = NHV.XC;
			}
			if (!this.OVY(NHV, JVL.V(14997)))
			{
				bool hA = this.Z.HA;
				this.Z.HA = true;
				if (!this.EAY(NHV.RC, limit))
				{
					NHV.RC = limit;
				}
				this.Z.HA = hA;
			}
			if (NHV.RC > limit && !this.Z.WA)
			{
				bool hA = this.Z.HA;
				this.Z.HA = true;
				if (!this.EAY(NHV.RC, limit))
				{
					NHV.RC = limit;
				}
				this.Z.HA = hA;
			}
			NHV.HF = NHV.RC;
			this.M.IY = NHV.RC;
			this.Z.EW(JVL.V(4894), 0).MT();
			limit = this.BAY(Z.PA.T691, JVL.V(5893));
			if (this.RAY(limit))
			{
				NHV.HF = 0.0;
				NHV.GC = this.M.Z + NHV.XC;
				NHV.NC = this.ZVY(NHV.GC, this.BAY(this.Z.PA.T691, JVL.V(15012)));
				limit = NHV.TF;
				if (limit > NHV.NC)
				{
					limit = NHV.NC;
				}
				NHV.OF = limit;
				this.M.IY = limit;
			}
			NHV.EC = this.ZVY(NHV.TF, NHV.GF);
			NHV.DC = this.ZVY(NHV.HF + NHV.OF, NHV.GF);
			NHV.JC = this.ZVY(NHV.EC, NHV.DC);
			NHV.FF = NHV.MC + NHV.TC + NHV.HC;
			if (NHV.FF > NHV.JC)
			{
				NHV.FF = NHV.JC;
			}
			NHV.VF = this.ZVY(NHV.DF, NHV.MF);
			NHV.WF = this.ZVY(NHV.HF + NHV.OF, NHV.GF);
			NHV.PF = NHV.FF;
			NHV.KF = NHV.WF + NHV.PF;
			NHV.SF = NHV.JF;
			NHV.QF = this.ZVY(NHV.KF, NHV.SF);
			NHV.BF = this.ZVY(NHV.VF, NHV.QF);
			NHV.UF = NHV.BF;
			if (!this.OVY(NHV, JVL.V(15019)))
			{
				bool hA = this.Z.HA;
				this.Z.HA = true;
				if (!this.EAY(NHV.XF, NHV.BF))
				{
					NHV.XF = NHV.BF;
				}
				this.Z.HA = hA;
			}
			if (NHV.XF > NHV.BF && !this.Z.WA)
			{
				NHV.XF = NHV.BF;
			}
			NHV.ZF = NHV.XF * 0.4;
			this.T.PY = NHV.ZF;
			NHV.IA = NHV.FF + NHV.ZF;
			NHV.YA = NHV.TF - NHV.HF - NHV.OF - NHV.IA;
			if (NHV.YA < 0.0)
			{
				NHV.YA = 0.0;
			}
		}

		private void TBY()
		{
			MOV MOV = this.Z.PA.T929.Rows[this.N] as MOV;
			if (MOV == null)
			{
				return;
			}
			MOV.E = MOV.K + MOV.S + MOV.Q + MOV.B;
			MOV.D = MOV.U + MOV.R + MOV.Z + MOV.N;
			if (this.NAY(MOV.E) && this.NAY(MOV.M))
			{
				this.E.M = 0.0;
				MOV.FY = MOV.VY = 0.0;
				MOV.YY = MOV.IY = MOV.M = MOV.T = MOV.WY = 0.0;
				return;
			}
			MOV.M = this.ZVY(MOV.E, MOV.D);
			MOV.T = this.YY.L + this.YY.Q + this.YY.AY + this.YY.NY + this.YY.RY + this.YY.DY + this.YY.MY + this.YY.HY + this.YY.FC;
			MOV.O = this.E.FC;
			MOV.IY = MOV.T;
			MOV.YY = this.ZVY(MOV.O, MOV.IY);
			MOV.CY = MOV.AY * 375.0;
			MOV.FY = ((MOV.YY < MOV.CY) ? MOV.YY : MOV.CY);
			if (MOV.FY > 15000.0)
			{
				MOV.FY = 15000.0;
			}
			MOV.VY = MOV.T + MOV.FY;
			MOV.WY = MOV.M;
			if (MOV.WY > MOV.VY)
			{
				MOV.WY = MOV.VY;
			}
			this.E.M = MOV.WY;
		}

		private void HBY()
		{
			UIW UIW = this.Z.PA.UserSchedule3.Rows[this.N] as UIW;
			TOV TOV = this.Z.PA.T936.Rows[this.N] as TOV;
			if (TOV == null)
			{
				return;
			}
			TOV.LY = UIW.TW;
			TOV.PY = UIW.IY;
			TOV.KY = UIW.JY;
			TOV.SY = UIW.EC;
			TOV.QY = TOV.PY + TOV.KY + TOV.SY;
			if (this.RAY(UIW.JW))
			{
				TOV.BY = this.BAY(this.Z.PA.T2017, JVL.V(15030)) + this.BAY(this.Z.PA.T2017, JVL.V(15041));
			}
			else
			{
				TOV.BY = 0.0;
			}
			TOV.UY = TOV.QY + TOV.BY;
			if (TOV.UY < 0.0)
			{
				TOV.UY = 0.0;
			}
			TOV.XY = this.NVY(TOV.UY, 0.5);
			TOV.RY = this.ZVY(TOV.LY, TOV.XY);
			TOV.NY = this.PAY(JVL.V(4275));
			TOV.GY = this.PAY(JVL.V(13246)) + this.PAY(JVL.V(15048));
			TOV.EY = this.ZVY(TOV.NY, TOV.GY);
			TOV.DY = this.NVY(TOV.EY, 0.5);
			TOV.JY = this.ZVY(TOV.RY, TOV.DY);
			TOV.V = this.E.CY;
			TOV.W = (this.YY.WY < 0.0) ? (-this.YY.WY) : 0.0;
			TOV.L = (this.YY.AY < 0.0) ? (-this.YY.AY) : 0.0;
			TOV.P = this.O.B;
			TOV.K = this.NVY(this.E.WY, 0.5);
			TOV.Q = TOV.JY;
			if (TOV.Q > this.O.T)
			{
				TOV.Q = this.O.T;
			}
			TOV.U = TOV.V + TOV.W + TOV.L + TOV.P + TOV.K + TOV.S + TOV.Q;
			TOV.B = this.YY.IY + this.YY.FY;
			TOV.R = ((this.YY.WY > 0.0) ? this.YY.WY : 0.0);
			TOV.Z = ((this.YY.AY > 0.0) ? this.YY.AY : 0.0);
			TOV.T = TOV.JY;
			TOV.D = this.BAY(this.Z.PA.UserT1Line130, JVL.V(4592)) + TOV.M;
			TOV.N = this.BAY(this.Z.PA.UserT1Line130, JVL.V(4603)) + TOV.E;
			TOV.O = TOV.B + TOV.R + TOV.Z + TOV.N + TOV.D + TOV.T;
			TOV.IY = TOV.U;
			TOV.CY = TOV.IY + TOV.YY;
			TOV.FY = TOV.O;
			TOV.VY = TOV.FY + TOV.AY;
			TOV.MY = TOV.NY;
			TOV.TY = TOV.EY;
			if (this.GAY(TOV.TY) && this.ZAY(TOV.MY))
			{
				TOV.TY = 1.0;
			}
			TOV.WY = this.ZVY(TOV.CY, TOV.VY);
			YYA yya = this.Z.EW(JVL.V(15065), 0);
			if (yya != null)
			{
				yya.MT();
			}
		}

		private void OBY()
		{
			if (EC)
			{
				return;
			}
			if (Z.PA.TL2_1.Rows.Count > Z.PA.TL2.Rows.Count)
			{
				for (int index = Z.PA.TL2.Rows.Count; index < Z.PA.TL2_1.Rows.Count; index++)
				{
					OOV oov = Z.PA.TL2_1.Rows[index] as OOV;
					HOV hov = Z.PA.TL2.NewRow() as HOV;
					hov.A = oov.A;
					hov.V = oov.V;
					hov.OA = (hov.IV = 0.0);
					hov.HA = (hov.OA = 0.0);
					hov.JA = 0.0;
					hov.TA = 0.0;
					hov.DA = 0.0;
					hov.NA = 0.0;
					hov.GA = 0.0;
					hov.ZA = 0.0;
					hov.CV = 0.0;
					hov.YV = 0.0;
					Z.PA.TL2.Rows.Add(hov);
				}
			}
			for (int i = 0; i < 3; i++)
			{
				if (i >= this.Z.PA.TL2.Rows.Count)
				{
					break;
				}
				HOV HOV = Z.PA.TL2.Rows[i] as HOV;
				OOV previous = null;
				if (i < Z.PA.TL2_1.Rows.Count)
				{
					previous = (Z.PA.TL2_1.Rows[i] as OOV);
				}
				if (HOV == null)
				{
					return;
				}
				HOV.W = this.QV;
				double sum = 0.0;
				for (int j = 1; j <= 7; j++)
				{
					sum += this.IWY(HOV[JVL.V(15078) + j.ToString()]);
				}
				HOV.XA = sum;
				sum = 0.0;
				if (previous != null)
				{
					for (int k = 1; k <= 7; k++)
					{
						sum += this.IWY(previous[JVL.V(15078) + k.ToString() + JVL.V(489)]);
					}
				}
				HOV.FV = sum;
				HOV.QA = HOV.XA;
				HOV.EA = HOV.FV;
				sum = 0.0;
				for (int l = 1; l <= 7; l++)
				{
					sum += this.IWY(HOV[JVL.V(15083) + l.ToString()]);
				}
				HOV.HA = (HOV.RA = sum);
				sum = 0.0;
				if (previous != null)
				{
					for (int m = 1; m <= 7; m++)
					{
						sum += this.IWY(previous[JVL.V(15083) + m.ToString() + JVL.V(489)]);
					}
				}
				HOV.OA = (HOV.AV = sum);
				HOV.NA = this.ZVY(HOV.QA, HOV.ZA);
				HOV.GA = this.NVY(HOV.NA, 0.5);
				HOV.JA = this.ZVY(HOV.EA, HOV.DA);
				HOV.TA = this.NVY(HOV.JA, 0.8);
				HOV.IV = HOV.HA + HOV.OA;
				HOV.BA = this.ZVY(HOV.IV, HOV.YV);
				HOV.CV = HOV.GA + HOV.TA + HOV.BA;
			}
		}

		private void IUY()
		{
			ZHV ZHV = this.Z.PA.T2017.Rows[this.N] as ZHV;
			if (ZHV == null)
			{
				return;
			}
			if (ZHV.XA() || !this.OVY(ZHV.RY))
			{
				ZHV.PY = 0.0;
			}
			ZHV.S = ZHV.P - ZHV.K;
			ZHV.U = ZHV.Q - ZHV.B;
			ZHV.Z = ZHV.S + ZHV.U;
			ZHV.YY = ZHV.FY - ZHV.AY;
			ZHV.CY = ZHV.WY - ZHV.LY;
			ZHV.T = ZHV.SY - ZHV.QY;
			ZHV.UY = ZHV.Z + ZHV.YY + ZHV.CY + ZHV.T;
			ZHV.XY = ZHV.UY + ZHV.BY;
			this.RVY(JVL.V(1423), JVL.V(15088), ZHV.XY);
		}
	}
}
