/*
 * Computes values on the row at index V of several A.XM tables. PQX and ZQX total three parallel
 * column groups and prorate the totals by ratios. BQX, HQX, UQX and SQX mirror flags and amounts
 * between this instance's T1032 row and the matching row held by VUX. MQX, OQX, RQX and FQX fill
 * their own rows. Each method fetches its row with an as-cast and returns when it is missing, and
 * results land both on the row and in shared members such as N, D, C, XX, T and E. When A.JP is
 * true, UQX writes LX into VUX's T1032 under KBH.Z(14878) and, on its next call, compares against
 * the value it left there.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	public abstract partial class HXM : YZH
	{
		/// <summary>
		/// When IP is false the whole row is rebuilt from zeroed columns. The proration from the T
		/// and D members runs in both cases, so with IP set it works on the values already stored
		/// on the row.
		/// </summary>
		private void PQX()
		{
			OTO t = this.A.XM.T2209.Rows[V] as OTO;
			if (t == null)
			{
				return;
			}
			if (!IP)
			{
				// num is passed by ref through each CFX call in turn, and its final value goes to
				// EFX, DFX, TFX and KQX.
				uint num = 0U;
				t.IX = (t.DX = (t.MP = 0.0));
				t.GX = (t.EX = (t.OP = 0.0));
				t.UP = (t.UP = (t.UP = 0.0));
				t.RP = (t.RP = (t.RP = 0.0));
				// LX, NX and PP are cleared only when t.JO() is true or EOX(t.RX) fails. Otherwise
				// their stored values feed the sums below.
				if (t.JO() || !EOX(t.RX))
				{
					t.LX = (t.NX = (t.PP = 0.0));
				}
				CFX(this.A.XM.UserT3, ref num);
				CFX(this.A.XM.T5, ref num);
				CFX(this.A.XM.UserT4PS, ref num);
				CFX(this.A.XM.T5013, ref num);
				XP = "";
				EFX(t, num);
				// N.IX and N.GX are taken after EFX but before DFX, TFX and KQX, so they hold only
				// what EFX left in those six columns.
				N.IX = t.LX + t.NX + t.PP;
				N.GX = t.AX + t.CX + t.ZP;
				DFX(t, num);
				TFX(t, num);
				KQX(t, num);
				if (t.GX > LOX(t.IX, 0.15))
				{
					t.RP = LOX(t.IX, 0.15);
				}
				else
				{
					t.RP = t.GX;
				}
				if (t.EX > LOX(t.DX, 0.15))
				{
					t.QP = LOX(t.DX, 0.15);
				}
				else
				{
					t.QP = t.EX;
				}
				if (t.OP > LOX(t.MP, 0.15))
				{
					t.IP = LOX(t.MP, 0.15);
				}
				else
				{
					t.IP = t.OP;
				}
				// Each of the three columns takes GOX of its base and a two-part sum, then gets a
				// stored adjustment added (YX, VX, TX, KP, BP, HP).
				t.UP = GOX(t.IX, t.LX + t.AX);
				t.FP = GOX(t.DX, t.NX + t.CX);
				t.WP = GOX(t.MP, t.PP + t.ZP);
				t.RP = GOX(t.GX, t.LX + t.AX);
				t.QP = GOX(t.EX, t.NX + t.CX);
				t.IP = GOX(t.OP, t.PP + t.ZP);
				t.UP += t.YX;
				t.RP += t.VX;
				t.FP += t.TX;
				t.QP += t.KP;
				t.WP += t.BP;
				t.IP += t.HP;
				// Pairs are RP to UP, QP to FP and IP to WP: when YMX holds for the first against
				// zero, the second is zeroed.
				if (YMX(t.RP, 0.0))
				{
					t.UP = 0.0;
				}
				if (YMX(t.QP, 0.0))
				{
					t.FP = 0.0;
				}
				if (YMX(t.IP, 0.0))
				{
					t.WP = 0.0;
				}
				// Each total is written to two columns, YP and M for the first sum, AP and O for
				// the second.
				t.YP = (t.M = t.RP + t.QP + t.IP);
				t.AP = (t.O = t.UP + t.FP + t.WP);
				// UMX is read for indices 0, 1 and 2 with the same table and keys, once with an
				// empty fourth argument and once with KBH.Z(7768). NP and DP accumulate all three,
				// and each index feeds its own pair (OZ/BZ, HZ/UZ, SZ/RZ).
				double num2 = UMX(this.A.XM.UserT3, KBH.Z(3109), KBH.Z(3847), "", 0);
				double num3 = UMX(this.A.XM.UserT3, KBH.Z(3109), KBH.Z(3847), KBH.Z(7768), 0);
				t.NP = num2;
				t.DP = num3;
				t.OZ = t.EP + num2;
				t.BZ = t.TP + num3;
				// Within each pair, LMX on the second value clears the first, and a first value
				// that truncates to int zero clears the second. For example, OZ = 0.6 gives
				// (int)0.6 == 0, so BZ becomes 0 while OZ stays 0.6.
				if (LMX(t.BZ))
				{
					t.OZ = 0.0;
				}
				if ((int)t.OZ == 0)
				{
					t.BZ = 0.0;
				}
				num2 = UMX(this.A.XM.UserT3, KBH.Z(3109), KBH.Z(3847), "", 1);
				num3 = UMX(this.A.XM.UserT3, KBH.Z(3109), KBH.Z(3847), KBH.Z(7768), 1);
				t.NP += num2;
				t.DP += num3;
				t.HZ = t.KZ + num2;
				t.UZ = t.XZ + num3;
				if (LMX(t.UZ))
				{
					t.HZ = 0.0;
				}
				if ((int)t.HZ == 0)
				{
					t.UZ = 0.0;
				}
				num2 = UMX(this.A.XM.UserT3, KBH.Z(3109), KBH.Z(3847), "", 2);
				num3 = UMX(this.A.XM.UserT3, KBH.Z(3109), KBH.Z(3847), KBH.Z(7768), 2);
				t.NP += num2;
				t.DP += num3;
				t.SZ = t.PZ + num2;
				t.RZ = t.MZ + num3;
				if (LMX(t.RZ))
				{
					t.SZ = 0.0;
				}
				if ((int)t.SZ == 0)
				{
					t.RZ = 0.0;
				}
				t.W = (t.JP = t.OZ + t.HZ + t.SZ);
				t.Q = (t.VP = t.BZ + t.UZ + t.RZ);
				// Z is rebuilt only for this JB value. It appends WX, JX and XP in that order,
				// each only if its check is false and the text is non-empty, with KBH.Z(362)
				// between parts and never before the first.
				if (JB.Equals(KBH.Z(3654)))
				{
					t.Z = "";
					if (!t.KB())
					{
						if (t.WX.Length != 0)
						{
							t.Z += t.WX;
						}
					}
					if (!t.GB())
					{
						if (t.JX.Length != 0)
						{
							if (t.Z.Length != 0)
							{
								t.Z += KBH.Z(362);
							}
							t.Z += t.JX;
						}
					}
					if (!t.BH())
					{
						if (t.XP.Length != 0)
						{
							if (t.Z.Length != 0)
							{
								t.Z += KBH.Z(362);
							}
							t.Z += t.XP;
						}
					}
				}
			}
			if (!YMX(T.E, FMX((DataTable)this.A.XM.T657P1, KBH.Z(14809))))
			{
				EQX();
			}
			// L and B receive the same value: N.PP plus the T1206 figure minus ten T members.
			t.L = (t.B = N.PP + FMX((DataTable)this.A.XM.T1206, KBH.Z(13476)) - T.Z - T.M - T.O - T.S - T.E - T.T - T.ZX - T.BX - T.OX - T.UX);
			t.U = D.W + D.B - DT - ET;
			if (t.U < 0.0)
			{
				t.U = 0.0;
			}
			// Capping O at B keeps O/B at most 1 when B is positive. For example, O = 3000, B =
			// 10000, U = 2000 gives S = 600. When B is zero or negative, S is 0 and no division
			// happens.
			if (t.O > t.B)
			{
				t.O = t.B;
			}
			if (t.B > 0.0)
			{
				t.S = t.O / t.B * t.U;
			}
			else
			{
				t.S = 0.0;
			}
			t.R = ((t.M < t.S) ? t.M : t.S);
			t.A = D.W + D.B;
			// Same pattern for W over L, but scaled by A = D.W + D.B, which unlike U is not
			// floored at zero.
			if (t.W > t.L)
			{
				t.W = t.L;
			}
			if (t.L > 0.0)
			{
				t.V = t.W / t.L * t.A;
			}
			else
			{
				t.V = 0.0;
			}
			// KX ends as the smallest of Q, C and T, with T = GOX(N + A, R).
			t.C = t.V + t.N;
			t.D = t.N + t.A;
			t.E = t.R;
			t.T = GOX(t.D, t.E);
			t.KX = ((t.Q < t.C) ? t.Q : t.C);
			if (t.T < t.KX)
			{
				t.KX = t.T;
			}
			t.XX = t.R + t.KX;
			// XX = R + KX is capped at D.W before being published.
			if (t.XX > D.W)
			{
				t.XX = D.W;
			}
			D.FX = t.M + t.Q;
			D.QX = t.O + t.W;
			D.IX = t.XX;
			D.GX = t.B;
		}

		/// <summary>
		/// Copies M, O and B into PX, BX and HX, then sets OX = BX / HX × amount. For example, O =
		/// 4000, B = 16000, amount = 1000 gives OX = 250, and with MX = 400, SX becomes 250.
		/// </summary>
		protected void ZQX(double amount)
		{
			OTO t = this.A.XM.T2209.Rows[V] as OTO;
			if (t == null)
			{
				return;
			}
			t.PX = t.M;
			// ZX comes from T691 only when IMX holds for its KBH.Z(5893) figure; otherwise it
			// reuses R from PQX.
			if (IMX(FMX((DataTable)this.A.XM.T691, KBH.Z(5893))))
			{
				t.ZX = FMX((DataTable)this.A.XM.T691, KBH.Z(14826));
			}
			else
			{
				t.ZX = t.R;
			}
			t.MX = GOX(t.PX, t.ZX);
			t.BX = t.O;
			t.HX = t.B;
			t.UX = amount;
			if (t.HX > 0.0)
			{
				t.OX = t.BX / t.HX * t.UX;
			}
			else
			{
				t.OX = 0.0;
			}
			t.SX = t.MX;
			if (t.SX > t.OX)
			{
				t.SX = t.OX;
			}
		}

		protected void MQX()
		{
			BEO beo = this.A.XM.T1212.Rows[V] as BEO;
			if (beo == null)
			{
				return;
			}
			beo.Z = XO;
			beo.S = GOX(beo.M, beo.U);
		}

		/// <summary>
		/// Returns when IP is set. For example, Q = 9000 gives W = 3000, and L = 4 gives A = 4000
		/// (never above 10000). V is the larger, 4000, and is then capped successively by D, N and
		/// finally Q to give KX.
		/// </summary>
		protected void OQX()
		{
			HEO heo = this.A.XM.T1223.Rows[V] as HEO;
			if (heo == null)
			{
				return;
			}
			if (IP)
			{
				return;
			}
			heo.W = heo.Q / 3.0;
			heo.A = 1000.0 * heo.L;
			if (heo.A > 10000.0)
			{
				heo.A = 10000.0;
			}
			heo.V = heo.W;
			if (heo.V < heo.A)
			{
				heo.V = heo.A;
			}
			heo.D = GOX(heo.N, heo.C);
			heo.E = heo.V;
			if (heo.E > heo.D)
			{
				heo.E = heo.D;
			}
			heo.T = heo.N;
			if (heo.T > heo.E)
			{
				heo.T = heo.E;
			}
			heo.KX = heo.Q;
			if (heo.KX > heo.T)
			{
				heo.KX = heo.T;
			}
			N.RX = heo.KX + heo.S;
		}

		/// <summary>
		/// Acts only when A.JP is true. When EOX on KBH.Z(4492) fails, or ARX is set, KBH.Z(13188)
		/// is written to both instances and the method returns. Otherwise VUX gets KBH.Z(1009) for
		/// 4492, the opposite value of this row's 4558 test for 4558, and a value for 14833 that
		/// follows this row's own test.
		/// </summary>
		protected void BQX()
		{
			GDO t = this.A.XM.T1032.Rows[V] as GDO;
			if (t == null || !this.A.JP)
			{
				return;
			}
			if (!EOX((DataRow)t, KBH.Z(4492)) || ARX)
			{
				this.A.NM((DataTable)this.A.XM.T1032, KBH.Z(4558), KBH.Z(13188));
				VUX.NM((DataTable)VUX.XM.T1032, KBH.Z(4492), KBH.Z(13188));
				VUX.NM((DataTable)VUX.XM.T1032, KBH.Z(4558), KBH.Z(13188));
				return;
			}
			if (EOX((DataRow)t, KBH.Z(4492)))
			{
				VUX.NM((DataTable)VUX.XM.T1032, KBH.Z(4492), KBH.Z(1009));
				if (EOX((DataRow)t, KBH.Z(4558)))
				{
					VUX.NM((DataTable)VUX.XM.T1032, KBH.Z(4558), KBH.Z(13188));
				}
				else
				{
					VUX.NM((DataTable)VUX.XM.T1032, KBH.Z(4558), KBH.Z(1009));
				}
			}
			if (EOX((DataRow)t, KBH.Z(14833)))
			{
				VUX.NM((DataTable)VUX.XM.T1032, KBH.Z(14833), KBH.Z(1009));
				return;
			}
			VUX.NM((DataTable)VUX.XM.T1032, KBH.Z(14833), KBH.Z(13188));
		}

		/// <summary>
		/// Same pattern as BQX through typed columns. In the reset case V on this row and A and V
		/// on VUX's row get KBH.Z(13188). Otherwise VUX's V is KBH.Z(13188) only when t.UZ() is
		/// false and EOX(t.V) holds.
		/// </summary>
		protected void HQX()
		{
			GDO t = this.A.XM.T1032.Rows[V] as GDO;
			if (t == null || !this.A.JP)
			{
				return;
			}
			GDO t2 = VUX.XM.T1032.Rows[V] as GDO;
			if (t.BZ() || (!EOX(t.A) || ARX))
			{
				t.V = KBH.Z(13188);
				t2.A = KBH.Z(13188);
				t2.V = KBH.Z(13188);
				return;
			}
			if (!t.BZ())
			{
				if (EOX(t.A))
				{
					t2.A = KBH.Z(1009);
					if (!t.UZ() && EOX(t.V))
					{
						t2.V = KBH.Z(13188);
					}
					else
					{
						t2.V = KBH.Z(1009);
					}
				}
			}
			if (!t.ZO() && EOX(t.AX))
			{
				t2.AX = KBH.Z(1009);
			}
			else
			{
				t2.AX = KBH.Z(13188);
			}
		}

		protected void UQX()
		{
			GDO t = this.A.XM.T1032.Rows[V] as GDO;
			GDO t2 = null;
			if (t == null || FB)
			{
				return;
			}
			// When PM() is false and EOX(t.MX) fails, OX is forced to 12 with A.GM set to true for
			// the write, then GM is restored to its prior value.
			if (!t.PM())
			{
				if (!EOX(t.MX))
				{
					bool flag3 = this.A.GM;
					this.A.GM = true;
					if (t.OX != 12)
					{
						t.OX = 12;
					}
					this.A.GM = flag3;
				}
			}
			bool flag2 = this.A.JP;
			if (flag2)
			{
				t2 = (VUX.XM.T1032.Rows[V] as GDO);
			}
			// flag decides which columns receive KX's and RX's data. With flag, KX fills Z, M, U,
			// R, W, O, B and S while RX fills Q and L; without it, the two sources swap positions.
			bool flag = t.UZ() || !EOX(t.V);
			// The reset zeroes the amounts and texts, clears N.Q and XX.L, sets C.YP to MX.PP
			// capped at NP, and returns before any computation.
			if (t.BZ() || (!EOX(t.A) || ARX))
			{
				t.N = 0.0;
				t.WX = 0.0;
				t.IX = 0.0;
				t.GX = 0.0;
				t.LX = 0.0;
				t.YX = 0.0;
				t.NX = 0.0;
				t.DX = 0.0;
				t.PP = 0.0;
				t.BX = 0;
				t.EX = 0.0;
				t.Z = (t.M = (t.O = (t.B = "")));
				t.U = (t.S = 0);
				N.Q = 0.0;
				XX.L = 0.0;
				C.YP = MX.PP;
				if (C.YP > NP)
				{
					C.YP = NP;
				}
				t.V = KBH.Z(13188);
				return;
			}
			// OX defaults to 12 and BX is clamped to 0..OX, so the BX/OX ratio used for WX stays
			// between 0 and 1 and never divides by zero.
			if (t.OX <= 0)
			{
				t.OX = 12;
			}
			if (t.BX > t.OX)
			{
				t.BX = t.OX;
			}
			if (t.BX < 0)
			{
				t.BX = 0;
			}
			if (flag)
			{
				t.Z = KX.Z;
				t.M = KX.M;
				t.U = KX.P;
				if (!KX.BM())
				{
					if (!KX.QM())
					{
						if (!KX.IM())
						{
							t.R = KX.C + KBH.Z(224) + KX.T + KBH.Z(224) + KX.KX;
						}
					}
				}
				if (!KX.LM())
				{
					t.W = KX.XX;
				}
				t.O = "";
				if (!KX.TO())
				{
					t.O = KX.YX;
				}
				if (!KX.XB())
				{
					t.B = KX.VX;
				}
				t.S = KX.AX;
				t.PX = this.A.KB((DataTable)this.A.XM.UserT4A, KBH.Z(14844));
				if (flag2)
				{
					if (!RX.BM() && !RX.QM())
					{
						if (!RX.IM())
						{
							t.Q = RX.C + KBH.Z(224) + RX.T + KBH.Z(224) + RX.KX;
						}
					}
					if (!RX.LM())
					{
						t.L = RX.XX;
					}
				}
			}
			else
			{
				if (!KX.OZ())
				{
					t.O = KX.Z;
				}
				else
				{
					t.O = "";
				}
				if (!KX.HZ())
				{
					t.B = KX.M;
				}
				else
				{
					t.B = "";
				}
				t.S = KX.P;
				t.Z = "";
				if (!KX.BM())
				{
					if (!KX.QM() && !KX.IM())
					{
						t.Q = KX.C + KBH.Z(224) + KX.T + KBH.Z(224) + KX.KX;
					}
				}
				if (!KX.LM())
				{
					t.L = KX.XX;
				}
				if (!KX.TO())
				{
					t.Z = KX.YX;
				}
				if (!KX.XB())
				{
					t.M = KX.VX;
				}
				t.U = KX.AX;
				if (flag2)
				{
					t.PX = VUX.KB((DataTable)VUX.XM.UserT4A, KBH.Z(14844));
					if (!RX.BM())
					{
						if (!RX.QM())
						{
							if (!RX.IM())
							{
								t.R = RX.C + KBH.Z(224) + RX.T + KBH.Z(224) + RX.KX;
							}
						}
					}
					if (!RX.LM())
					{
						t.W = RX.XX;
					}
				}
			}
			// N and UX come from this instance when the KBH.Z(4558) test fails. Otherwise, if A.JP
			// holds, they come from A.DP, which also supplies C, D, E, T and KX for SQX and copies
			// TX, KP and XP from VUX's row. UX is read only when MMX() or OMX() reaches 65, and is
			// zeroed otherwise.
			if (!EOX((DataRow)t, KBH.Z(4558)))
			{
				FRX();
				t.N = FMX((DataTable)this.A.XM.UserFedWorkSheet, KBH.Z(14859));
				if (MMX() >= 65)
				{
					t.UX = this.A.KB((DataTable)this.A.XM.T4ARCA, KBH.Z(4727));
				}
				else
				{
					t.UX = 0.0;
				}
			}
			else if (flag2)
			{
				VMH vmh = this.A.DP;
				int num6 = OMX();
				t.N = vmh.FO((DataTable)vmh.XM.UserFedWorkSheet, KBH.Z(14859));
				t.C = vmh.KB((DataTable)vmh.XM.UserT4RIF, KBH.Z(3726)) + vmh.KB((DataTable)vmh.XM.UserT4RIF, KBH.Z(4182));
				t.D = vmh.KB((DataTable)vmh.XM.UserT4RSP, KBH.Z(3726));
				t.E = (t.T = (t.KX = 0.0));
				if (num6 >= 65)
				{
					t.E = vmh.KB((DataTable)vmh.XM.UserT4A, KBH.Z(3109));
					t.T = vmh.KB((DataTable)vmh.XM.UserT4A, KBH.Z(13555));
					t.KX = vmh.BB(KBH.Z(4766));
				}
				t.E += vmh.KB((DataTable)vmh.XM.UserT4A, KBH.Z(3122));
				t.KX += vmh.KB((DataTable)vmh.XM.T5, KBH.Z(13596));
				t.TX = t2.TX;
				t.KP = t2.KP;
				t.XP = t2.XP;
				if (OMX() >= 65)
				{
					t.UX = vmh.KB((DataTable)vmh.XM.T4ARCA, KBH.Z(4727));
				}
				else
				{
					t.UX = 0.0;
				}
			}
			else if (OMX() < 65)
			{
				t.UX = 0.0;
			}
			// FX is the smaller of RX and SX, where RX is GOX of 105895 and ZX.
			t.ZX = GOX(t.N, t.PX);
			t.SX = t.UX + t.PX;
			double num = 105895.0;
			t.RX = GOX(num, t.ZX);
			t.FX = t.RX;
			// When FX is cut to SX and flag holds, TX takes CO + DO unscaled.
			if (t.FX > t.SX)
			{
				t.FX = t.SX;
				if (flag)
				{
					t.TX = CO + DO;
				}
			}
			else if (flag && t.UX > 0.0)
			{
				// When FX is limited to the room RX, TX is scaled by FX/UX. UX>0 guards the division.
				double num7 = t.FX / t.UX;
				t.TX = CO + DO * num7;
			}
			t.EX = GOX(t.TX, t.KP) + t.XP;
			t.QX = t.ZX + t.FX;
			// The BX/OX ratio is computed in single-precision float. IX takes the full QX when BX
			// is 0 and the prorated WX otherwise, and GX is LOX of IX and 0.5.
			t.WX = LOX(t.QX, (float)t.BX / (float)t.OX);
			if (t.BX == 0)
			{
				t.IX = t.QX;
			}
			else
			{
				t.IX = t.WX;
			}
			t.GX = LOX(t.IX, 0.5);
			double num2 = 0.0;
			if (t.FX > 0.0)
			{
				if (t.QX > 0.0)
				{
					num2 = GOX(t.FX, t.PX) / t.QX;
				}
			}
			// Unless A.KM is set, LX is held to GX. The one exception is when A.JP and both tests
			// hold: a larger LX then survives only if YMX matches it to the value this method last
			// stored in VUX.
			if (!this.A.KM)
			{
				if (!EOX((DataRow)t, KBH.Z(14833)))
				{
					t.LX = t.GX;
				}
				else if (flag2 && t.LX > t.GX && EOX((DataRow)t, KBH.Z(4558)))
				{
					double num3 = VUX.FO((DataTable)VUX.XM.T1032, KBH.Z(14878));
					if (!YMX(num3, t.LX))
					{
						t.LX = t.GX;
					}
				}
				else if (t.LX > t.GX)
				{
					t.LX = t.GX;
				}
			}
			t.VX = GOX(t.LX, LOX(t.LX, num2));
			// LX goes to exactly one of N.Q and XX.L, and the other is zeroed.
			if (!EOX((DataRow)t, KBH.Z(4558)))
			{
				N.Q = t.LX;
				XX.L = 0.0;
			}
			else
			{
				XX.L = t.LX;
				N.Q = 0.0;
			}
			if (!EOX((DataRow)t, KBH.Z(4558)))
			{
				t.YX = GOX(t.N, t.VX);
				C.YP = t.YX;
				if (C.YP > NP)
				{
					C.YP = NP;
				}
				if (flag2)
				{
					t.DX = t2.DX;
					t.JX = t2.JX;
					t.NX = t2.NX;
				}
				else
				{
					t.DX = 0.0;
					t.JX = 0.0;
					t.NX = 0.0;
				}
			}
			else
			{
				// NX takes VX unless JX < 2000, MMX() < 65 and OMX() ≥ 65 all hold. In that case
				// the summed amounts are run through GOX with N, and SQX is used only when the
				// result is at most 4000.
				double num8;
				if (flag2)
				{
					num8 = t2.YX;
				}
				else
				{
					num8 = 0.0;
				}
				t.YX = num8;
				if (LMX(XX.A) && LMX(XX.RX))
				{
					t.JX = 0.0;
				}
				else
				{
					t.JX = MX.PP;
				}
				if (!(t.JX < 2000.0) || MMX() >= 65 || OMX() < 65)
				{
					t.NX = t.VX;
				}
				else
				{
					double num4 = t.C + t.D + t.E + t.T + t.KX + t.XX;
					num4 = GOX(t.N, num4);
					if (num4 > 4000.0)
					{
						t.NX = t.VX;
					}
					else
					{
						t.NX = SQX(t, num4);
					}
				}
				t.DX = t.JX + t.NX;
				C.YP = t.DX;
				if (C.YP > NP)
				{
					C.YP = NP;
				}
			}
			// PP is LOX of EX by the LX/QX share, and the share is 0 when IMX(QX) fails.
			double num5 = 0.0;
			if (IMX(t.QX))
			{
				num5 = t.LX / t.QX;
			}
			t.PP = LOX(t.EX, num5);
			if (flag2)
			{
				VUX.NM((DataTable)VUX.XM.T1032, KBH.Z(14878), t.LX);
			}
		}

		/// <summary>
		/// num4 is the smaller of UX + PX and GOX of 103056 with it. The base num5 is prorated by
		/// BX/12 when BX &gt; 0, halved and capped at LX. For example, if num6 = 1000, num5 = 4000
		/// and GOX(num4, PX) = 1000, the result is 1000 − 250 = 750.
		/// </summary>
		private double SQX(GDO row, double income)
		{
			double num = GOX(income, row.PX);
			double num2 = row.UX + row.PX;
			double num3 = GOX(103056.0, num2);
			double num4 = num2;
			if (num4 > num3)
			{
				num4 = num3;
			}
			double num5 = num + num4;
			double loz = num5;
			if (row.BX > 0)
			{
				loz = (double)row.BX / 12.0 * num5;
			}
			double num6 = loz * 0.5;
			if (num6 > row.LX)
			{
				num6 = row.LX;
			}
			double result = num6;
			if (num4 > 0.0 && num5 > 0.0)
			{
				result = num6 - GOX(num4, row.PX) / num5 * num6;
			}
			return result;
		}

		protected void RQX()
		{
			OEO oeo = this.A.XM.T1206.Rows[V] as OEO;
			if (oeo == null)
			{
				return;
			}
			// KKX, XKX, ZKX and MKX are stored multiplied by 100, while the calculations below use
			// the unscaled fields.
			oeo.TX = KKX * 100.0;
			oeo.HP = (oeo.PP = XKX * 100.0);
			oeo.QP = ZKX * 100.0;
			oeo.GP = MKX * 100.0;
			oeo.NP = OKX;
			oeo.TP = BKX;
			oeo.V = oeo.Q + oeo.N;
			JSX(true);
			// C is read from N.PP only after JSX(true) has run.
			oeo.C = N.PP;
			oeo.D = oeo.V + oeo.C;
			N.MP = oeo.D;
			oeo.KX = oeo.V;
			oeo.XX = LOX(oeo.KX, 0.33);
			D.Z = oeo.XX;
			oeo.PX = LOX(oeo.XX, 6.666666666666667);
			T.WX = oeo.PX;
			oeo.ZX = C.VP;
			oeo.MX = C.NP;
			oeo.OX = oeo.ZX + oeo.MX;
			oeo.BX = LOX(oeo.OX, 0.15);
			oeo.HX = GOX(oeo.XX, oeo.BX);
			oeo.UX = oeo.Q;
			oeo.SX = oeo.A;
			oeo.FX = LOX(oeo.SX, DM);
			oeo.RX = GOX(oeo.UX, oeo.SX);
			oeo.QX = LOX(oeo.RX, EM);
			oeo.WX = oeo.FX + oeo.QX;
			oeo.IX = GOX(oeo.HX, oeo.WX);
			D.L = oeo.IX;
			oeo.GX = D.A;
			// The E/T share of D.A is guarded so that a T of zero or less yields 0.
			if (oeo.T > 0.0)
			{
				oeo.LX = oeo.E / oeo.T * oeo.GX;
			}
			else
			{
				oeo.LX = 0.0;
			}
			oeo.AX = GOX(oeo.IX, oeo.LX);
			oeo.YX = D.V;
			oeo.VX = D.MX;
			oeo.JX = GOX(oeo.YX, oeo.VX + D.N);
			// JX is floored at D.OX, and DX is floored at AX before D.RX is built from it.
			if (D.OX > oeo.JX)
			{
				oeo.JX = D.OX;
			}
			oeo.NX = D.ZX;
			oeo.CX = oeo.JX + oeo.NX;
			oeo.DX = oeo.CX;
			if (oeo.DX < oeo.AX)
			{
				oeo.DX = oeo.AX;
			}
			D.RX = D.SX + oeo.DX;
			// With PO set, the method stops after D.RX, and none of the XP through KZ columns,
			// PKX, HX.HH or TT are updated.
			if (PO)
			{
				return;
			}
			oeo.EX = oeo.V;
			oeo.XP = LOX(oeo.EX, KKX);
			PKX = oeo.XP;
			oeo.ZP = LOX(oeo.XP, 1.0 / XKX);
			HX.HH = oeo.ZP;
			oeo.MP = SKX;
			oeo.OP = RKX;
			oeo.BP = oeo.MP + oeo.OP;
			oeo.UP = LOX(oeo.BP, XKX);
			oeo.RP = GOX(oeo.XP, oeo.UP);
			oeo.FP = oeo.RX;
			oeo.WP = LOX(oeo.FP, ZKX);
			oeo.IP = oeo.SX;
			oeo.LP = LOX(oeo.IP, MKX);
			oeo.AP = oeo.WP + oeo.LP;
			oeo.YP = GOX(oeo.RP, oeo.AP);
			// DP applies the VP/JP ratio to NP only when IMX(JP) holds; otherwise DP is 0.
			if (IMX(oeo.JP))
			{
				oeo.DP = LOX(oeo.NP, oeo.VP / oeo.JP);
			}
			else
			{
				oeo.DP = 0.0;
			}
			oeo.EP = GOX(oeo.YP, oeo.DP);
			oeo.KZ = oeo.EP;
			if (oeo.KZ < oeo.TP)
			{
				oeo.KZ = oeo.TP;
			}
			TT = oeo.KZ;
		}

		/// <summary>
		/// Assigning TT stores the value in E.B, and because the property is virtual a derived
		/// class can redirect it.
		/// </summary>
		protected virtual double TT
		{
			set
			{
				E.B = value;
			}
		}

		/// <summary>
		/// Returns when IP is set. Six terms are summed into KX, with the N term guarded so a D of
		/// zero or less gives 0. UX is HX capped at Z and is written through IOX, while N.E and N.T
		/// receive Z and half of GOX(Z, M).
		/// </summary>
		private void FQX()
		{
			DVO dvo = this.A.XM.BusLoss.Rows[V] as DVO;
			if (dvo == null)
			{
				return;
			}
			if (IP)
			{
				return;
			}
			dvo.U = LOX(dvo.S, 2.0);
			dvo.R = LOX(dvo.Q, 1.5);
			dvo.W = LOX(dvo.L, 1.3333333333333333);
			dvo.A = LOX(dvo.V, 1.3333333333333333);
			if (dvo.D > 0.0)
			{
				dvo.N = LOX(dvo.C, 1.0 / dvo.D);
			}
			else
			{
				dvo.N = 0.0;
			}
			dvo.E = dvo.T * 2.0;
			dvo.KX = dvo.U + dvo.R + dvo.W + dvo.A + dvo.N + dvo.E;
			dvo.BX = dvo.XX + dvo.PX + dvo.ZX + dvo.MX + dvo.OX;
			dvo.HX = GOX(dvo.KX, dvo.BX);
			dvo.M = dvo.HX;
			dvo.O = GOX(dvo.Z, dvo.M);
			dvo.B = dvo.O * 0.5;
			dvo.UX = dvo.HX;
			if (dvo.UX > dvo.Z)
			{
				dvo.UX = dvo.Z;
			}
			IOX(KBH.Z(1423), KBH.Z(14885), dvo.UX);
			N.E = dvo.Z;
			N.T = dvo.B;
			BXM bxm = this.A.FB(KBH.Z(1423), 0);
			if (bxm != null)
			{
				string text = bxm.FD();
			}
			JSX(false);
		}

		/// <summary>
		/// JZ is captured before SOX runs on UserT4AP, so the value returned is the one from before
		/// that call.
		/// </summary>
		private double QQX
		{
			get
			{
				double num = JZ;
				SOX((DataTable)this.A.XM.UserT4AP, KBH.Z(4275));
				return num;
			}
		}
	}
}
