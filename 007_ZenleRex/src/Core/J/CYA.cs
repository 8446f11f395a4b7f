using System;
using System.Collections.Specialized;

namespace A
{
	/// <summary>The federal calculator's constructor, state and 2019 amounts, and the members the provinces supply
	/// (their rates and steps). Each amount is the one the copy-K calculator (HXM) has on the same line of the same
	/// rule; the clear TaxProcessor names them.</summary>
	public abstract partial class CYA
	{
		// Schedule 8, CPP/QPP: maximum pensionable earnings and basic exemption; base and first additional
		// contribution rates and maximums; the base share of a contribution; self-employed rates; QPP.
		public static double SF = 57400, IA = 3500, BF = 0.0495, XF = 2668.05, RF = 0.0015, ZF = 80.85, UF = 0.970588;
		public static double HF = 0.102, OF = 0.111, GF = 0.972973, DF = 0.054, JF = 2910.6, QF = 53900;
		/// <summary>Contributions to pensionable earnings: CPP (MF), QPP (TF).</summary>
		public static double MF = (SF - IA) / (XF + ZF), TF = QF / (JF + ZF);
		// EI (Schedule 13): maximum insurable earnings, premium rate and maximum premium (Quebec VA, WA), the
		// minimum earnings (CA); PPIP (Schedule 10): maximum insurable earnings (PA) and maximum premium (WF).
		public static double YA = 53100, CA = 2000, FA = 0.0162, AA = 860.22, VA = 0.0125, WA = 663.75, PA = 76500, WF = 402.39;
		// Schedule 1: basic personal amount, family caregiver amount per child, Canada employment amount, home
		// buyers' amount, pension amount limit, medical expense threshold cap, tuition transfer limit.
		public static double HC = 12069, AF = 2230, FF = 1222, VF = 5000, IF = 2000, YF = 2352, KF = 5000;
		// Age amount and its income threshold; disability supplement cap for a person under 18; refundable medical
		// expense supplement (maximum, earnings it needs); the income test of social benefit repayment (KA, PF).
		public static double BA = 7494, XA = 37790, OA = 13325, AV = 1248, VV = 3645, KA = 75910, PF = 66375;
		// Schedule 5 and the caregiver amounts: eligible dependant base (GA), income thresholds (RA, EA, ZA), caps
		// (DA, NA), caregiver amount for a dependant under 18 (CF), spouse amount (OC); disability amount transferred
		// from a dependant: base, supplement, care threshold (IV, YV, CV).
		public static double GA = 12069, RA = 23906, EA = 23906, ZA = 7159, DA = 7140, NA = 7140, CF = 2230, OC = 12069;
		public static double IV = 8416, YV = 4909, CV = 2875;
		protected double QV;
		// Dividend tax credit rates: eligible (WV) and other (PV) dividends.
		public static double WV = 0.150198, PV = 0.090301;
		/// <summary>Kinds of income a slip amount is sorted into.</summary>
		protected const uint ZW = 1, NW = 2, GW = 4;
		/// <summary>Light mode: forms are not refreshed (EC); tables whose fields may not go negative (MW).</summary>
		public static bool EC;
		protected static string[] MW = new string[0];

		/// <summary>The change being worked: IL table, YL column, FL row; VL a bulk update, its deferred tables WL.</summary>
		protected string IL = "", YL = "", IW = "", YW = "", CW = "";
		protected int FL = -1;
		protected bool VL, SV, EW, FW, HV, HW, OW, UW, BW, RW, AW, PW, XW, JW, QW, NV, BV;
		protected StringCollection WL = new StringCollection(), TW;
		protected double SW, VW, WW, LW, KW, OV;
		protected bool UV, RV;
		protected int XV;
		/// <summary>The spouse's return, while linked.</summary>
		protected XAL ZV;
		private EventHandler<XAL.VAL> EV;
		private YAL.IAL GV;
		private XAL.QAL DV;
		private XAL.LAL TV;

		/// <summary>The calculator of the engine's return for the person at row; it follows the return's changes until OPY. As the copy-K
		/// calculator does: notification off while it is set up, PPIP only for a Quebec return (BV), the tax year
		/// (QV), and the three settings of table 1632.</summary>
		protected CYA(XAL engine, int row) : base(engine)
		{
			bool da = engine.DA;
			engine.DA = true;
			try
			{
				N = row;
				ZV = engine.YF;
				EV = IXY;
				GV = QXY;
				DV = BXY;
				TV = (sender, begin) => { if (begin) LXY(sender); else PXY(sender); };
				engine.E += EV;
				YAL.AY += GV;
				engine.T += DV;
				engine.CY += TV;
				SV = true;
				BV = QH.Equals(JVL.V(1256));
				HFY(); // the tag-to-group mapping that the NETFILE export clears (OFY) and marks (IAY)
				QV = XAL.A;
				engine.AV(JVL.V(1632), JVL.V(16599), JVL.V(513));
				engine.AV(JVL.V(1632), JVL.V(16612), XAL.V + JVL.V(14417));
				engine.AV(JVL.V(1632), JVL.V(16621), XAL.V + JVL.V(16626));
			}
			finally
			{
				engine.DA = da;
			}
		}

		protected abstract double YIY { get; }
		protected abstract double WIY { get; }
		protected abstract double VIY { get; }
		protected abstract double SIY { get; }
		protected abstract double QIY { get; }
		protected abstract double PIY { get; }
		protected abstract double LIY { get; }
		protected abstract double KIY { get; }
		protected abstract double FIY { set; }
		protected abstract double CIY { get; }
		protected abstract double AIY { get; }
		public abstract double SO { get; set; }
		public abstract double QO { get; }
		public abstract void AO(bool C);
		public abstract void PO(bool C);
		public abstract void WO();
		protected abstract void TO(int C);

		/// <summary>Forms filled once the balance is known, after the federal ones (RC71 is filled next, TUY); the
		/// federal calculator has none of its own.</summary>
		protected virtual void YPY() { }

		/// <summary>Marginal rate (%) of the federal tax on taxableIncome; the provinces add theirs.</summary>
		protected virtual double YO(double taxableIncome)
		{
			if (taxableIncome <= 47630) return 15;
			if (taxableIncome <= 95259) return 20.5;
			if (taxableIncome <= 147667) return 26;
			if (taxableIncome <= 210371) return 29;
			return 33;
		}
	}
}
