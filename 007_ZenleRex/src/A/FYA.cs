/*
 * Binds to a TaxQCDataRep data set through the XAL passed to the constructor, keeps typed rows
 * from its tables at row index N, and fills or clears single-row schedule tables from those rows
 * and from IY. BK is the working data set that every method reads and writes. UK is a second data
 * set that OXY copies from; the constructor sets it to null, so it must be assigned before OXY
 * runs. Several property getters both test a condition and write identification strings into a
 * row, so reading them changes data. The many static doubles are the fixed amounts used by these
 * calculations.
 */
using System;
using System.Collections.Specialized;
using System.Data;

namespace A
{
	// Types: CLASS
	public partial class FYA: WFL
	{

		/// <summary>
		/// Guard flag set only around the MIY call in EXY, so an EXY call made while it is true
		/// skips MIY.
		/// </summary>
		private bool XL;
		private bool IP;
		public static double MP = 1.38;
		public static double TP = 1.15;
		private const double AP = 433456;
		private const double VP = 500000;
		/// <summary>
		/// Working data set: taken from C.VC when that is a TaxQCDataRep, otherwise created in the
		/// constructor.
		/// </summary>
		private ZenleRex.TaxEngine2019.TaxQCDataRep BK;
		/// <summary>
		/// Source data set for OXY; it is null after construction and must be assigned before OXY
		/// is called.
		/// </summary>
		private ZenleRex.TaxEngine2019.TaxQCDataRep UK;
		private bool XK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.ERW RK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.ERW ZK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.PZW NK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.ZZW GK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.NZW EK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.MZW DK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.EZW JK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.NRW MK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.VZW TK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.QZW HK;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.RZW IS;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.KZW YS;
		private ZenleRex.TaxEngine2019.TaxQCDataRep.IGW CS;
		private System.Data.DataTable FS;
		private System.Data.DataTable AS;
		private System.Data.DataTable VS;
		private System.Data.DataTable WS;
		private System.Data.DataTable LS;
		private System.Data.DataTable PS;
		private System.Data.DataTable KS;
		private System.Data.DataTable SS;
		private bool QB;
		private int ZB;
		private double SU;
		private int UU;
		private bool IZ;

		/// <summary>
		/// Fills the row and table caches before calling GEY and NEY, so those two calls can
		/// already use BK, RK and the other cached rows.
		/// </summary>
		public FYA(XAL C, int A, bool V) : base(C, A)
		{
			// Data structure
			// Tax Data Reps.

			BK = C.VC as ZenleRex.TaxEngine2019.TaxQCDataRep;
			// The `as` cast gives null when C.VC is missing or of another type; a new data set is
			// then created and registered through C.KC, along with C.GY and the flag V.
			if (BK == null)
			{
				BK = new ZenleRex.TaxEngine2019.TaxQCDataRep();
				C.KC(BK, C.GY, V);
			}

			// N comes from the base class and picks the row of each table; a row that isn't of the
			// cast type leaves its field null.
			RK = BK.TP_D.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.ERW;
			NK = BK.TP_GR.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.PZW;
			GK = BK.TP_P.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.ZZW;
			EK = BK.TP_P1.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.NZW;
			DK = BK.TP_T.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.MZW;
			JK = BK.TP_R.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.EZW;
			MK = BK.TP_B.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.NRW;
			HK = BK.TP_K.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.QZW;
			TK = BK.TP_E.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.VZW;
			IS = BK.TP_O.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.RZW;
			YS = BK.TP_H.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.KZW;
			CS = BK.TP776_42.Rows[N] as ZenleRex.TaxEngine2019.TaxQCDataRep.IGW;

			FS = Z.PA.T4;
			AS = Z.PA.UserT4A;
			VS = Z.PA.UserT4AP;
			WS = Z.PA.UserT4RSP;
			LS = Z.PA.UserT4RIF;
			KS = Z.PA.RL1;
			SS = BK.RL1O;
			PS = BK.RL2;

			VY.OC = 100000000;

			// Exceptions from GEY and NEY are discarded, so construction always completes, even if
			// their work was left partly done.
			try
			{
				GEY();
				NEY();
			}
			catch (System.Exception)
			{
			}
			// Cleared only after GEY and NEY have run.
			UK = null;
			XK = false;
		}
		/// <summary>
		/// These statics are shared by all instances and are not readonly, so assigning one changes
		/// it for every FYA.
		/// </summary>
		private static double PL = 406;
		private static double KL = 37225;
		private static double SL = 203;
		private static double QL = 37225;
		private static double BL = 203;
		private static double UL = 22885;
		private static double RL = 4000;
		private static double ZL = 4000;
		private static double GL = 0.75;
		private static double EL = 16584;
		private static double DL = 22618;
		private static double JL = 10720;
		private static double ML = 15174;
		private static double TL = 300;
		private static double HL = 600;
		private static double OL = 106555;
		private static double YP = 1180;
		private static double FP = 1680;
		private static int C = 0;
		private static string V = "";
		private static char WP = Convert.ToChar(13);
		private static ZenleRex.TaxEngine2019.QCNetfileDS LP = null;
		private static double PP = 402.39;
		private static double KP = 1170;
		private static double QP = 13742.1;
		private static double BP = 15269;
		private static double UP = 0.0495;
		private static double XP = 0.054;
		private static double RP = 0.108;
		private static double ZP = 0.029412;
		private static double NP = 0.051;
		private static double GP = 0.0555;
		private static double EP = 0.003;
		private static double DP = 0.027027;
		private static double JP = 0.0015;
		private static double HP = 0.162564;
		private static double OP = 0.063825;
		private static double IK = 0.00526;
		private static double YK = 3391;
		private static double CK = 450;
		private static double FK = 138525;
		private static double AK = 500;
		private static double VK = 1000;
		private static double WK = 125;
		private static double PK = 42215;
		private static double KK = 40;
		private static double QK = 36;
		private static double QS = 15000;
		private static double BS = 30000;
		private static double XS = 0.5;
		private static double RS = 0.15;
		private static double ZS = 0.05;
		private static double GS = 0.15;
		private static double ES = 5000;
		private static double JS = 5000;
		private static double MS = 5000;
		private static double TS = 67610;
		private static double HS = 11000;
		private static double OS = 10000;
		private static double IQ = 10000;
		private static double YQ = 11000;
		private static double CQ = 600;
		private static double FQ = 34610;
		private static double AQ = 1650;
		private static double VQ = 43790;
		private static double WQ = 87575;
		private static double LQ = 106555;

		private static double KQ = 0.15;
		private static double SQ = 0.2;
		private static double QQ = 0.24;
		private static double BQ = 0.2575;
		private static double UQ = 6568.5;
		private static double XQ = 15325.5;
		private static double RQ = 19880.7;
		private static double ZQ = 200;
		private static double NQ = 50;
		private static double GQ = 0.85;
		private static double EQ = 0.75;
		private static double DQ = 155;
		private static double JQ = 0.6;
		private static double MQ = 0.6;
		private static double TQ = 40000;
		private static double HQ = 0.15;
		private static double OQ = 18.018018;
		private static double IB = 3500;
		/// <summary>
		/// Copied from CYA.SF once, when the type is initialized; later changes to CYA.SF are not
		/// seen here.
		/// </summary>
		private static double YB = CYA.SF;
		private static double CB = 3500;
		private static double FB = 0.111;
		private static double VB = 5982.9;
		private static double WB = 2;
		private static double PB = 0.486486;
		private static double KB = 0.03;
		private static StringCollection SB = null;
		private static double BB = 5866;
		private static double UB = 2933;
		private static double XB = 4274;
		private static double RB = 356.16;
		private static double GB = 34610;
		private static double EB = 1750;
		private static double DB = 2160;
		private static double JB = 180;

		private static double TB = 3212;
		private static double HB = 3212;
		private static double OB = 0.1875;
		private static double IU = 1.25;
		private static double YU = 2853;
		private static double CU = 0.03;
		private static double FU = 47400;
		private static double AU = 3080;
		private static double VU = 0.25;

		private static double WU = 1205;
		private static double LU = 23300;
		private static double PU = 0.05;
		private static double KU = 250;
		/// <summary>
		/// Thirty-one pairs whose first column rises from 35950 to 160220 while the second column
		/// never rises, going from 75 down to 28.
		/// </summary>
		private static int[,] BU = new int[,]{{35950, 75}, {37280, 74}, {38260, 73}, {39940, 72}, {41275, 71}, {42600, 70}, {43950, 69}, {45275, 68}, {46605, 67}, {47925, 66}, {49275, 65}, {50600, 64}, {51930, 63}, {53255, 62}, {54595, 61}, {98530, 60}, {141450, 57}, {142795, 54}, {144135, 52}, {145470, 50}, {146815, 48}, {148155, 46}, {149490, 44}, {150835, 42}, {152175, 40}, {153500, 38}, {154855, 36}, {156190, 34}, {157545, 32}, {158880, 30}, {160220, 28}};
		private static double XU = 14915;
		private static double RU = 51855;
		/// <summary>
		/// Static initializers run in textual order, so ZU and GU take the values of XU and RU
		/// (14915 and 51855) at type load and don't follow later changes to them.
		/// </summary>
		private static double ZU = XU;
		private static double GU = RU;
		private static double EU = 150;
		private static double DU = 150;
		private static double JU = 1000;
		private static double MU = 1032;
		private static double TU = 1205;
		private static double HU = 24105;
		private static double OU = 0.16;
		private static double IX = 542;
		private static double YX = 542;
		private static double CX = 24105;
		private static double FX = 0.16;
		private static double AX = 0.65;
		private static double VX = 0.75;
		private static double WX = 0.7;
		private static double LX = 0.8;
		private static double PX = 0.05;
		private static double KX = 58380;
		private static double SX = 0.35;
		private static double QX = 6825;
		private static double BX = 8925;
		private static double UX = 13650;
		private static double XX = 15750;
		private static double RX = 17850;
		private static double ZX = 17850;
		private static double NX = 0.03;
		private static double GX = 600;
		private static double EX = 10314;
		private static double DX = 6178;
		private static double JX = 5701;
		private static double MX = 9633;
		private static double TX = 16460;
		private static double HX = 26670;
		private static double OX = 26670;
		private static double IR = 16460;
		private static double YR = 3470;
		private static double CR = 6675;
		private static double FR = 10210;
		private static double AR = 13680;
		private static double VR = 5000;
		private static double WR = 5000;
		private static double KR = 0.0648;
		private static double QR = 0.0974;
		private static double BR = 0.0326;
		private static double UR = 0.0489;
		private static double XR = 324;
		private static double ZR = 163;
		private static double NR = 626;
		private static double GR = 51.33;
		private static double ER = 53.00333333333333;
		private static double DR = 626;
		private static double JR = 51.33;
		private static double MR = 53.00333333333333;
		private static double HR = 5000;
		private static double OR = 636;
		private static double YZ = 0.5;
		private static double CZ = 58380;
		private static double FZ = 5200;
		private static double AZ = 0.3;
		private static double VZ = 0.03;
		private static double WZ = 200;
		private static double LZ = 16584;
		private static double PZ = 22618;
		private static double KZ = 10720;
		private static double SZ = 15174;
		private static double QZ = 3600;
		private static double BZ = 1200;
		private static double UZ = 2400;
		private static double XZ = 1200;
		private static double RZ = 16584;
		private static double NZ = 22618;
		private static double GZ = 10720;
		private static double EZ = 15174;
		private static double DZ = 2000;
		private static double JZ = 76500;
		private static double MZ = 0.00934;
		private static double TZ = 714.51;
		private static double HZ = 0.43683;
		private static double OZ = 76500;
		private static double IN = 0.00526;
		private static double YN = 4616;
		private static double CN = 5866;
		private static double FN = 2933;
		private static double AN = 6.66;
		private static double VN = 384.66;
		private static double WN = 0.08;
		private static double PN = 0.2;
		/// <summary>
		/// Reflects RK.AS as last written by ZXY, which sets it to 0 before choosing a branch.
		/// </summary>
		public bool XXY
		{
			get
			{
				return RAY(RK.AS);
			}
		}
		/// <summary>
		/// Keeps the group of fields that belongs to case A and zeroes the rest. For example, A=2
		/// keeps CY, VY, T, IY and YY, zeroes the groups of cases 1 and 3, and leaves L and K as
		/// they are. A=0 also zeroes L and K. Any value other than 0 to 3 zeroes all three groups
		/// but keeps L and K.
		/// </summary>
		private void RXY(ZenleRex.TaxEngine2019.TaxQCDataRep.LNW C, int A)
		{
			if (A == 0)
			{
				C.L = C.K = 0;
			}
			if (A != 1)
			{
				C.Z = C.D = 0;
				C.Q = C.U = C.R = 0;
			}
			if (A != 2)
			{
				C.CY = C.VY = 0;
				C.T = C.IY = C.YY = 0;
			}
			if (A != 3)
			{
				C.QY = 0;
				C.LY = C.KY = C.SY = 0;
			}
		}
		private void ZXY()
		{
			// The schedule row is always row 0 of TP1029_SA, not row N.
			object listParam = BK.TP1029_SA.Rows[0];
			ZenleRex.TaxEngine2019.TaxQCDataRep.LNW SA = listParam as ZenleRex.TaxEngine2019.TaxQCDataRep.LNW;
			DataRow d462 = BK.TP_D462.Rows[0];
			bool hasSpouse = UEY;
			int age = VAY();
			// Stays 0 when there is no spouse, so the under-70 test below then depends on age
			// alone.
			int spouseAge = 0;
			if (hasSpouse)
			{
				spouseAge = WAY();
			}
			ZenleRex.TaxEngine2019.TaxQCDataRep.ERW ERW = this.RK;
			// These amounts are written into the row on every call, before any branch, so the
			// branch formulas read them from the row.
			SA.S = PL;
			SA.B = KL;
			SA.M = SL;
			SA.O = QL;
			SA.WY = BL;
			SA.PY = UL;
			// Reset first, so every path that does not pick a calculation branch leaves AS at 0.
			ERW.AS = 0;
			if ( age < 70 &&  spouseAge < 70)
			{
				RXY( SA, 0);
			}
			else
			{
				// Each person is eligible only from age 70, and only when SA.XY() is true or
				// OVY(SA.V) is false; the spouse uses ZY() and W instead.
				bool eligible = age >= 70 && ( SA.XY() ||  !OVY( SA.V));
				bool spouseEligible = spouseAge >= 70 && ( SA.ZY() ||  !OVY( SA.W));
				SA.L = this.RK.KV;
				// The spouse's RK.AY is counted only when a spouse exists, so K equals L when
				// there is none.
				SA.P = hasSpouse ? this.RK.AY : 0;
				SA.K = SA.L + SA.P;

				// Three branches are tried in order. Both eligible uses S, B and N. When only one
				// of a couple is eligible, the second branch is taken, with M, O and FY. When the
				// taxpayer is eligible and spouseAge is 0 or less, the third branch is taken, with
				// WY and PY. Each branch keeps its own fields through RXY.
				if (eligible && spouseEligible)
				{
					SA.Q = SA.K;
					SA.U = ZVY( SA.Q,  SA.B);
					SA.R = EVY( SA.U,  0.05);
					SA.Z = ZVY( SA.S,  SA.R);
					SA.D = ZVY( SA.Z,  SA.N);
					this.RK.AS = SA.D;
					RXY( SA, 1);
				}
				else if ( (eligible && spouseAge > 0) ||  (spouseEligible &&  !eligible))
				{
					SA.T = SA.K;
					SA.IY = ZVY( SA.T,  SA.O);
					SA.YY = EVY( SA.IY,  0.05);
					SA.CY = ZVY( SA.M,  SA.YY);
					SA.VY = ZVY( SA.CY,  SA.FY);
					RK.AS = SA.VY;
					RXY( SA, 2);
				}
				else if (eligible)
				{
					SA.LY = SA.K;
					SA.KY = ZVY( SA.LY,  SA.PY);
					SA.SY = EVY( SA.KY,  0.05);
					SA.QY = ZVY( SA.WY,  SA.SY);
					RK.AS = SA.QY;
					RXY( SA, 3);
				}
				else
				{
					// Neither person is eligible, so all case fields and L and K are cleared, and
					// AS stays 0.
					RXY(SA, 0);
				}
			}
		}
		// TP-752-HA
		public bool NXY
		{
			get
			{
				// Reading this property writes JVL.V(1256) into HA.Q before testing, so evaluating
				// it changes the row.
				ZenleRex.TaxEngine2019.TaxQCDataRep.TNW HA = BK.TP752_HA.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.TNW;
				HA.Q = JVL.V(1256);
				return  !HA.NY() &&  OVY( HA.V) &&  HA.XY > 0;
			}
		}
		private void GXY(StringCollection errors)
		{
			// Reading NXY runs its getter, which stores JVL.V(1256) in HA.Q.
			bool claimed = NXY;
		}
		private void EXY()
		{
			object listParam = BK.TP752_HA.Rows[0];
			ZenleRex.TaxEngine2019.TaxQCDataRep.TNW HA = listParam as ZenleRex.TaxEngine2019.TaxQCDataRep.TNW;
			ZenleRex.TaxEngine2019.TaxQCDataRep.ERW ERW = this.RK;
			// QY is set to 750 on every call, before the branch, so HA.UY below is always derived
			// from it.
			HA.QY = 750;
			if ( HA.NY() ||  !OVY( HA.V))
			{
				// Chained assignment: all computed HA fields and ERW.ZL become 0.
				ERW.ZL =  HA.UY = HA.XY = HA.SY = HA.KY = HA.PY = HA.LY = HA.WY = HA.VY = 0;
			}
			else
			{
				HA.VY = ERW.OL;
				HA.WY = ERW.EW + ERW.DW + ERW.JW;
				HA.LY = NVY( HA.WY,  0.15);
				HA.PY = ERW.SL + ERW.JL;
				HA.KY = HA.LY + HA.PY;
				HA.SY = ZVY( HA.VY,  HA.KY);
				HA.UY = ZVY( HA.QY,  HA.BY);
				HA.XY = HA.SY;
				// Caps the result so that ERW.ZL never exceeds HA.UY; for example, SY=900 with
				// UY=600 gives XY=600.
				if ( HA.XY > HA.UY)
				{
					HA.XY = HA.UY;
				}
				ERW.ZL = HA.XY;
				// Identification copying runs after ERW.ZL is set, and any exception here is
				// discarded, so the amount already stored stays.
				try
				{
					if ( !HA.EY())
					{
						if ( OVY( HA.W))
						{
							if ( !XL)
							{
								XL = true;
								MIY("");
								XL = false;
							}
							HA.L = (!IY.YA()) ? IY.U : "";
							if ( !IY.OF())
							{
								// Values longer than 10 characters are cut to their first 10; a
								// 12-character IY.B keeps characters 1 to 10.
								if ( IY.B.Length > 10)
								{
									HA.P = IY.B.Substring(0, 10);
								}
								else
								{
									HA.P = IY.B;
								}
							}
							else
							{
								HA.P = "";
							}
							HA.K = (!ERW.GQ()) ? ERW.Q : "";
							HA.S = (!IY.DA()) ? IY.O : "";
							HA.Q = JVL.V(1256);
							HA.B = (!IY.OA()) ? IY.YY : "";
						}
					}
				}
				catch (System.Exception)
				{
				}
			}
		}
		// TP-274
		public bool DXY
		{
			get
			{
				// The residence row uses index N, while the TP-274 row is always row 0.
				ZenleRex.TaxEngine2019.TaxDataRep.THV residence = Z.PA.T2091.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.THV;
				ZenleRex.TaxEngine2019.TaxQCDataRep.QRW QR = BK.TP_274.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.QRW;
				// Applies only when a residence row exists and any of three tests holds: RAY(U), a
				// nonzero E, or a non-empty-tested B exactly 4 characters long.
				bool applies = residence != null && (RAY(residence.U) || residence.E != 0 || (!residence.OF() && residence.B.Length == 4));
				if (applies)
				{
					// Each string is copied only when its check on the residence row is false;
					// otherwise an empty string is written.
					QR.K = (!residence.JF()) ? residence.S : "";
					QR.S = (!residence.RF()) ? residence.P : "";
					QR.Q = (!residence.GF()) ? residence.K : "";
				}
				return applies;
			}
		}

		/// <summary>
		/// Empty override: calling CO on an FYA does nothing.
		/// </summary>
		protected override void CO()
		{
		}
		private void JXY(StringCollection errors)
		{
			// Evaluating DXY here also copies the residence strings into the TP-274 row.
			if ( !DXY)
			{
				return;
			}
			ZenleRex.TaxEngine2019.TaxQCDataRep.QRW QR = BK.TP_274.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.QRW;
			// Hard edits:
			if ( QR.VA() ||  !QR.QY.StartsWith(JVL.V(1009)))
			{
				errors.Add(BKW.S(SKW.TP274_IND1Error));
			}
			// BY, UY and XY are each checked the same way, and the check fails when its test
			// method is true or the value does not start with JVL.V(1009). Any number of failures
			// adds just one TermsError.
			if ( QR.PA() ||  (!QR.BY.StartsWith(JVL.V(1009))) ||  (QR.QA() ||  (!QR.UY.StartsWith(JVL.V(1009)))) ||  (QR.XA() ||  !QR.XY.StartsWith(JVL.V(1009))))
			{
				errors.Add(BKW.S(SKW.TP274_TermsError));
			}
		}
		// TP1029_TM
		public bool MXY
		{
			get
			{
				ZenleRex.TaxEngine2019.TaxQCDataRep.PNW TM = BK.TP1029_TM.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.PNW;
				// TM.RY is set by TXY, so this reflects the last TXY run; the IY strings are
				// copied into TM only when it holds.
				bool claimed = RAY(TM.RY);
				if (claimed)
				{
					TM.V = (!IY.YA()) ? IY.U : "";
					TM.W = (!IY.OF()) ? IY.B : "";
					TM.L = (!IY.FA()) ? IY.R : "";
					TM.P = (!IY.DA()) ? IY.O : "";
					TM.K = (!IY.OA()) ? IY.YY : "";
				}
				return claimed;
			}
		}
		private double TXY()
		{
			object listParam = BK.TP1029_TM.Rows[0];
			ZenleRex.TaxEngine2019.TaxQCDataRep.PNW TM = listParam as ZenleRex.TaxEngine2019.TaxQCDataRep.PNW;
			// From age 65 the two inputs are capped and written back. For example, PY=700 and
			// BY=300 become 500 and 300, giving UY=800. Under 65, every field is zeroed and 0 is
			// returned.
			if ( VAY() >= 65)
			{
				if ( TM.PY > 500)
				{
					TM.PY = 500;
				}
				if ( TM.BY > 500)
				{
					TM.BY = 500;
				}
				TM.UY = TM.PY + TM.BY;
				TM.RY = ZVY( TM.UY,  TM.XY);
				return TM.RY;
			}
			else
			{
				TM.PY = TM.BY = TM.UY = 0;
				TM.RY = 0;
				return 0;
			}
		}
		// TP1029_BF
		public bool HXY
		{
			get
			{
				ZenleRex.TaxEngine2019.TaxQCDataRep.ANW BF = BK.TP1029_BF.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.ANW;
				return RAY( BF.ZF);
			}
		}
		private void OXY()
		{
			object listParam = BK.TP1029_BF.Rows[0];
			ZenleRex.TaxEngine2019.TaxQCDataRep.ANW BF = listParam as ZenleRex.TaxEngine2019.TaxQCDataRep.ANW;

			// Dereferences UK, so this fails while UK is still null as the constructor leaves it.
			listParam = UK.TP1029_BF.Rows[0];
			ZenleRex.TaxEngine2019.TaxQCDataRep.ANW UKBF = listParam as ZenleRex.TaxEngine2019.TaxQCDataRep.ANW;
			// N is copied only when UKBF.SV() is false; otherwise BF.N keeps its current value.
			if ( !UKBF.SV())
			{
				BF.N = UKBF.N;
			}
		}
		private void IRY()
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.ERW ERW = this.RK;
			ZenleRex.TaxEngine2019.TaxQCDataRep.ANW BF = BK.TP1029_BF.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.ANW;
			// After zeroing, ERW.YS receives ZF, which is now 0.
			BF.ZF = BF.UF = BF.BF = BF.SF = BF.WF = 0;
			ERW.YS = BF.ZF;
		}

		private bool YRY
		{
			get
			{
				// With no ZK row there is nothing to compare, so the result is false.
				if (ZK == null)
				{
					return false;
				}

				if (RK.ZW > ZK.ZW)
				{
					return true;
				}

				// When EAY(RK.ZW, ZK.ZW) is true, the result depends on IY.A being greater than
				// IY.NY.
				if (EAY(RK.ZW, ZK.ZW))
				{
					if (IY.A > IY.NY)
					{
						return true;
					}
				}
				return false;
			}
		}
	}
}
