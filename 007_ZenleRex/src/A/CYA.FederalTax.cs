/*
 * Computes one person's result rows in the typed tables under Z.PA, for the row at index N. DKY
 * fills RC267, RC268 and RC269 and the net-income row, then calls ZKY. ZKY fills the
 * taxable-income row and runs UKY, which builds the credit total and the five-band amount on the
 * federal row, then GUY, then UKY again. XKY separately builds the tax-result row as one sum minus
 * a deductions sum. BV picks between two branches throughout, and state passes through the rows
 * and through shared fields such as YY, E and ZY. The flags PW and AW limit re-entry, so DKY
 * starts at most one nested call of itself.
 */
using System;
using System.Data;

namespace A
{
	public abstract partial class CYA : UFL
	{
		protected void UKY()
		{
			// The as-cast gives null when row N is not of this row type, and in that case the
			// method changes nothing.
			ZenleRex.TaxEngine2019.TaxDataRep.CIW rowFederal = Z.PA.UserFederalTax.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.CIW;
			if (rowFederal == null)
			{
				return;
			}
			NUY();
			// Clears the grid of columns whose names join two JVL strings with i from 2 to 8 and j
			// from 1 to 5, skipping i = 5, so 6 × 5 = 30 cells become 0.0.
			for (int i = 2; i < 9; i++)
			{
				for (int j = 1; j <= 5; j++)
				{
					if (i != 5)
					{
						rowFederal[JVL.V(8070) + i.ToString() + JVL.V(12921) + j.ToString()] = 0.0;
					}
				}
			}
			// V is the value the band selection below tests. R, T, AY and SY are the upper bounds
			// of bands one to four, and E, YY, LY and UY are the fixed amounts added in bands two
			// to five.
			rowFederal.V = O.QY;
			rowFederal.R = 47630.0;
			rowFederal.T = 95259.0;
			rowFederal.AY = 147667.0;
			rowFederal.SY = 210371.0;
			rowFederal.E = 7145.0;
			rowFederal.YY = 16908.0;
			rowFederal.LY = 30535.0;
			rowFederal.UY = 48719.0;
			// Z.DC moves exactly one factor off 1.0, and QKY then picks which one is passed at RY,
			// YC and PKY. When Z.DC and QKY are both true, the 1.0 factor is used. KF further down
			// always takes secondFactor.
			double firstFactor = 1.0;
			double secondFactor = 1.0;
			if (Z.DC)
			{
				secondFactor = (double)KKY;
			}
			else
			{
				firstFactor = (double)SKY;
			}
			GYY();
			IQY();
			rowFederal.RY = (float)NVY(HC, QKY ? firstFactor : secondFactor);
			rowFederal.ZY = BAY((DataTable)Z.PA.UserFedWorkSheet, JVL.V(12924));
			rowFederal.JY = BAY((DataTable)Z.PA.FS5, JVL.V(12943));
			rowFederal.VC = BAY((DataTable)Z.PA.FS5, JVL.V(12956));
			rowFederal.CC = BAY((DataTable)Z.PA.FS5, JVL.V(12967));
			double amount = SVY((DataTable)Z.PA.T4, JVL.V(3726));
			amount += SVY((DataTable)Z.PA.T4, JVL.V(4727));
			// BV picks EQY with ZBY(true) or NQY with ZBY(false). BV also decides later whether
			// NA, GA and EA count toward the total.
			if (BV)
			{
				EQY();
				ZBY(true);
			}
			else
			{
				NQY();
				ZBY(false);
			}
			// MC is recomputed by LAY unless both the flag column is set and DVY is true. When
			// Z.OC is set and UQY is not, MC is forced to zero.
			if (!OVY((DataRow)rowFederal, JVL.V(12980)) || !DVY)
			{
				rowFederal.MC = LAY();
				if (Z.OC && !UQY)
				{
					rowFederal.MC = 0.0;
				}
			}
			PBY();
			rowFederal.HC = BAY((DataTable)Z.PA.UserFedWorkSheet, JVL.V(12999));
			// IF keeps its stored value when the flag column is set; otherwise it takes SW.
			if (!OVY((DataRow)rowFederal, JVL.V(3139)))
			{
				rowFederal.IF = SW;
			}
			WKY();
			// One of JY and GY is zeroed depending on OAY, so the total below counts at most one
			// nonzero value from the pair.
			if (OAY(rowFederal.JY, rowFederal.GY))
			{
				rowFederal.GY = 0.0;
			}
			else
			{
				rowFederal.JY = 0.0;
			}
			// When Z.OC is set, CA and FA are read from the other person's federal table through
			// EPY.
			if (Z.OC)
			{
				rowFederal.CA = EPY.JV((DataTable)EPY.PA.UserFederalTax, JVL.V(13018));
				rowFederal.FA = EPY.JV((DataTable)EPY.PA.UserFederalTax, JVL.V(13039));
			}
			double firstCap = LVL.Q;
			double secondCap = LVL.B;
			double thirdCap = LVL.U;
			bool firstChecked = OVY((DataRow)D, JVL.V(13060));
			bool secondChecked = OVY((DataRow)D, JVL.V(13075));
			// Each of UF and ZF is capped at firstCap unless its flag on D is set. Example: UF =
			// 5000 with firstCap = 2000 and the flag unset adds 2000. XF and GF are capped at
			// secondCap, and RF and DF at thirdCap.
			rowFederal.SF = ((rowFederal.UF > firstCap && !firstChecked) ? firstCap : rowFederal.UF) + ((rowFederal.ZF > firstCap && !secondChecked) ? firstCap : rowFederal.ZF);
			rowFederal.SF += ((rowFederal.XF > secondCap) ? secondCap : rowFederal.XF) + ((rowFederal.GF > secondCap) ? secondCap : rowFederal.GF);
			rowFederal.SF += ((rowFederal.RF > thirdCap) ? thirdCap : rowFederal.RF) + ((rowFederal.DF > thirdCap) ? thirdCap : rowFederal.DF);
			rowFederal.AA = UVY((DataTable)Z.PA.MedItems);
			rowFederal.SF += rowFederal.AA;
			rowFederal.SF += SVY((DataTable)Z.PA.T4, JVL.V(13092)) + SVY((DataTable)Z.PA.UserT4A, JVL.V(13105));
			rowFederal.SF += rowFederal.CA;
			rowFederal.SF += rowFederal.VA;
			rowFederal.SF += rowFederal.JF;
			// IA is brought down to SF unless Z.WA is set. In that case the subtraction can go
			// negative, and the clamp below restores 0.
			if (rowFederal.IA > rowFederal.SF)
			{
				if (!Z.WA)
				{
					rowFederal.IA = rowFederal.SF;
				}
			}
			rowFederal.SF -= rowFederal.IA;
			if (rowFederal.SF < 0.0)
			{
				rowFederal.SF = 0.0;
			}
			// QF is 3% of E.FC, plus the size of YY.PY when that is negative, and it never exceeds
			// YF. Example: E.FC = 40000 and YY.PY = -2000 give 42000 × 0.03 = 1260, kept as long
			// as YF is larger.
			amount = E.FC;
			if (YY.PY < 0.0)
			{
				amount -= YY.PY;
			}
			amount *= 0.03;
			rowFederal.QF = ((!(amount < YF)) ? YF : amount);
			// BF comes from ZVY of SF and QF, and KA adds the FS5 amount PA to it.
			rowFederal.BF = ZVY(rowFederal.SF, rowFederal.QF);
			rowFederal.PA = BAY((DataTable)Z.PA.FS5, JVL.V(13120));
			rowFederal.KA = rowFederal.BF + rowFederal.PA;
			// Only one band branch runs. It stores its input, the excess over the band floor and
			// the result in that band's own columns, and W always ends with the chosen band's
			// result. Example: V = 60000 lies between R and T, so Z = 12370, N = NVY(12370,
			// 0.205), and D = N + 7145. Band one uses P and Q, which this method does not set.
			if (rowFederal.V <= rowFederal.R)
			{
				rowFederal.L = rowFederal.V;
				rowFederal.K = rowFederal.V - rowFederal.P;
				rowFederal.S = NVY(rowFederal.K, 0.15);
				rowFederal.B = rowFederal.S + rowFederal.Q;
				rowFederal.W = rowFederal.B;
			}
			else if (rowFederal.V <= rowFederal.T && rowFederal.V > rowFederal.R)
			{
				rowFederal.U = rowFederal.V;
				rowFederal.Z = rowFederal.V - rowFederal.R;
				rowFederal.N = NVY(rowFederal.Z, 0.205);
				rowFederal.D = rowFederal.N + rowFederal.E;
				rowFederal.W = rowFederal.D;
			}
			else if (rowFederal.V <= rowFederal.AY && rowFederal.V > rowFederal.T)
			{
				rowFederal.M = rowFederal.V;
				rowFederal.O = rowFederal.V - rowFederal.T;
				rowFederal.IY = NVY(rowFederal.O, 0.26);
				rowFederal.CY = rowFederal.IY + rowFederal.YY;
				rowFederal.W = rowFederal.CY;
			}
			else if (rowFederal.V <= rowFederal.SY && rowFederal.V > rowFederal.AY)
			{
				rowFederal.FY = rowFederal.V;
				rowFederal.VY = rowFederal.V - rowFederal.AY;
				rowFederal.WY = NVY(rowFederal.VY, 0.29);
				rowFederal.PY = rowFederal.WY + rowFederal.LY;
				rowFederal.W = rowFederal.PY;
			}
			else
			{
				rowFederal.KY = rowFederal.V;
				rowFederal.QY = rowFederal.V - rowFederal.SY;
				rowFederal.BY = NVY(rowFederal.QY, 0.33);
				rowFederal.XY = rowFederal.BY + rowFederal.UY;
				rowFederal.W = rowFederal.XY;
			}
			// GC is set straight to YY.L + YY.Q when the flag is unset, or only lowered to that
			// sum when the flag is set. In both cases it is then capped at FF.
			double limit = YY.L + YY.Q;
			if (OVY((DataRow)rowFederal, JVL.V(13131)))
			{
				if (rowFederal.GC > limit)
				{
					rowFederal.GC = limit;
				}
			}
			else
			{
				rowFederal.GC = limit;
			}
			if (rowFederal.GC > FF)
			{
				rowFederal.GC = FF;
			}
			// Both ZY fields are cleared first, so FC lands in exactly one of them according to
			// BV.
			ZY.MY = (ZY.JY = 0.0);
			if (BV)
			{
				ZY.MY = rowFederal.FC;
			}
			else
			{
				ZY.JY = rowFederal.FC;
			}
			// TY takes RO only when the flag is unset and Z.WA is false. A negative RO leaves TY
			// unchanged unless Z.OC is set, in which case TY becomes 0.
			if (!OVY((DataRow)rowFederal, JVL.V(13150)) && !Z.WA)
			{
				int presetCount = RO;
				if (presetCount >= 0)
				{
					rowFederal.TY = presetCount;
				}
				else if (Z.OC)
				{
					rowFederal.TY = 0;
				}
			}
			// TY is capped at 22 before OY = TY × AF. Example: TY = 30 becomes 22.
			if (rowFederal.TY > 22)
			{
				rowFederal.TY = 22;
			}
			rowFederal.OY = (double)rowFederal.TY * AF;
			rowFederal.YC = NVY(rowFederal.OY, QKY ? firstFactor : secondFactor);
			if (rowFederal.DC > VF)
			{
				rowFederal.DC = VF;
			}
			GQY();
			// XC and ZC are never both 3000. The first flag gives XC = 3000 and ZC = 0 and sets
			// NC. Otherwise ZC is 3000 only when the second flag is set.
			if (OVY((DataRow)rowFederal, JVL.V(13169)))
			{
				rowFederal.XC = 3000.0;
				rowFederal.ZC = 0.0;
				rowFederal.NC = JVL.V(13188);
			}
			else
			{
				rowFederal.XC = 0.0;
				if (OVY((DataRow)rowFederal, JVL.V(13195)))
				{
					rowFederal.ZC = 3000.0;
				}
				else
				{
					rowFederal.ZC = 0.0;
				}
			}
			double total = 0.0;
			total += rowFederal.RY;
			total += rowFederal.ZY;
			total += rowFederal.GY;
			total += rowFederal.CC;
			total += rowFederal.JY;
			total += rowFederal.VC;
			total += rowFederal.YC;
			total += rowFederal.FC;
			total += rowFederal.WC;
			total += rowFederal.SC;
			total += rowFederal.UC;
			total += rowFederal.XC;
			total += rowFederal.ZC;
			// Without BV, NA, GA and EA are also zeroed on the row, so the stored values agree
			// with what the total left out.
			if (BV)
			{
				total += rowFederal.NA;
				total += rowFederal.GA;
				total += rowFederal.EA;
			}
			else
			{
				rowFederal.NA = 0.0;
				rowFederal.GA = 0.0;
				rowFederal.EA = 0.0;
			}
			// PKY, DQY and JQY run between the two halves of the sum, and DA is taken after them,
			// before it is added.
			PKY(QKY ? firstFactor : secondFactor);
			rowFederal.KF = NVY(BAY((DataTable)Z.PA.UserSchedule2, JVL.V(7592)), secondFactor);
			DQY();
			rowFederal.DA = JQY();
			total += rowFederal.GC;
			total += rowFederal.DA;
			total += rowFederal.DC;
			total += rowFederal.MC;
			total += rowFederal.TC;
			total += rowFederal.HC;
			total += rowFederal.IF;
			total += rowFederal.CF;
			total += rowFederal.FF;
			total += rowFederal.AF;
			total += rowFederal.KF;
			total += rowFederal.KA;
			total += BAY((DataTable)Z.PA.RC269, JVL.V(13214));
			// BA holds the whole sum, XA comes from NVY of it and 0.15, and ZA adds RA before AKY
			// runs last.
			rowFederal.BA = total;
			rowFederal.XA = NVY(total, 0.15);
			rowFederal.ZA = rowFederal.XA + rowFederal.RA;
			AKY();
		}

		protected void XKY()
		{
			// Returns with no change when row N is not a result row.
			ZenleRex.TaxEngine2019.TaxDataRep.KYW taxResult = Z.PA.UserTaxResult.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.KYW;
			if (taxResult == null)
			{
				return;
			}
			ZenleRex.TaxEngine2019.TaxDataRep.UTV t1032 = Z.PA.T1032.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.UTV;
			if (NV)
			{
				_ = EPY.PA.T1032.Rows[N];
			}
			taxResult.L = BAY((DataTable)Z.PA.UserFedWorkSheet, JVL.V(13225));
			// B adds one column from each slip table. Without BV it also adds RL1 and two more
			// columns, stores that sum in Z, and then adds U.
			taxResult.B = SVY((DataTable)Z.PA.T4, JVL.V(7629)) + SVY((DataTable)Z.PA.UserT4AOAS, JVL.V(7629)) + SVY((DataTable)Z.PA.UserT4RSP, JVL.V(13246)) + SVY((DataTable)Z.PA.UserT4A, JVL.V(7629)) + SVY((DataTable)Z.PA.UserT4E, JVL.V(7629)) + SVY((DataTable)Z.PA.UserT4E, JVL.V(3109)) + SVY((DataTable)Z.PA.UserT4RIF, JVL.V(7603)) + SVY((DataTable)Z.PA.UserT4AP, JVL.V(7629)) + SVY((DataTable)Z.PA.T5013, JVL.V(13259)) + SVY((DataTable)Z.PA.T4ARCA, JVL.V(7629));
			if (!BV)
			{
				taxResult.B += SVY((DataTable)Z.PA.RL1, JVL.V(5227));
				taxResult.B += SVY((DataTable)Z.PA.UserT4E, JVL.V(4699));
				taxResult.B += SVY((DataTable)Z.PA.UserT4AOAS, JVL.V(4699));
				taxResult.Z = taxResult.B;
				taxResult.B += taxResult.U;
			}
			if (taxResult.B < 0.0)
			{
				taxResult.B = 0.0;
			}
			// N keeps B after the floor at zero and before the T1032 adjustment changes B.
			taxResult.N = taxResult.B;
			// T1032 applies only when SF() is false and OVY accepts Z. If BF() is also false and
			// OVY accepts N, B gains FC, KC keeps the earlier N and SC the new B. Otherwise B is
			// reduced through ZVY by FC, with VC before and WC after. The other person's N is read
			// from row 0 of EPY's table, not row N.
			if (!t1032.SF() && OVY(t1032.Z))
			{
				if (!t1032.BF() && OVY(t1032.N))
				{
					t1032.KC = taxResult.N;
					taxResult.B += t1032.FC;
					t1032.SC = taxResult.B;
					if (NV)
					{
						ZenleRex.TaxEngine2019.TaxDataRep.KYW spouseResult = EPY.PA.UserTaxResult.Rows[0] as ZenleRex.TaxEngine2019.TaxDataRep.KYW;
						t1032.VC = spouseResult.N;
						t1032.WC = ZVY(t1032.VC, t1032.FC);
					}
					else
					{
						t1032.WC = ZVY(t1032.VC, t1032.FC);
					}
				}
				else
				{
					t1032.VC = taxResult.B;
					taxResult.B = ZVY(taxResult.B, t1032.FC);
					t1032.WC = taxResult.B;
					if (NV)
					{
						ZenleRex.TaxEngine2019.TaxDataRep.KYW spouseResult = EPY.PA.UserTaxResult.Rows[0] as ZenleRex.TaxEngine2019.TaxDataRep.KYW;
						t1032.KC = spouseResult.N;
						t1032.SC = t1032.KC + t1032.FC;
					}
					else
					{
						t1032.SC = t1032.KC + t1032.FC;
					}
				}
			}
			if (BV)
			{
				bool capped = false;
				// When RAY accepts E, E is limited to the value NVY gives for an income sum and
				// 0.45, and capped records that the limit applied.
				if (RAY(taxResult.E))
				{
					double income = 0.0;
					DataTable dataTable = Z.BA(JVL.V(1223));
					if (dataTable != null)
					{
						// A row is skipped when its amount is null or when its PVY text equals the
						// JVL string. An exception on one row is swallowed, so that row adds
						// nothing and the loop goes on.
						int i = 0;
						while (i < dataTable.Rows.Count)
						{
							try
							{
								if (!dataTable.Rows[i].IsNull(dataTable.Columns[JVL.V(7629)]) && !PVY(dataTable.Rows[i][JVL.V(5463)].ToString()).Equals(JVL.V(1256)))
								{
									income += Convert.ToDouble(dataTable.Rows[i][JVL.V(7629)]);
								}
							}
							catch (Exception)
							{
							}
							i++;
						}
					}
					income += SVY((DataTable)Z.PA.UserT4AOAS, JVL.V(7629));
					income += SVY((DataTable)Z.PA.UserT4RSP, JVL.V(13246));
					income += SVY((DataTable)Z.PA.UserT4A, JVL.V(7629));
					income += SVY((DataTable)Z.PA.UserT4E, JVL.V(7629));
					income += SVY((DataTable)Z.PA.UserT4E, JVL.V(3109));
					income += SVY((DataTable)Z.PA.UserT4RIF, JVL.V(7603));
					income += SVY((DataTable)Z.PA.UserT4AP, JVL.V(7629));
					income += SVY((DataTable)Z.PA.T5013, JVL.V(13259));
					// FC is added in the same case where B gained FC above and subtracted in the
					// other case.
					if (!t1032.SF() && OVY(t1032.Z))
					{
						if (!t1032.BF() && OVY(t1032.N))
						{
							income += t1032.FC;
						}
						else
						{
							income -= t1032.FC;
						}
					}
					income = NVY(income, 0.45);
					if (taxResult.E > income)
					{
						capped = true;
						taxResult.E = income;
					}
				}
				taxResult.D = ZVY(taxResult.B, taxResult.E);
				taxResult.AY = ZVY(taxResult.YY, D.GA);
				// Under BV, S, O, XY and T are zeroed, so later sums that read them add nothing
				// from them.
				taxResult.S = (taxResult.O = (taxResult.XY = (taxResult.T = 0.0)));
				// M takes the T691 column when RAY accepts the first T691 value, otherwise M.U,
				// and uses 0.165 in both cases.
				if (RAY(BAY((DataTable)Z.PA.T691, JVL.V(5893))))
				{
					taxResult.M = NVY(BAY((DataTable)Z.PA.T691, JVL.V(13272)), 0.165);
				}
				else
				{
					taxResult.M = NVY(M.U, 0.165);
				}
				ZY.KF = 0.0;
				ZY.SF = 0.0;
				// WO runs when E was capped above or YL equals the JVL string.
				if (capped || YL.Equals(JVL.V(13281)))
				{
					WO();
				}
			}
			else
			{
				taxResult.D = 0.0;
				taxResult.M = 0.0;
				taxResult.AY = 0.0;
				taxResult.E = 0.0;
				// Without BV, ZY.SF stays 0 when NAY accepts ZY.KF. Otherwise ZY.SF starts at T.R
				// and adds K from each RL1 row where TC() and UC() are false and R is positive.
				ZY.KF = SVY((DataTable)Z.PA.RL1, JVL.V(5227)) + T.U;
				if (NAY(ZY.KF))
				{
					ZY.SF = 0.0;
				}
				else
				{
					ZY.SF = T.R;
					foreach (ZenleRex.TaxEngine2019.TaxDataRep.FTV row in Z.PA.RL1.Rows)
					{
						if (!row.TC() && row.R > 0.0 && !row.UC())
						{
							ZY.SF += row.K;
						}
					}
				}
			}
			XSY();
			if (!Z.DC)
			{
				taxResult.VY = BAY((DataTable)Z.PA.UserFedWorkSheet, JVL.V(13296));
			}
			else
			{
				taxResult.VY = 0.0;
			}
			// VY is dropped when RAY accepts it and either pair holds: RL() false with a
			// 4-character UC, or GL() false with a 4-character XC.
			if (RAY(taxResult.VY) && ((!(IY.RL() || IY.UC.Length != 4)) || (!(IY.GL() || IY.XC.Length != 4))))
			{
				taxResult.VY = 0.0;
			}
			taxResult.KY = PAY(JVL.V(13317));
			// S and T are zeroed unless QH equals the JVL string.
			if (!QH.Equals(JVL.V(917)))
			{
				taxResult.S = (taxResult.T = 0.0);
			}
			double total = 0.0;
			total += (double)taxResult.V;
			total += (double)taxResult.W;
			total += taxResult.L;
			total += taxResult.P;
			total += taxResult.K;
			total += taxResult.S;
			taxResult.Q = total;
			double deductions;
			// Deductions start from D under BV and from B otherwise.
			if (BV)
			{
				deductions = taxResult.D;
			}
			else
			{
				deductions = taxResult.B;
			}
			VQY();
			taxResult.IY = ZO();
			taxResult.UY = UVY((DataTable)Z.PA.L476Items);
			// QY is capped at 1000 before BY is taken from it with 0.15.
			if (taxResult.QY > 1000.0)
			{
				taxResult.QY = 1000.0;
			}
			taxResult.BY = NVY(taxResult.QY, 0.15);
			deductions += taxResult.M;
			deductions += taxResult.AY;
			deductions += taxResult.VY;
			deductions += taxResult.WY;
			deductions += taxResult.PY;
			deductions += taxResult.KY;
			deductions += taxResult.SY;
			deductions += taxResult.BY;
			deductions += taxResult.UY;
			// O, IY, YY, XY and T count only without BV. Under BV, O, XY and T were already zeroed
			// above.
			if (!BV)
			{
				deductions += taxResult.O;
				deductions += taxResult.IY;
				deductions += taxResult.YY;
				deductions += taxResult.XY;
				deductions += taxResult.T;
			}
			taxResult.RY = deductions;
			// A negative difference goes to GY as a positive amount with NY = 0, otherwise the
			// reverse. Example: Q = 5000 and RY = 6200 give ZY = -1200, GY = 1200 and NY = 0.
			taxResult.ZY = taxResult.Q - taxResult.RY;
			if (taxResult.ZY < 0.0)
			{
				taxResult.GY = 0.0 - taxResult.ZY;
				taxResult.NY = 0.0;
			}
			else
			{
				taxResult.NY = taxResult.ZY;
				taxResult.GY = 0.0;
			}
			NO();
			// An exception from YPY or TUY is swallowed, and the fields set above stay as they
			// are.
			try
			{
				YPY();
				TUY();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Default contribution to IY in XKY. A derived class may override it.
		/// </summary>
		protected virtual double ZO()
		{
			return 0.0;
		}

		/// <summary>
		/// Called near the end of XKY. This default clears T.DY and T.JY.
		/// </summary>
		protected virtual void NO()
		{
			T.DY = (T.JY = 0.0);
		}

		private double RKY
		{
			get
			{
				// Returns YY.UC unless both hold: the E/YY sum exceeds KA and YY.SC is positive.
				if (!(E.YC - YY.E - YY.VY + E.E + E.MY > (double)KA) || !(YY.SC > 0.0))
				{
					return YY.UC;
				}
				if (YY.SC > 0.0)
				{
					// Otherwise SC is reduced through ZVY by a limit built from E.CC, YY.B and
					// NY.UY, and then WC and KC are added.
					double limit = ZVY(E.CC, YY.B + NY.UY);
					return ZVY(YY.SC, limit) + YY.WC + YY.KC;
				}
				return 0.0;
			}
		}

		private void ZKY()
		{
			// Returns with no change when row N is not a taxable-income row.
			ZenleRex.TaxEngine2019.TaxDataRep.PYW rowTaxable = Z.PA.UserTaxableIncome.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.PYW;
			if (rowTaxable == null)
			{
				return;
			}
			rowTaxable.V = SVY((DataTable)Z.PA.T4, JVL.V(13330));
			// S is recomputed from RKY when FC() holds or OVY rejects Q, and Z.WA is false. S is
			// written only when EAY finds the value differs. Otherwise S is only capped at YY.UC.
			if ((rowTaxable.FC() || !OVY(rowTaxable.Q)) && !Z.WA)
			{
				double computed = RKY;
				if (!EAY(computed, rowTaxable.S))
				{
					rowTaxable.S = computed;
				}
			}
			else if (rowTaxable.S > YY.UC)
			{
				rowTaxable.S = YY.UC;
			}
			rowTaxable.P = SVY((DataTable)Z.PA.T4, JVL.V(3752)) + SVY((DataTable)Z.PA.T4, JVL.V(13343));
			// K is half the T1212 amount. FY adds 15% of one line-115 column and half of another.
			rowTaxable.K = BAY((DataTable)Z.PA.T1212, JVL.V(5008)) * 0.5;
			rowTaxable.L = rowTaxable.P + rowTaxable.K + BAY((DataTable)Z.PA.T691, JVL.V(13356));
			rowTaxable.CY = SVY((DataTable)Z.PA.UserT4E, JVL.V(4275));
			rowTaxable.FY = BAY((DataTable)Z.PA.UserT1Line115, JVL.V(4641)) * 0.15 + BAY((DataTable)Z.PA.UserT1Line115, JVL.V(13363)) * 0.5;
			rowTaxable.KY = SVY((DataTable)Z.PA.T5013, JVL.V(13380));
			rowTaxable.YY = rowTaxable.CY + rowTaxable.FY + rowTaxable.AY + rowTaxable.VY + rowTaxable.WY + rowTaxable.LY + rowTaxable.PY + rowTaxable.KY;
			rowTaxable.B = rowTaxable.U + rowTaxable.R + rowTaxable.Z;
			double total = 0.0;
			total += (double)rowTaxable.V;
			total += (double)rowTaxable.W;
			total += rowTaxable.L;
			total += rowTaxable.S;
			total += rowTaxable.B;
			rowTaxable.N = rowTaxable.E + rowTaxable.M + rowTaxable.D;
			total += rowTaxable.N;
			total += rowTaxable.T;
			total += rowTaxable.O;
			// When RAY accepts the T2222 value, the form returned by Z.EW, if any, has MT called.
			if (RAY(BAY((DataTable)Z.PA.T2222, JVL.V(3713))))
			{
				YYA form = Z.EW(JVL.V(4903), 0);
				if (form != null)
				{
					form.MT();
				}
			}
			total += rowTaxable.IY;
			total += rowTaxable.YY;
			rowTaxable.SY = total;
			// QY = E.FC − total, floored at 0. Example: E.FC = 50000 and total = 62000 give 0. NKY
			// runs only when QY changed.
			double previous = rowTaxable.QY;
			double remainder = E.FC - total;
			rowTaxable.QY = ((remainder < 0.0) ? 0.0 : remainder);
			if (!EAY(previous, rowTaxable.QY))
			{
				NKY();
			}
			// UKY runs both before and after GUY, so the second pass sees whatever GUY changed.
			UKY();
			GUY();
			UKY();
		}

		private void NKY()
		{
			// The T1A row is cast without a null check. The form is refreshed only when its L
			// differs from O.QY.
			ZenleRex.TaxEngine2019.TaxDataRep.SHV rowT = Z.PA.T1A.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.SHV;
			if (!EAY(O.QY, rowT.L))
			{
				YYA form = Z.EW(JVL.V(13395), 0);
				if (form != null)
				{
					form.MT();
				}
			}
		}

		private void GKY()
		{
			// Unlike NKY, refreshes the same form with no comparison.
			_ = Z.PA.T1A.Rows[N];
			YYA form = Z.EW(JVL.V(13395), 0);
			if (form != null)
			{
				form.MT();
			}
		}

		/// <summary>
		/// Sums the 5182 column over rows whose 4973 column text equals XAL.V and where both
		/// columns are non-null. A missing table gives 0, and a row that throws adds nothing.
		/// </summary>
		private double EKY()
		{
			double total = 0.0;
			DataTable dataTable = Z.BA(JVL.V(13402));
			if (dataTable == null)
			{
				return 0.0;
			}
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				try
				{
					if (!dataTable.Rows[i].IsNull(dataTable.Columns[JVL.V(4973)]) && dataTable.Rows[i][JVL.V(4973)].ToString().Equals(XAL.V) && !dataTable.Rows[i].IsNull(dataTable.Columns[JVL.V(5182)]))
					{
						total += Convert.ToDouble(dataTable.Rows[i][JVL.V(5182)]);
					}
				}
				catch (Exception)
				{
				}
			}
			return total;
		}

		/// <summary>
		/// C true stops after FC is set, before the EPY sync, the M recompute and ZKY.
		/// </summary>
		private void DKY(bool C)
		{
			ZenleRex.TaxEngine2019.TaxDataRep.EMV rc267 = Z.PA.RC267.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.EMV;
			ZenleRex.TaxEngine2019.TaxDataRep.DMV rc268 = Z.PA.RC268.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.DMV;
			ZenleRex.TaxEngine2019.TaxDataRep.PIW netIncome = Z.PA.UserNetIncome.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.PIW;
			// Only the net-income row is checked for null. VL also ends the method early.
			if (netIncome == null || VL)
			{
				return;
			}
			double total = 0.0;
			// L = min(V, W). Q is K capped at 27230, so a K of 30000 becomes 27230.
			rc267.L = rc267.V;
			if (rc267.L > rc267.W)
			{
				rc267.L = rc267.W;
			}
			rc267.K = NVY(rc267.P, 0.18);
			rc267.S = 27230.0;
			rc267.Q = rc267.K;
			if (rc267.Q > rc267.S)
			{
				rc267.Q = rc267.S;
			}
			// L = min(V, W), and Q is S from ZVY capped at L. P includes EKY's sum.
			rc268.L = rc268.V;
			if (rc268.L > rc268.W)
			{
				rc268.L = rc268.W;
			}
			rc268.P = ZVY(BAY((DataTable)Z.PA.UserSchedule7, JVL.V(13417)) + EKY(), E.V);
			rc268.K = BAY((DataTable)Z.PA.UserSchedule7, JVL.V(5463));
			rc268.S = ZVY(rc268.P, rc268.K);
			rc268.Q = rc268.S;
			if (rc268.Q > rc268.L)
			{
				rc268.Q = rc268.L;
			}
			rc268.B = 27230.0;
			rc268.Z = NVY(rc268.R, 0.1);
			rc268.E = NVY(rc268.D, 0.1);
			rc268.M = rc268.E;
			if (rc268.M < rc268.N)
			{
				rc268.M = rc268.N;
			}
			// T is the smallest of 27230 and those of U, Z and M that RAY accepts, and it stays 0
			// when none are accepted. M is the larger of E and N.
			rc268.T = 0.0;
			if (RAY(rc268.U) || RAY(rc268.Z) || RAY(rc268.M))
			{
				rc268.T = rc268.B;
				if (RAY(rc268.U) && rc268.T > rc268.U)
				{
					rc268.T = rc268.U;
				}
				if (RAY(rc268.Z) && rc268.T > rc268.Z)
				{
					rc268.T = rc268.Z;
				}
				if (RAY(rc268.M) && rc268.T > rc268.M)
				{
					rc268.T = rc268.M;
				}
			}
			rc268.O = rc268.T;
			// O becomes 1.0 when GAY accepts O but not L.
			if (!GAY(rc268.L) && GAY(rc268.O))
			{
				rc268.O = 1.0;
			}
			ZenleRex.TaxEngine2019.TaxDataRep.JMV rc269 = Z.PA.RC269.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.JMV;
			// P is W + L capped at SF. CY is T capped at both IY and 13615. WY is AY capped at
			// 27230.
			rc269.W = SVY((DataTable)Z.PA.T4, JVL.V(6346));
			rc269.P = rc269.W + rc269.L;
			if (rc269.P > (double)SF)
			{
				rc269.P = (double)SF;
			}
			rc269.K = IA;
			rc269.S = ZVY(rc269.P, rc269.K);
			rc269.Q = NVY(rc269.S, 0.051);
			rc269.B = D.FC;
			rc269.U = E.AY;
			rc269.R = rc269.B + rc269.U;
			rc269.Z = ZVY(rc269.Q, rc269.R);
			rc269.E = rc269.Z;
			if (rc269.E > rc269.N)
			{
				rc269.E = rc269.N;
			}
			rc269.M = ZVY(rc269.N, rc269.E);
			rc269.T = rc269.D + rc269.M;
			rc269.IY = NVY(rc269.O, 0.09);
			rc269.YY = 13615.0;
			rc269.CY = rc269.T;
			if (rc269.CY > rc269.IY)
			{
				rc269.CY = rc269.IY;
			}
			if (rc269.CY > rc269.YY)
			{
				rc269.CY = rc269.YY;
			}
			rc269.AY = NVY(rc269.FY, 0.18);
			rc269.VY = 27230.0;
			rc269.WY = rc269.AY;
			if (rc269.WY > rc269.VY)
			{
				rc269.WY = rc269.VY;
			}
			// ZY.OF and ZY.HF combine values from all three forms.
			ZY.OF = rc267.P + rc269.O;
			ZY.HF = rc267.Q + rc268.O + rc269.WY;
			netIncome.W = SVY((DataTable)Z.PA.T4, JVL.V(5545));
			netIncome.W += SVY((DataTable)Z.PA.UserT4A, JVL.V(3678));
			netIncome.W += rc267.Q + rc268.T + rc269.WY;
			// A negative T4A amount is floored at 0 before it is added to P.
			double amount = SVY((DataTable)Z.PA.UserT4A, JVL.V(5486));
			if (amount < 0.0)
			{
				amount = 0.0;
			}
			netIncome.P = SVY((DataTable)Z.PA.T4, JVL.V(4182)) + amount;
			netIncome.L = ZVY(netIncome.P + netIncome.K + rc267.L + rc268.Q + rc269.CY, netIncome.S);
			netIncome.N = SVY((DataTable)Z.PA.T4, JVL.V(13428));
			netIncome.U = netIncome.N + netIncome.R;
			// MKY updates RC359 before PY reads that table.
			XUY();
			BQY();
			MKY();
			netIncome.PY = BAY((DataTable)Z.PA.RC359, JVL.V(13441)) + SVY((DataTable)Z.PA.TL2, JVL.V(4810)) + SVY((DataTable)Z.PA.T777, JVL.V(13452)) + SVY((DataTable)Z.PA.UserT4PS, JVL.V(4740)) + SVY((DataTable)Z.PA.T4, JVL.V(13463));
			netIncome.ZY = UVY((DataTable)Z.PA.L232Items);
			netIncome.UY = netIncome.XY + netIncome.RY;
			netIncome.QY = SVY((DataTable)Z.PA.UserT4AOAS, JVL.V(4182)) + E.DY + SVY((DataTable)Z.PA.UserT4E, JVL.V(13246)) + BAY((DataTable)Z.PA.T1206, JVL.V(13476)) + netIncome.GY + netIncome.BY + netIncome.UY + netIncome.NY + netIncome.ZY + netIncome.JY + netIncome.MY + netIncome.TY + netIncome.HY + BAY((DataTable)Z.PA.T1229, JVL.V(13487));
			ZY.CA = SVY((DataTable)Z.PA.UserT4E, JVL.V(13246)) + netIncome.GY;
			netIncome.EY = SVY((DataTable)Z.PA.UserT4E, JVL.V(13246)) + netIncome.GY;
			BO();
			// When YY exceeds LY, a warning goes through Z.JW and YY is zeroed with Z.HA held
			// true, then Z.HA is restored.
			if (netIncome.YY > netIncome.LY)
			{
				Z.JW(KKW.V, SKW.Line1GTLine2, JVL.V(13494), JVL.V(13501));
				bool ha = Z.HA;
				Z.HA = true;
				if (!EAY(netIncome.YY, 0.0))
				{
					netIncome.YY = 0.0;
				}
				Z.HA = ha;
			}
			netIncome.E = SVY((DataTable)Z.PA.RC62, JVL.V(4810));
			// VY counts only under BV and is zeroed on the row otherwise.
			total = 0.0;
			total += (double)netIncome.L;
			total += netIncome.Q;
			total += netIncome.B;
			total += netIncome.U;
			total += netIncome.E;
			total += netIncome.D;
			total += netIncome.O;
			total += netIncome.IY;
			total += netIncome.YY;
			total += netIncome.CY;
			if (BV)
			{
				total += netIncome.VY;
			}
			else
			{
				netIncome.VY = 0.0;
			}
			total += netIncome.FY;
			total += netIncome.WY;
			total += netIncome.AY;
			total += netIncome.PY;
			total += netIncome.SY;
			total += netIncome.QY;
			netIncome.OY = total;
			// YC and FC are each floored at 0. Example: YY.XC = 30000, total = 32000 and CC = 500
			// give YC = 0 and FC = 0.
			double remainder = YY.XC - total;
			netIncome.YC = ((remainder < 0.0) ? 0.0 : remainder);
			RSY();
			netIncome.CC = BAY((DataTable)Z.PA.UserFedWorkSheet, JVL.V(13225));
			double net = netIncome.YC - netIncome.CC;
			netIncome.FC = ((net < 0.0) ? 0.0 : net);
			if (C)
			{
				return;
			}
			// EO runs when Z.OC is set and KW differs from FC. PW is held true during the call, so
			// a nested DKY does not start EO again, and AW blocks it during a rerun.
			if (!PW && !AW && Z.OC && !EAY(KW, netIncome.FC))
			{
				PW = true;
				EO();
				PW = false;
			}
			if (Z.OC)
			{
				double previousNet = MPY;
				double storedNet = SY.MY;
				ZenleRex.TaxEngine2019.TaxDataRep.FHV t1206 = Z.PA.T1206.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.FHV;
				// When RAY accepts t1206.N, two NETFILE values are written for the other person.
				// Otherwise the row's BF and QF are zeroed.
				if (RAY(t1206.N))
				{
					EPY.AV((DataTable)EPY.PA.NETFILE, JVL.V(13508), ZVY(netIncome.WC, netIncome.FC));
					EPY.AV((DataTable)EPY.PA.NETFILE, JVL.V(13519), O.UY);
				}
				else
				{
					ZenleRex.TaxEngine2019.TaxDataRep.ZJV netFile = EPY.PA.NETFILE.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.ZJV;
					netFile.BF = 0.0;
					netFile.QF = 0.0;
				}
				if (EAY(previousNet, netIncome.FC))
				{
					IY.MY = QY.FC;
				}
				// When FC moves away from SY.MY, the stored value updates. If MPY is not strictly
				// beyond both the old stored value and FC, DKY reruns once with AW set. Example:
				// MPY = 100, stored = 90 and FC = 110 rerun, while MPY = 100, stored = 120 and FC
				// = 130 do not.
				if (!EAY(storedNet, netIncome.FC))
				{
					SY.MY = netIncome.FC;
					if (!AW && !(previousNet < storedNet && previousNet < netIncome.FC) && !(previousNet > storedNet && previousNet > netIncome.FC))
					{
						AW = true;
						DKY(false);
						return;
					}
				}
				AW = false;
				if (UQY)
				{
					PO(true);
				}
				else
				{
					PO(false);
				}
				// The cast truncates FC toward zero before NAY picks which JVL string goes to
				// UserInfo.
				string value = NAY((int)netIncome.FC) ? JVL.V(513) : JVL.V(590);
				EPY.AV((DataTable)EPY.PA.UserInfo, JVL.V(669), value);
			}
			TBY();
			// When RAY accepts M, it is added and YC and FC are recomputed with the same floors,
			// after the EPY sync above has already used the earlier FC.
			if (RAY(netIncome.M))
			{
				total += netIncome.M;
				netIncome.OY = total;
				remainder = YY.XC - total;
				netIncome.YC = ((remainder < 0.0) ? 0.0 : remainder);
				net = netIncome.YC - netIncome.CC;
				netIncome.FC = ((net < 0.0) ? 0.0 : net);
			}
			ZKY();
		}

		private bool JKY()
		{
			// True when any one holds: the text in row 0 of the 7771 table matches, Z.DC is set,
			// or VAY() is at least 65.
			if (Z.BA(JVL.V(7771)).Rows[0][JVL.V(7790)].ToString().Equals(JVL.V(1009)) || Z.DC || VAY() >= 65)
			{
				return true;
			}
			return false;
		}

		protected virtual double GO
		{
			get
			{
				// MKY divides this by 100, so the default rate is 0.47, and it also stores the
				// number as text in R.
				return 47.0;
			}
		}

		private void MKY()
		{
			ZenleRex.TaxEngine2019.TaxDataRep.TMV rc359 = Z.PA.RC359.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.TMV;
			// Each step feeds the next: Q from L and S, B with 0.2, U from W and B, then Z with GO
			// / 100, which is copied to M.LY.
			rc359.Q = ZVY(rc359.L, rc359.S);
			rc359.B = NVY(rc359.Q, 0.2);
			rc359.U = ZVY(rc359.W, rc359.B);
			rc359.R = Convert.ToString(GO);
			rc359.Z = NVY(rc359.U, GO / 100.0);
			M.LY = rc359.Z;
		}
	}
}
