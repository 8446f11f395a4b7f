/*
 * Works out derived amounts for one tax record. The work is spread across several tables reached
 * through A.XM. The constructor wires event handlers and seeds AX with fixed amounts. KUX then
 * runs in order. It totals the income rows, counts dependants by age and chooses which of the
 * GSTC1, GSTC2 or GSTC3 tables to fill. It decides whether QUX fills the CCB row or clears it, and
 * copies spouse values into the Summery row. Last it calls PUX to fill the RRSPLimit row. Every
 * table row is picked by V, and results are stored through IOX under KBH.Z keys.
 */
namespace A
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel.Design;
	using System.Data;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public abstract partial class HXM : YZH
	{
		#region 字段
		private int TM;
		public static bool IP = false;
		private bool KO;
		private string XO;
		private bool PO;
		private bool ZO;
		private int MO;
		private bool OO;
		protected bool IO = true;
		protected VMH BO;
		protected bool HO;
		private double GO = -1;
		private string AO = "";
		private string YO = "";
		private string VO = "";
		private BMH.OMH UO;
		private VMH.FMH SO;
		private VMH.WMH RO;
		private VMH.IMH FO;
		private VMH.GMH QO;
		private VMH.AMH WO;
		private bool JO;
		private bool NO;
		private double CO;
		private double DO;
		private double EO;
		private bool TO;
		public static double GP = 77580;
		public static double LP = 126058;
		public static double AP = 7502.16;
		public static double YP = 7502.16;
		private static double VP = 12069;
		private static double JP = 12069;
		private static double NP = 2000;
		private static double DP = 2352;
		private static double EP = 2230;
		private static double TP = 1222;
		private static double KZ = 2230;
		private static double XZ = 5000;
		private static double PZ = 402.39;
		private static double MZ = 66375;
		private static double OZ = 5000;
		public static double BZ = 57400;
		public static double HZ = 53900;
		private static double UZ = 0.0495;
		private static double SZ = 0.970588;
		private static double RZ = 2668.05;
		private static double FZ = 0.0015;
		public static double QZ = 80.85;
		private static double WZ = 0.972973;
		private static double IZ = 0.054;
		public static double GZ = 2910.6;
		/// <summary>
		/// Static initializers run in textual order, so LZ and AZ are computed once from the values
		/// declared above them. LZ is (57400 - 3500) / (2668.05 + 80.85), about 19.608, and AZ is
		/// 53900 / (2910.6 + 80.85), about 18.018. Changing the public BZ, HZ, QZ or GZ later does
		/// not recompute them.
		/// </summary>
		private static double LZ = (BZ - 3500) / (RZ + QZ);
		private static double AZ = HZ / (GZ + QZ);
		private static double YZ = 0.102;
		private static double VZ = 0.111;
		public static double JZ = 3500;
		private static double NZ = 53100;
		private static double CZ = 2000;
		private static double DZ = 0.0162;
		private static double EZ = 860.22;
		private static double TZ = 0.0125;
		private static double KM = 663.75;
		private static double XM = 76500;
		private static double PM = 75910;
		private static double ZM = 77580;
		private static double OM = 7494;
		private static double BM = 37790;
		private static double HM = 23906;
		private static double UM = 7159;
		private static double SM = 7140;
		private static double RM = 12069;
		private static double FM = 23906;
		private static double QM = 7140;
		private static double WM = 8416;
		private static double IM = 4909;
		private static double GM = 2875;
		protected static double LM = 13325;
		private static double AM = 8416;
		private static double YM = 4909;
		private static double VM = 2875;
		private static double JM = 27639;
		private static double NM = 1248;
		private static double CM = 3645;
		private static double DM = 0.090301;
		private static double EM = 0.150198;
		private double KB;
		private double XB;
		private bool ZB;
		private bool OB;
		private bool HB;
		private bool FB;
		protected bool WB;
		private bool YB;
		private bool VB;
		private bool EB;
		public static bool BB = false;
		protected bool PB = true;
		/// <summary>
		/// UB, SB and RB hold 1, 2 and 4, which are separate single bits.
		/// </summary>
		private uint UB = 1u;
		private uint SB = 2u;
		private uint RB = 4u;
		protected int QB = 12;
		protected string JB = "";
		protected string CB = "";
		protected int DB = -1;
		/// <summary>
		/// The array is filled once, when the type is first initialized, from KBH.Z lookups.
		/// </summary>
		private static string[] IB = new string[] { KBH.Z(1223), KBH.Z(4167), KBH.Z(13695), KBH.Z(4211), KBH.Z(13872), KBH.Z(7771), KBH.Z(5590), KBH.Z(16390), KBH.Z(4310), KBH.Z(3550), KBH.Z(14709) };
		private static StringCollection GB = null;
		private StringCollection TB;
		#endregion
		#region 構造
		/// <summary>
		/// P is kept in TM. The K instance becomes A before any handler is attached, because the
		/// handlers are added to A's events.
		/// </summary>
		public HXM(VMH K, int P) : base(K)
		{
			this.KO = true;
			this.ZO = false;
			this.MO = -1;
			this.OO = true;
			// K.QM is forced to true for the whole setup, and the finally block puts the earlier
			// value back even if a subscription or lookup throws.
			bool previousState = K.QM;
			K.QM = true;
			try
			{
				this.A = K;
				this.NUX();
				this.A.XX += new VMH.LMH(this.JUX);
				this.SO = new VMH.FMH(this.KIX);
				this.UO = new BMH.OMH(this.FIX);
				this.RO = new VMH.WMH(this.QIX);
				this.FO = new VMH.IMH(this.HIX);
				this.QO = new VMH.GMH(this.UIX);
				this.WO = new VMH.AMH(this.WIX);
				this.A.T += this.FO;
				this.A.KX += this.QO;
				this.A.N += this.SO;
				// BMH.MX is a static event, so this instance stays reachable through it until the
				// handler is removed.
				BMH.MX += this.UO;
				this.A.E += this.RO;
				this.A.PX += this.WO;
				this.TM = P;
				// E.S is zeroed unless KE matches that one key.
				if (!KE.Equals(KBH.Z(917)))
				{
					this.E.S = 0;
				}
				this.XO = Convert.ToString(VMH.P);
				this.PO = KE.Equals(KBH.Z(1256));
				// AX receives the fixed amounts ZM, WM, IM, GM and JM, so later calculations on AX
				// start from these values.
				this.AX.MX = ZM;
				this.AX.MP = WM;
				this.AX.OP = IM;
				this.AX.UP = GM;
				this.AX.WM = JM;
				this.A.NM(KBH.Z(1632), KBH.Z(16599), (object)KBH.Z(513));
				this.A.NM(KBH.Z(1632), KBH.Z(16612), (object)(VMH.Z + KBH.Z(14417)));
				this.A.NM(KBH.Z(1632), KBH.Z(16621), (object)(VMH.Z + KBH.Z(16626)));
			}
			finally
			{
				K.QM = previousState;
			}
		}
		/// <summary>
		/// Members that each concrete subclass must supply. The protected getters are read-only and
		/// PKX is write-only.
		/// </summary>
		public abstract void CE(bool K);
		public abstract bool DE(string K);
		public abstract void EE();
		public abstract void TE(bool K);
		public abstract double XT { get; set; }
		public abstract double ZT { get; }
		protected abstract void JT(int K);
		protected abstract double KKX { get; }
		protected abstract double XKX { get; }
		protected abstract double PKX { set; }
		protected abstract double ZKX { get; }
		protected abstract double MKX { get; }
		protected abstract double OKX { get; }
		protected abstract double BKX { get; }
		protected abstract double HKX { get; }
		protected abstract double UKX { get; }
		protected abstract double SKX { get; }
		protected abstract double RKX { get; }
		#endregion
		#region 方法
		/// <summary>
		/// Recalculates the whole record. It does nothing when the Summery row at V is not a QDO.
		/// Income totals are formed first, because the child counts and the credit branches read
		/// values they affect, and PUX runs last.
		/// </summary>
		private void KUX()
		{
			ZenleRex.TaxEngine2019.TaxDataRep.RCO firstIncome = null;
			ZenleRex.TaxEngine2019.TaxDataRep.RCO secondIncome = null;
			ZenleRex.TaxEngine2019.TaxDataRep.QDO summary = this.A.XM.Summery.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.QDO;
			if (summary == null)
			{
				return;
			}
			// Each income row is only touched if it exists. With one row, the second stays null
			// and its totals are skipped.
			if (((this.A.XM.ProfileIncY1.Rows != null) && (this.A.XM.ProfileIncY1.Rows.Count >= 1)))
			{
				firstIncome = (this.A.XM.ProfileIncY1.Rows[0] as ZenleRex.TaxEngine2019.TaxDataRep.RCO);
			}
			if (((this.A.XM.ProfileIncY1.Rows != null) && (this.A.XM.ProfileIncY1.Rows.Count >= 2)))
			{
				secondIncome = (this.A.XM.ProfileIncY1.Rows[1] as ZenleRex.TaxEngine2019.TaxDataRep.RCO);
			}
			if (firstIncome != null)
			{
				firstIncome.FX = ((((firstIncome.XX + firstIncome.ZX) + firstIncome.MX) + firstIncome.OX) + firstIncome.BX);
			}
			if (secondIncome != null)
			{
				secondIncome.FX = ((((secondIncome.XX + secondIncome.ZX) + secondIncome.MX) + secondIncome.OX) + secondIncome.BX);
			}
			if (firstIncome != null)
			{
				firstIncome.QX = ((firstIncome.HX + firstIncome.UX) + firstIncome.SX);
			}
			if (secondIncome != null)
			{
				secondIncome.QX = ((secondIncome.HX + secondIncome.UX) + secondIncome.SX);
			}
			// AX and YX start at zero, so a missing net-income row leaves a zero rather than a
			// stale value.
			summary.LX = (N.TX + N.XP);
			summary.AX = (summary.YX = 0);
			if (((this.A.XM.ProfileNetIncY1.Rows != null) && (this.A.XM.ProfileNetIncY1.Rows.Count >= 1)))
			{
				ZenleRex.TaxEngine2019.TaxDataRep.FCO firstNet = this.A.XM.ProfileNetIncY1.Rows[0] as ZenleRex.TaxEngine2019.TaxDataRep.FCO;
				summary.AX = (firstNet.PX + firstNet.ZX);
			}
			if (((this.A.XM.ProfileNetIncY1.Rows != null) && (this.A.XM.ProfileNetIncY1.Rows.Count >= 2)))
			{
				ZenleRex.TaxEngine2019.TaxDataRep.FCO secondNet = this.A.XM.ProfileNetIncY1.Rows[1] as ZenleRex.TaxEngine2019.TaxDataRep.FCO;
				summary.YX = (secondNet.PX + secondNet.ZX);
			}
			bool hasSpouse = this.A.JP;
			int childCount = 0;
			int olderChildren = 0;
			int youngChildren = 0;
			int flaggedChildren = 0;
			foreach (object row in this.A.XM.Dependant.Rows)
			{
				ZenleRex.TaxEngine2019.TaxDataRep.XJO dependant = row as ZenleRex.TaxEngine2019.TaxDataRep.XJO;
				if (dependant.RP())
				{
					continue;
				}
				// A dependant is skipped if RP() is true, or if the date string is not exactly 8
				// characters. It is also skipped if JP() is false and Q is non-empty.
				if (((dependant.O.Length != 8) || ((!dependant.JP() && (dependant.Q.Length != 0)))))
				{
					continue;
				}
				// Age is VMH.P minus the year in the first four characters. For example,
				// "20120315" with VMH.P 2019 gives 7.
				int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
				int age = (VMH.P - birthYear);
				// Only dependants under 18 are counted. Ages under 5 are young, 5 to 16 are older,
				// and a 17-year-old adds only to childCount.
				if (age >= 18)
				{
					continue;
				}
				childCount++;
				// The flagged count is independent of the age bands: it needs TP() false and L
				// equal to the key string.
				if ((!dependant.TP() && dependant.L.Equals(KBH.Z(492))))
				{
					flaggedChildren++;
				}
				if (age >= 5)
				{
					if (age < 17)
					{
						olderChildren++;
					}
				}
				else
				{
					youngChildren++;
				}
			}
			// Exactly one branch runs. ZUX clears all three credit tables. HUX, UUX and SUX each
			// fill their own table and clear the other two, so at most one GSTC table holds
			// values.
			if ((this.MMX() < 18) || (this.KX.OH() || !this.KX.BP.Equals(KBH.Z(12629))))
			{
				this.ZUX();
			}
			else if (this.JOX && (this.LX.OH() || !this.LX.GX.StartsWith(KBH.Z(1009))))
			{
				this.HUX(childCount);
			}
			else if (childCount == 0)
			{
				this.UUX(childCount);
			}
			else
			{
				this.SUX(childCount);
			}
			// WFX is only re-evaluated against the other record's NETFILE row when a spouse
			// exists. Otherwise its own value is used.
			bool spouseOutstanding = this.WFX;
			if ((spouseOutstanding & hasSpouse))
			{
				ZenleRex.TaxEngine2019.TaxDataRep.YNO netFile = this.VUX.XM.NETFILE.Rows[0] as ZenleRex.TaxEngine2019.TaxDataRep.YNO;
				spouseOutstanding = (netFile.MW() || !this.EOX(netFile.FM));
			}
			// QUX fills the CCB row from the real child counts only on this path. The monthly
			// value in KX divides a yearly sum by 12.
			if ((!hasSpouse || !spouseOutstanding) && (this.LX.MW() || !this.EOX(this.LX.FM)))
			{
				this.QUX(youngChildren, olderChildren, flaggedChildren);
				summary.R = 0;
				summary.T = 0;
				// Whether summary.E is part of the monthly average depends on KE.
				if (KE.Equals(KBH.Z(7431)))
				{
					summary.KX = (((summary.S + summary.V) + summary.C) / 12);
				}
				else
				{
					summary.KX = ((((summary.S + summary.V) + summary.C) + summary.E) / 12);
				}
			}
			else
			{
				// The CCB row is zeroed and QUX is run with no children. summary.S is cleared
				// after QUX because QUX writes summary.S.
				ZenleRex.TaxEngine2019.TaxDataRep.EVO childBenefit = this.A.XM.CCB.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.EVO;
				childBenefit.T = (childBenefit.KX = 0);
				childBenefit.E = childBenefit.D = childBenefit.N = childBenefit.A = (childBenefit.Q = (childBenefit.L = 0));
				this.QUX(0, 0, 0);
				summary.S = (summary.E = 0);
				// With a spouse, R and T come from the spouse's Summery row through VUX, and KX
				// averages R, N, D and T over 12 months.
				if (hasSpouse)
				{
					summary.R = this.VUX.FO(this.VUX.XM.Summery, KBH.Z(12642));
					summary.T = this.VUX.FO(this.VUX.XM.Summery, KBH.Z(12653));
					summary.KX = (((summary.R + summary.N) + summary.D + summary.T) / 12);
				}
				else
				{
					summary.R = (summary.N = (summary.D = (summary.T = 0)));
				}
			}
			summary.Z = this.KX.Z;
			// KP is R as a percentage of FX. For example, R 5000 and FX 50000 give 10. A zero or
			// negative FX gives 0 instead of dividing.
			if (this.T.FX > 0)
			{
				this.E.KP = (this.E.R / this.T.FX * 100);
			}
			else
			{
				this.E.KP = 0;
			}
			this.E.TX = this.VE(this.T.FX);
			// Spouse figures come from the record in A.DP. Without a spouse the same fields get a
			// fixed name string, zeros and an empty string.
			if (hasSpouse)
			{
				VMH spouse = this.A.DP;
				summary.M = this.KX.YX;
				summary.RX = spouse.FO(spouse.XM.UserTaxResult, KBH.Z(12662));
				summary.FX = spouse.FO(spouse.XM.UserTaxResult, KBH.Z(12677));
				summary.B = spouse.GO(spouse.XM.UserInfo, KBH.Z(12692));
				summary.U = spouse.FO(spouse.XM.Summery, KBH.Z(12711));
				summary.R = spouse.FO(spouse.XM.Summery, KBH.Z(12642));
			}
			else
			{
				summary.M = KBH.Z(12720);
				summary.RX = (summary.FX = 0);
				summary.B = "";
				summary.U = (summary.R = 0);
			}
			// The base switches from O to U when LMX accepts O.
			double quarterlyBase = summary.O;
			if (this.LMX(quarterlyBase))
			{
				quarterlyBase = summary.U;
			}
			// A base under 25 is kept whole in Q with the other three fields zeroed. Otherwise Q,
			// W, L and A all receive the same LOX result on 0.25.
			if (quarterlyBase < 25)
			{
				summary.Q = quarterlyBase;
				summary.W = (summary.L = (summary.A = 0));
			}
			else
			{
				summary.Q = (summary.W = (summary.L = (summary.A = this.LOX(quarterlyBase, 0.25))));
			}
			this.PUX();
		}
		/// <summary>
		/// Zeroes the listed fields of the RRSPLimit row. PUX uses it when the age test excludes
		/// the record.
		/// </summary>
		private void XUX(ZenleRex.TaxEngine2019.TaxDataRep.UDO limit)
		{
			limit.L = (limit.A = 0);
			limit.R = (limit.S = (limit.B = (limit.O = (limit.M = (limit.Z = 0)))));
			limit.IX = (limit.LX = 0);
			limit.FX = (limit.GX = (limit.IX = (limit.RX = (limit.UX = (limit.WX = (limit.HX = (limit.BX = (limit.FX = (limit.OX = (limit.ZX = (limit.XX = (limit.KX = (limit.T = (limit.PX = (limit.XX = (limit.E = (limit.KX = (limit.D = (limit.C = (limit.T = (limit.MX = (limit.C = (limit.V = 0)))))))))))))))))))))));
		}
		/// <summary>
		/// Fills the RRSPLimit row in one pass. Each field depends on ones set earlier, so
		/// reordering the steps changes the results.
		/// </summary>
		private void PUX()
		{
			ZenleRex.TaxEngine2019.TaxDataRep.UDO limit = this.A.XM.RRSPLimit.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.UDO;
			ZenleRex.TaxEngine2019.TaxDataRep.AKB schedule = this.A.XM.UserSchedule7.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.AKB;
			// When MMX() is over 70, the row is cleared and nothing else is computed.
			if (this.MMX() > 70)
			{
				this.XUX(limit);
				return;
			}
			limit.V = (this.XX.O + this.XX.R);
			limit.MX = (limit.T = (limit.N + limit.C + limit.D + limit.E));
			limit.KX = this.N.W;
			limit.XX = this.N.UX;
			limit.PX = (limit.T + limit.KX + limit.XX);
			limit.ZX = this.GOX(limit.V, limit.PX);
			limit.OX = (limit.FX = 0);
			// Each of the five XX amounts is split by sign. A positive value adds to OX and a
			// negative one adds its size to FX. For example, GX 300 and JX -200 give OX 300 and FX
			// 200.
			if (this.XX.GX > 0)
			{
				limit.OX = (limit.OX + this.XX.GX);
			}
			else
			{
				limit.FX = (limit.FX - this.XX.GX);
			}
			if (this.XX.JX > 0)
			{
				limit.OX = (limit.OX + this.XX.JX);
			}
			else
			{
				limit.FX = (limit.FX - this.XX.JX);
			}
			if (this.XX.CX > 0)
			{
				limit.OX = (limit.OX + this.XX.CX);
			}
			else
			{
				limit.FX = (limit.FX - this.XX.CX);
			}
			if (this.XX.EX > 0)
			{
				limit.OX = (limit.OX + this.XX.EX);
			}
			else
			{
				limit.FX = (limit.FX - this.XX.EX);
			}
			if (this.XX.PP > 0)
			{
				limit.OX = (limit.OX + this.XX.PP);
			}
			else
			{
				limit.FX = (limit.FX - this.XX.PP);
			}
			limit.BX = this.XX.RP;
			limit.HX = (limit.WX = 0);
			if (this.XX.BX > 0)
			{
				limit.HX = this.XX.BX;
			}
			else
			{
				limit.WX = (limit.WX - this.XX.BX);
			}
			limit.UX = this.XX.SX;
			// RX sums the positive side and GX sums the offsets. LX is derived from both through
			// GOX.
			limit.RX = ((((((limit.ZX + limit.MX) + limit.OX) + limit.BX) + limit.HX) + limit.UX) + limit.SX);
			limit.IX = this.N.XX;
			limit.GX = (((limit.FX + limit.QX) + (limit.WX + limit.IX)));
			limit.LX = this.GOX(limit.RX, limit.GX);
			// Z and M both get the LOX result on 0.18. Only M is then capped at QOH.N, so Z keeps
			// the uncapped value.
			limit.Z = (limit.M = this.LOX(limit.LX, 0.18));
			if (limit.M > QOH.N)
			{
				limit.M = QOH.N;
			}
			limit.O = this.N.M;
			limit.B = this.GOX(limit.M, limit.O);
			// The schedule part depends on UserSchedule7's BX and N and is added to B and U to
			// form R.
			limit.S = this.GOX(schedule.BX, schedule.N);
			limit.R = ((limit.B + limit.U) + limit.S);
			limit.L = (limit.Q + limit.W);
			limit.A = this.GOX(limit.R, limit.L);
		}
		/// <summary>
		/// Returns a rate from the bracket limits in C. Each upper limit is inclusive: K equal to L
		/// gives 15, and anything above RX gives 33.
		/// </summary>
		protected virtual double VE(double K)
		{
			ZenleRex.TaxEngine2019.TaxDataRep.MKB brackets = this.C;
			if (K <= brackets.L)
			{
				return 15;
			}
			if (K <= brackets.E && K > brackets.L)
			{
				return 20.5;
			}
			if (K <= brackets.MX && K > brackets.E)
			{
				return 26;
			}
			if (K <= brackets.RX && K > brackets.MX)
			{
				return 29;
			}
			return 33;
		}
		/// <summary>
		/// Clears all three GSTC tables in a fixed order.
		/// </summary>
		private void ZUX()
		{
			this.MUX();
			this.OUX();
			this.BUX();
		}
		/// <summary>
		/// MUX, OUX and BUX each zero their table's fields and return silently when the row at V is
		/// missing.
		/// </summary>
		private void MUX()
		{
			ZenleRex.TaxEngine2019.TaxDataRep.JJO credit = this.A.XM.GSTC1.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.JJO;
			if (credit == null)
			{
				return;
			}
			credit.B = (credit.U = (credit.S = (credit.R = (credit.Q = (credit.W = (credit.A = (credit.N = (credit.C = 0))))))));
		}
		private void OUX()
		{
			ZenleRex.TaxEngine2019.TaxDataRep.NJO credit = this.A.XM.GSTC2.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.NJO;
			if (credit == null)
			{
				return;
			}
			credit.M = (credit.B = (credit.S = (credit.R = (credit.Q = (credit.W = (credit.L = (credit.A = (credit.V = (credit.C = (credit.E = (credit.T = 0)))))))))));
		}
		private void BUX()
		{
			ZenleRex.TaxEngine2019.TaxDataRep.CJO credit = this.A.XM.GSTC3.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.CJO;
			if (credit == null)
			{
				return;
			}
			credit.B = (credit.S = (credit.R = (credit.Q = (credit.W = (credit.L = (credit.V = (credit.D = (credit.C = 0))))))));
		}
		/// <summary>
		/// Fills GSTC1. It returns before clearing anything when its own row is missing.
		/// </summary>
		private void HUX(int childCount)
		{
			ZenleRex.TaxEngine2019.TaxDataRep.JJO credit = this.A.XM.GSTC1.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.JJO;
			if (credit == null)
			{
				return;
			}
			// The other tables are cleared first, before the fields below are written.
			this.OUX();
			this.BUX();
			// Z and M are both 296 and each child adds 155. With 3 children, B is 465 and U is
			// 1057.
			credit.Z = (credit.M = 296);
			credit.O = childCount;
			credit.B = childCount * 155;
			credit.U = ((credit.Z + credit.M) + credit.B);
			credit.S = this.GOX(this.FMX(this.A.XM.UserNetIncome, KBH.Z(9451)), this.HRX + this.BX.KB) + this.GOX(this.FMX(this.A.XM.UserInfo, KBH.Z(12727)), this.LX.GP);
			credit.R = this.XX.N + this.KX.DX;
			credit.Q = this.KX.EX + this.N.N;
			// W is floored at zero. The part above 38507 (via GOX) is taken at 5% into N, and C
			// comes from U and N through GOX.
			credit.W = credit.S - credit.R + credit.Q;
			if (credit.W < 0)
			{
				credit.W = 0;
			}
			credit.L = 38507;
			credit.A = this.GOX(credit.W, credit.L);
			credit.N = credit.A * 0.05;
			credit.C = this.GOX(credit.U, credit.N);
			this.IOX(KBH.Z(12758), KBH.Z(12711), credit.C);
		}
		/// <summary>
		/// Fills GSTC2, which is used when no dependant was counted, and clears GSTC1 and GSTC3.
		/// </summary>
		private void UUX(int childCount)
		{
			ZenleRex.TaxEngine2019.TaxDataRep.NJO credit = this.A.XM.GSTC2.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.NJO;
			if (credit == null)
			{
				return;
			}
			this.MUX();
			this.BUX();
			credit.Z = 296;
			credit.M = this.GOX(this.FMX(this.A.XM.UserNetIncome, KBH.Z(9451)), this.HRX);
			credit.O = 9590;
			credit.B = this.GOX(credit.M, credit.O);
			// S is 2% of B and R is capped at 155. For example, S 200 gives R 155.
			credit.S = credit.B * 0.02;
			credit.R = credit.S;
			if (credit.R > 155)
			{
				credit.R = 155;
			}
			credit.Q = credit.Z + credit.R;
			credit.W = credit.M;
			credit.L = this.XX.N;
			credit.A = this.N.N;
			credit.V = credit.W - credit.L + credit.A;
			if (credit.V < 0)
			{
				credit.V = 0;
			}
			credit.N = 38507;
			credit.C = this.GOX(credit.V, credit.N);
			credit.E = credit.C * 0.05;
			credit.T = this.GOX(credit.Q, credit.E);
			this.IOX(KBH.Z(12758), KBH.Z(12711), credit.T);
		}
		/// <summary>
		/// Fills GSTC3. KUX calls it only with at least one child, so O and B are never negative.
		/// </summary>
		private void SUX(int childCount)
		{
			ZenleRex.TaxEngine2019.TaxDataRep.CJO credit = this.A.XM.GSTC3.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.CJO;
			if (credit == null)
			{
				return;
			}
			this.MUX();
			this.OUX();
			credit.Z = 296;
			credit.M = 296;
			// The first child is covered by the 196 in U, and only the further children add 155
			// each. With 2 children, S is 296 + 296 + 155 + 196 = 943.
			credit.O = childCount - 1;
			credit.B = (childCount - 1) * 155;
			credit.U = 196;
			credit.S = (((credit.Z + credit.M + credit.B) + credit.U));
			credit.R = this.GOX(this.FMX(this.A.XM.UserNetIncome, KBH.Z(9451)), this.HRX + this.BX.KB);
			credit.Q = this.XX.N;
			credit.W = this.N.N;
			credit.L = credit.R - credit.Q + credit.W;
			if (credit.L < 0)
			{
				credit.L = 0;
			}
			credit.V = this.GOX(credit.L, 38507);
			credit.C = credit.V * 0.05;
			credit.D = this.GOX(credit.S, credit.C);
			this.IOX(KBH.Z(12758), KBH.Z(12711), credit.D);
		}
		/// <summary>
		/// Totals a yearly amount from monthly rates per dependant age band. Unlike KUX, it does
		/// not apply the JP/Q test.
		/// </summary>
		private double RUX()
		{
			int underSeven = 0;
			int underTwelve = 0;
			int underSixteen = 0;
			int underEighteen = 0;
			IEnumerator rows = this.A.XM.Dependant.Rows.GetEnumerator();
			try
			{
				while (rows.MoveNext())
				{
					// The enumerator is walked by hand and disposed through IDisposable in the
					// finally block, as foreach would do.
					ZenleRex.TaxEngine2019.TaxDataRep.XJO dependant = (System.Data.DataRow)rows.Current as ZenleRex.TaxEngine2019.TaxDataRep.XJO;
					if (dependant.RP())
					{
						continue;
					}
					if (dependant.O.Length != 8)
					{
						continue;
					}
					int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
					int age = (VMH.P - birthYear);
					// Ages under 7 include a birth year later than VMH.P, since that gives a
					// negative age. Ages 18 and up add nothing.
					if (age < 7)
					{
						underSeven++;
					}
					else if (age < 12)
					{
						underTwelve++;
					}
					else if (age < 16)
					{
						underSixteen++;
					}
					else if (age < 18)
					{
						underEighteen++;
					}
				}
			}
			finally
			{
				IDisposable disposable = rows as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// For example, one child aged 5 and one aged 13 give (113.08 + 135.08) × 12 = 2977.92.
			return ((((((underSeven * 113.08 + underTwelve * 120.75)+ (underSixteen * 135.08 + underEighteen * 143.16)))) * 12));
		}
		/// <summary>
		/// Computes a yearly benefit and stores it with IOX. When KE matches the key, RUX's
		/// age-band total replaces the flat per-child amount.
		/// </summary>
		private void FUX(int childCount)
		{
			double baseAmount = childCount * 124.17 * 12;
			if (KE.Equals(KBH.Z(7431)))
			{
				baseAmount = this.RUX();
			}
			double extraAmount = 0;
			// Each child beyond the second adds 8.67 a month. With 3 children the maximum is 3 ×
			// 124.17 × 12 + 104.04 = 4574.16.
			if (childCount > 2)
			{
				extraAmount = (childCount - 2) * 8.67 * 12;
			}
			double maximumAmount = baseAmount + extraAmount;
			double familyIncome = this.FMX(this.A.XM.UserNetIncome, KBH.Z(9451)) + this.FMX(this.A.XM.UserInfo, KBH.Z(12727));
			double threshold = 44701;
			double excessIncome = this.GOX(familyIncome, threshold);
			double reduction = this.LOX(excessIncome, 0.02);
			// The reduction rate is 2% of excess income for one child or none, and 4% for more
			// than one.
			if (childCount > 1)
			{
				reduction = this.LOX(excessIncome, 0.04);
			}
			double benefit = this.GOX(maximumAmount, reduction);
			this.IOX(KBH.Z(12758), KBH.Z(12642), benefit);
		}
		/// <summary>
		/// Fills the CCB row from the age counts and writes the yearly result into summary.S. Only
		/// young and older children count toward childCount, and flagged children drive a separate
		/// amount.
		/// </summary>
		private void QUX(int youngChildren, int olderChildren, int flaggedChildren)
		{
			ZenleRex.TaxEngine2019.TaxDataRep.EVO benefit = this.A.XM.CCB.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.EVO;
			ZenleRex.TaxEngine2019.TaxDataRep.QDO summary = this.A.XM.Summery.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.QDO;
			// Family income adds the own and spouse parts, each formed through GOX from income
			// fields less the XX or KX deduction fields.
			double ownIncome = this.GOX(this.N.PP + this.N.N + this.N.CX, this.XX.N + this.XX.OX);
			double spouseIncome = this.GOX(this.KX.CX + this.KX.EX + this.KX.KP, this.KX.DX + this.KX.TX);
			double familyIncome = ownIncome + spouseIncome;
			benefit.M = 6765;
			benefit.U = 5708;
			benefit.W = 31711;
			// maximumBase is 68708 - 31711 = 36997.
			double maximumBase = 68708 - 31711;
			benefit.C = 68708;
			benefit.PX = 2886;
			benefit.ZX = flaggedChildren;
			benefit.O = youngChildren;
			benefit.S = olderChildren;
			benefit.OX = 68708;
			benefit.Z = benefit.M * benefit.O;
			benefit.B = benefit.U * benefit.S;
			benefit.R = benefit.Z + benefit.B;
			int childCount = youngChildren + olderChildren;
			// With no children, or income at or below W, the first reduction fields stay zero.
			if (childCount == 0)
			{
				benefit.T = (benefit.KX = 0);
				benefit.E = benefit.D = benefit.N = benefit.A = (benefit.L = (benefit.Q = 0));
			}
			else if (familyIncome <= benefit.W)
			{
				benefit.T = 0;
				benefit.E = benefit.D = benefit.N = benefit.A = (benefit.L = (benefit.Q = 0));
			}
			else
			{
				// As an example of the gross amount, 2 young children and 1 older child give Z
				// 13530, B 5708 and R 19238. childCount 3 then selects the 0.19 rate.
				benefit.E = (benefit.D = (benefit.N = 0));
				benefit.Q = familyIncome;
				benefit.L = this.GOX(benefit.Q, benefit.W);
				// The first reduction is based on at most 36997 of income above 31711, that is on
				// incomes up to 68708.
				if (benefit.L > maximumBase)
				{
					benefit.L = maximumBase;
				}
				if (childCount == 1)
				{
					benefit.A = this.LOX(benefit.L, 0.07);
				}
				else if (childCount == 2)
				{
					benefit.A = this.LOX(benefit.L, 0.135);
				}
				else if (childCount == 3)
				{
					benefit.A = this.LOX(benefit.L, 0.19);
				}
				else
				{
					benefit.A = this.LOX(benefit.L, 0.23);
				}
			}
			// The second reduction applies to income above 68708 whichever earlier branch ran. A
			// count outside 1 to 3 takes the last rate.
			if (familyIncome > benefit.OX)
			{
				benefit.N = familyIncome;
				benefit.D = this.GOX(benefit.N, benefit.C);
				if (childCount == 1)
				{
					benefit.E = this.LOX(benefit.D, 0.032);
				}
				else if (childCount == 2)
				{
					benefit.E = this.LOX(benefit.D, 0.057);
				}
				else if (childCount == 3)
				{
					benefit.E = this.LOX(benefit.D, 0.08);
				}
				else
				{
					benefit.E = this.LOX(benefit.D, 0.095);
				}
			}
			// KX is derived from R and the combined reductions A and E through GOX.
			benefit.T = benefit.A + benefit.E;
			benefit.KX = this.GOX(benefit.R, benefit.T);
			// XX is 2886 per flagged child. The flagged reduction uses 3.2% for one child and 5.7%
			// for two or more.
			benefit.XX = benefit.PX * benefit.ZX;
			benefit.MX = familyIncome;
			benefit.BX = this.GOX(benefit.MX, benefit.OX);
			// With no flagged children, HX and UX are zeroed here. MX, which held family income,
			// is zeroed as well.
			if (flaggedChildren == 0)
			{
				benefit.MX = benefit.UX = benefit.HX = 0;
			}
			else if (flaggedChildren == 1)
			{
				benefit.HX = this.LOX(benefit.BX, 0.032);
			}
			else
			{
				benefit.HX = this.LOX(benefit.BX, 0.057);
			}
			benefit.UX = this.GOX(benefit.XX, benefit.HX);
			// The yearly total SX goes to summary.S, and RX is its monthly twelfth.
			benefit.SX = benefit.KX + benefit.UX;
			summary.S = benefit.SX;
			benefit.RX = benefit.SX / 12;
		}
		#endregion
	}
}
