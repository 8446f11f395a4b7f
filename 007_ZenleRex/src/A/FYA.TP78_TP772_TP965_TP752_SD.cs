/*
 * Computes several form schedules, each held in row 0 of a table in BK, and also fills and
 * validates a direct-deposit record. ZZY, GZY, DZY, MZY and HZY derive fields in a fixed order,
 * where later lines read results set by earlier ones. They write totals into other rows or into
 * shared objects such as RK, TK and the summary row. Each bool property returns RAY applied to
 * fields that these methods set. The deposit members copy identity and address fields from IY and
 * RK into the TP_SD row or blank them, normalise that row, and add message keys to a caller's
 * collection for each rule it breaks.
 */
using System;
namespace A {
	public partial class FYA:WFL {
		private void ZZY() {
			// The cast through object with `as` gives null when the row is not of the expected
			// type, and the first field access then throws a NullReferenceException.
			ZenleRex.TaxEngine2019.TaxQCDataRep.YGW schedule=(object)BK.TP78.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.YGW;
			ZenleRex.TaxEngine2019.TaxQCDataRep.TRW summary=(object)BK.TP_D207.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.TRW;
			// The text fields are rebuilt only when IL equals this value. The numeric chain below
			// runs on every call.
			if(IL.Equals(JVL.V(20984))){
				if(!schedule.ZU()){
					// BF is QF alone when JU() is true. Otherwise it is QF, then a separator, then
					// UF.
					schedule.BF=schedule.QF+(schedule.JU()?"":JVL.V(224)+schedule.UF);
				}
				if(!schedule.SZ()&&schedule.HA.Length>0){
					schedule.OA=JVL.V(513);
				}else {
					schedule.OA="";
				}
			}
			schedule.B=schedule.L+schedule.P+schedule.K+schedule.S+schedule.Q;
			schedule.Z=ZVY(schedule.U,schedule.R);
			schedule.N=schedule.B+schedule.Z;
			schedule.D=ZVY(schedule.N,schedule.E);
			schedule.IY=schedule.M+schedule.T+schedule.O;
			schedule.CY=ZVY(schedule.IY,schedule.YY);
			// ratio stays 0 unless RAY(WY) holds, which guards the division by WY. The quotient is
			// rounded to four places, away from zero. For example, VY 1 and WY 3 give 0.3333, so
			// LY is 33.33.
			double ratio=0;
			if(RAY(schedule.WY)){
				ratio=Math.Round(schedule.VY/schedule.WY,4,MidpointRounding.AwayFromZero);
			}
			schedule.LY=ratio*100;
			// rate is 0.5 for the first three blocks and is changed to 2.3333… before the fourth
			// block.
			double rate=0.5;
			// elected is read once and used by all four blocks. When it is false, each claim is
			// forced to its 30% limit. When it is true, the entered claim is kept but capped at
			// that limit.
			bool elected=OVY(schedule,JVL.V(20581));
			schedule.NV=ZVY(schedule.IV+schedule.AV,schedule.UV);
			// The JV, MV, TV and HV remainders are floored at zero. For example, UV 100, AV 300
			// and KV 50 give -150, which becomes 0. OV is then 0.5*(50-0), which is 25.
			schedule.JV=schedule.UV-schedule.AV+schedule.KV;
			if(schedule.JV<0){
				schedule.JV=0;
			}
			schedule.OV=rate*(schedule.KV-schedule.JV);
			if(schedule.OV<0){
				schedule.OV=0;
			}
			// The half-share is floored at zero. With the numbers above, 0.5*(300-50-100) gives
			// 75.
			schedule.FW=0.5*(schedule.AV-schedule.KV-schedule.UV);
			if(schedule.FW<0){
				schedule.FW=0;
			}
			schedule.LW=ZVY(schedule.NV+schedule.OV,schedule.FW);
			// For example, LW 1000 gives a limit of 300. An entered RW of 500 becomes 300, while
			// 200 stays 200 if elected.
			double limit=0.3*schedule.LW;
			if(!elected){
				schedule.RW=limit;
			}
			if(schedule.RW>limit){
				schedule.RW=limit;
			}
			schedule.MW=ZVY(schedule.NV,schedule.RW);
			schedule.GV=ZVY(schedule.YV+schedule.VV,schedule.XV);
			schedule.MV=schedule.XV-schedule.VV+schedule.SV;
			if(schedule.MV<0){
				schedule.MV=0;
			}
			schedule.IW=rate*(schedule.SV-schedule.MV);
			if(schedule.IW<0){
				schedule.IW=0;
			}
			schedule.AW=0.5*(schedule.VV-schedule.SV-schedule.XV);
			if(schedule.AW<0){
				schedule.AW=0;
			}
			schedule.PW=ZVY(schedule.GV+schedule.IW,schedule.AW);
			limit=0.3*schedule.PW;
			if(!elected){
				schedule.ZW=limit;
			}
			if(schedule.ZW>limit){
				schedule.ZW=limit;
			}
			schedule.TW=ZVY(schedule.GV,schedule.ZW);
			schedule.EV=ZVY(schedule.CV+schedule.WV,schedule.RV);
			schedule.TV=schedule.RV-schedule.WV+schedule.QV;
			if(schedule.TV<0){
				schedule.TV=0;
			}
			schedule.YW=rate*(schedule.QV-schedule.TV);
			if(schedule.YW<0){
				schedule.YW=0;
			}
			schedule.VW=0.5*(schedule.WV-schedule.QV-schedule.RV);
			if(schedule.VW<0){
				schedule.VW=0;
			}
			schedule.KW=ZVY(schedule.EV+schedule.YW,schedule.VW);
			limit=0.3*schedule.KW;
			if(!elected){
				schedule.NW=limit;
			}
			if(schedule.NW>limit){
				schedule.NW=limit;
			}
			schedule.HW=ZVY(schedule.EV,schedule.NW);
			// The fourth block differs from the other three only in this multiplier. For example,
			// BV 30 with HV 0 gives CW 70.
			rate=2.3333333333333335;
			schedule.DV=ZVY(schedule.FV+schedule.PV,schedule.ZV);
			schedule.HV=schedule.ZV-schedule.PV+schedule.BV;
			if(schedule.HV<0){
				schedule.HV=0;
			}
			schedule.CW=rate*(schedule.BV-schedule.HV);
			if(schedule.CW<0){
				schedule.CW=0;
			}
			schedule.WW=0.5*(schedule.PV-schedule.BV-schedule.ZV);
			if(schedule.WW<0){
				schedule.WW=0;
			}
			schedule.SW=ZVY(schedule.DV+schedule.CW,schedule.WW);
			limit=0.3*schedule.SW;
			if(!elected){
				schedule.GW=limit;
			}
			if(schedule.GW>limit){
				schedule.GW=limit;
			}
			schedule.OW=ZVY(schedule.DV,schedule.GW);
			// BY totals the four claims after they are capped.
			schedule.BY=schedule.RW+schedule.ZW+schedule.NW+schedule.GW;
			schedule.NY=schedule.PY+schedule.KY+schedule.SY+schedule.QY+schedule.BY+schedule.UY+schedule.XY+schedule.ZY;
			// GY applies the rounded fraction ratio, not the percentage stored in LY.
			schedule.GY=NVY(schedule.NY,ratio);
			schedule.DY=ZVY(schedule.GY,schedule.EY);
			schedule.JY=schedule.D+schedule.CY+schedule.DY;
			// The schedule total is written into V of the summary row from TP_D207.
			summary.V=schedule.JY;
		}
		public bool NZY {
			get {
				ZenleRex.TaxEngine2019.TaxQCDataRep.HNW schedule=(object)BK.TP772.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.HNW;
				// Both YF and AF are set at the end of GZY, so this result depends on whether GZY
				// has run.
				return RAY(schedule.YF)||RAY(schedule.AF);
			}
		}
		private void GZY() {
			// The source row is picked by the index N from Z.PA.T2209, while the schedule always
			// uses row 0.
			ZenleRex.TaxEngine2019.TaxDataRep.FOV source=(object)Z.PA.T2209.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.FOV;
			ZenleRex.TaxEngine2019.TaxQCDataRep.HNW schedule=(object)BK.TP772.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.HNW;
			// Inputs come from RK and TK. TK.E is read here, and TK.K is written near the end of
			// the method.
			schedule.W=RK.OL;
			schedule.L=RK.HP;
			schedule.K=schedule.W+schedule.L+schedule.P;
			schedule.S=RK.HL;
			schedule.Q=TK.E;
			schedule.B=schedule.S+schedule.Q;
			schedule.U=ZVY(schedule.K,schedule.B);
			// R copies U and serves as the base for the proportional amounts TY and HC.
			schedule.R=schedule.U;
			schedule.Z=RK.KV+BAY(BK.TP_D276,JVL.V(4914));
			schedule.N=RK.OV;
			schedule.E=RK.VW;
			schedule.M=schedule.N+schedule.E+schedule.D;
			schedule.T=ZVY(schedule.Z,schedule.M);
			schedule.O=source.W;
			schedule.QY=source.Q;
			schedule.BY=schedule.IY+schedule.YY+schedule.CY+schedule.FY+schedule.AY+schedule.VY+schedule.WY+schedule.LY+schedule.PY+schedule.KY+schedule.QY;
			schedule.UY=ZVY(schedule.O,schedule.BY);
			schedule.XY=source.L;
			schedule.NY=RK.VW;
			schedule.DY=schedule.RY+schedule.RY+schedule.ZY+schedule.NY+schedule.GY+schedule.EY;
			schedule.JY=ZVY(schedule.XY,schedule.DY);
			// The division by T runs only when RAY(T) holds. Otherwise TY is 0, and HY can then be
			// no larger than 0.
			if(RAY(schedule.T)){
				schedule.TY=NVY(schedule.R,schedule.JY/schedule.T);
			}else {
				schedule.TY=0;
			}
			// HY becomes the smallest of R, UY and TY. For example, R 500, UY 300 and TY 400 give
			// 300.
			schedule.HY=schedule.R;
			if(schedule.HY>schedule.UY){
				schedule.HY=schedule.UY;
			}
			if(schedule.HY>schedule.TY){
				schedule.HY=schedule.TY;
			}
			schedule.UC=schedule.CC+schedule.FC+schedule.VC+schedule.WC+schedule.SC+schedule.KC;
			schedule.XC=ZVY(schedule.OY,schedule.UC);
			// RC applies NVY with the constant 0.45 to XC. AF is later derived from RC.
			schedule.RC=NVY(schedule.XC,0.45);
			schedule.GC=schedule.ZC+schedule.NC;
			schedule.EC=schedule.RC+schedule.GC;
			schedule.TC=schedule.DC+schedule.MC;
			// HC follows the same rule as TY, but uses TC in place of JY.
			if(RAY(schedule.T)){
				schedule.HC=NVY(schedule.R,schedule.TC/schedule.T);
			}else {
				schedule.HC=0;
			}
			// OC depends on HY, so HY must be final before this line.
			schedule.OC=ZVY(schedule.R,schedule.HY);
			// IF becomes the smallest of EC, HC and OC.
			schedule.IF=schedule.EC;
			if(schedule.IF>schedule.HC){
				schedule.IF=schedule.HC;
			}
			if(schedule.IF>schedule.OC){
				schedule.IF=schedule.OC;
			}
			schedule.YF=schedule.IF+schedule.HY;
			schedule.FF=ZVY(schedule.YF,schedule.CF);
			// FF is pushed into TK.K for any later reader of TK.
			TK.K=schedule.FF;
			schedule.AF=ZVY(schedule.RC,schedule.IF);
		}
		public bool EZY {
			get {
				ZenleRex.TaxEngine2019.TaxQCDataRep.PGW schedule=(object)BK.TP965_32.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.PGW;
				// M is set by DZY. DZY only reads VY and never writes it, and it writes none of
				// WY, LY, PY or KY.
				return RAY(schedule.M)||RAY(schedule.VY)||RAY(schedule.WY)||RAY(schedule.LY)||RAY(schedule.PY)||RAY(schedule.KY);
			}
		}
		private void DZY() {
			ZenleRex.TaxEngine2019.TaxQCDataRep.PGW schedule=(object)BK.TP965_32.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.PGW;
			schedule.V=RK.KV;
			schedule.W=RK.VW;
			schedule.L=RK.XF;
			schedule.P=schedule.W+schedule.L;
			schedule.K=ZVY(schedule.V,schedule.P);
			schedule.Z=schedule.S+schedule.Q+schedule.B+schedule.U+schedule.R;
			// N is looked up through SVY from BK.RL7 using a fixed key.
			schedule.N=SVY(BK.RL7,JVL.V(1289));
			schedule.E=schedule.Z+schedule.N;
			// D is the ceiling for M in both branches below.
			schedule.D=NVY(schedule.K,0.3);
			double remaining;
			// When OVY holds, the entered M is kept and is capped at D only while Z.WA is false.
			// Otherwise M is taken from E and always capped.
			if(OVY(schedule,JVL.V(20993))){
				if(!Z.WA){
					if(schedule.M>schedule.D){
						schedule.M=schedule.D;
					}
				}
			}else {
				// Z.HA is forced to true while M is assigned and then restored. The flag keeps its
				// earlier value after this method, so the restore must stay after the cap.
				bool previous=Z.HA;
				Z.HA=true;
				schedule.M=schedule.E;
				if(schedule.M>schedule.D){
					schedule.M=schedule.D;
				}
				Z.HA=previous;
			}
			// RK.NV receives M before the allocation below, which does not change M.
			RK.NV=schedule.M;
			// M is spent on S, Q, B, U, R and N in that order. Each part takes its full amount if
			// it fits, and otherwise takes what is left, leaving every later part at 0. For
			// example, M 100 with S 60 and Q 70 gives O 60, IY 40 and 0 for the rest.
			remaining=schedule.M;
			if(schedule.S<=remaining){
				schedule.O=schedule.S;
				remaining-=schedule.O;
			}else {
				schedule.O=remaining;
				remaining=0;
			}
			if(schedule.Q<=remaining){
				schedule.IY=schedule.Q;
				remaining-=schedule.IY;
			}else {
				schedule.IY=remaining;
				remaining=0;
			}
			if(schedule.B<=remaining){
				schedule.YY=schedule.B;
				remaining-=schedule.YY;
			}else {
				schedule.YY=remaining;
				remaining=0;
			}
			if(schedule.U<=remaining){
				schedule.CY=schedule.U;
				remaining-=schedule.CY;
			}else {
				schedule.CY=remaining;
				remaining=0;
			}
			if(schedule.R<=remaining){
				schedule.FY=schedule.R;
				remaining-=schedule.FY;
			}else {
				schedule.FY=remaining;
				remaining=0;
			}
			if(schedule.N<=remaining){
				schedule.AY=schedule.N;
				remaining-=schedule.AY;
			}else {
				schedule.AY=remaining;
				remaining=0;
			}
			// SY totals the allocation. With non-negative parts it equals the smaller of M and
			// their sum.
			schedule.SY=schedule.O+schedule.IY+schedule.YY+schedule.CY+schedule.FY+schedule.AY;
		}
		public bool JZY {
			get {
				ZenleRex.TaxEngine2019.TaxQCDataRep.MRW schedule=(object)BK.TP_D154.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.MRW;
				// O of this row is written by MZY. RK.ZV is checked as well.
				return RAY(schedule.O)||RAY(RK.ZV);
			}
		}
		private void MZY() {
			ZenleRex.TaxEngine2019.TaxQCDataRep.KGW worksheet=(object)BK.TP965_55.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.KGW;
			ZenleRex.TaxEngine2019.TaxQCDataRep.MRW schedule=(object)BK.TP_D154.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.MRW;
			// Three amounts are looked up through SVY from BK.RL7 using fixed keys.
			worksheet.B=SVY(BK.RL7,JVL.V(14687));
			worksheet.U=worksheet.S+worksheet.B;
			worksheet.R=SVY(BK.RL7,JVL.V(14698));
			worksheet.Z=ZVY(worksheet.U,worksheet.R);
			worksheet.N=SVY(BK.RL7,JVL.V(15888));
			worksheet.E=worksheet.R+worksheet.N;
			worksheet.T=ZVY(worksheet.D,worksheet.M);
			worksheet.YY=worksheet.N+worksheet.O+worksheet.IY;
			worksheet.CY=ZVY(worksheet.Z,worksheet.YY);
			worksheet.FY=ZVY(worksheet.T,worksheet.CY);
			worksheet.AY=worksheet.FY;
			// AY is FY capped at E. It is then stored in the TP_D154 row, which JZY reads.
			if(worksheet.AY>worksheet.E){
				worksheet.AY=worksheet.E;
			}
			schedule.O=worksheet.AY;
		}
		public bool TZY {
			get{
				ZenleRex.TaxEngine2019.TaxQCDataRep.MNW worksheet=(object)BK.TP752_0_0_6.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.MNW;
				// UY is written by HZY only when its IL test passes.
				return RAY(worksheet.UY);
			}
		}
		private double HZY() {
			ZenleRex.TaxEngine2019.TaxQCDataRep.MNW worksheet=(object)BK.TP752_0_0_6.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.MNW;
			// When IL does not match, the stored UY is returned unchanged.
			if(IL.Equals(JVL.V(21008))){
				int months=YYA.AVY;
				// S and AY are overwritten with 41.13 on each call, replacing whatever was
				// entered.
				worksheet.S=41.13;
				worksheet.AY=41.13;
				// Percentages above 100 and month counts above months are reset to 0 before use.
				if(worksheet.P>100){
					worksheet.P=0;
				}
				if(worksheet.E>100){
					worksheet.E=0;
				}
				if(worksheet.CY>months){
					worksheet.CY=0;
				}
				if(worksheet.QY>months){
					worksheet.QY=0;
				}
				// O is the complement of P. For example, P 40 gives O 60 and PY 60.
				worksheet.O=100-worksheet.P;
				worksheet.PY=worksheet.O;
				// V, B and Z are divided by months to get the per-month values W, U and N.
				worksheet.W=worksheet.V/months;
				worksheet.K=NVY(worksheet.W,worksheet.P/100);
				worksheet.Q=NVY(worksheet.S,worksheet.P/100);
				worksheet.U=worksheet.B/months;
				worksheet.N=worksheet.Z/months;
				worksheet.D=NVY(worksheet.N,worksheet.E/100);
				worksheet.T=ZVY(worksheet.D,worksheet.K);
				worksheet.IY=NVY(worksheet.T,worksheet.O/100);
				worksheet.YY=ZVY(worksheet.IY,worksheet.U);
				worksheet.FY=NVY(worksheet.YY,worksheet.CY);
				worksheet.VY=NVY(worksheet.AY,worksheet.E/100);
				// WY becomes the smaller of K and Q.
				worksheet.WY=worksheet.K;
				if(worksheet.WY>worksheet.Q){
					worksheet.WY=worksheet.Q;
				}
				worksheet.LY=ZVY(worksheet.VY,worksheet.WY);
				worksheet.KY=NVY(worksheet.PY,worksheet.LY/100);
				worksheet.SY=ZVY(worksheet.KY,worksheet.U);
				// QY is set to CY, so BY uses the same month count as FY.
				worksheet.QY=worksheet.CY;
				worksheet.BY=NVY(worksheet.SY,worksheet.QY);
				// UY becomes the smallest of BY, FY and 15012.
				worksheet.UY=worksheet.BY;
				if(worksheet.UY>worksheet.FY){
					worksheet.UY=worksheet.FY;
				}
				if(worksheet.UY>15012){
					worksheet.UY=15012;
				}
				return worksheet.UY;
			}
			return worksheet.UY;
		}
		public bool OZY {
			get {
				ZenleRex.TaxEngine2019.TaxQCDataRep.JZW deposit=(object)BK.TP_SD.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.JZW;
				// This getter changes the row. When OVY holds, the four identity fields are copied
				// from IY if RY() is true or W differs from IY.W. Otherwise they are blanked if
				// RY() is false and W is not empty.
				bool requested=OVY(deposit,JVL.V(5404));
				if(requested){
					if(deposit.RY()||!deposit.W.Equals(IY.W)){
						deposit.W=IY.W;
						deposit.L=IY.V;
						deposit.P=IY.VY;
						deposit.K=IY.A;
					}
				}else {
					if(!deposit.RY()){
						if(deposit.W.Length>0){
							deposit.W="";
							deposit.L="";
							deposit.P="";
							deposit.K=0;
						}
					}
				}
				return requested;
			}
		}
		public void INY() {
			ZenleRex.TaxEngine2019.TaxQCDataRep.JZW deposit=(object)BK.TP_SD.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.JZW;
			// This method and YNY share the same guard. One blanks the four identity fields and
			// the other copies them from IY.
			if(!deposit.OY()){
				if(OVY(deposit.Q)){
					deposit.W="";
					deposit.L="";
					deposit.P="";
					deposit.K=0;
				}
			}
		}
		public void YNY() {
			ZenleRex.TaxEngine2019.TaxQCDataRep.JZW deposit=(object)BK.TP_SD.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.JZW;
			if(!deposit.OY()){
				if(OVY(deposit.Q)){
					deposit.W=IY.W;
					deposit.L=IY.V;
					deposit.P=IY.VY;
					deposit.K=IY.A;
				}
			}
		}
		public string CNY {
			get{
				// The result is an empty string on every path. When WNY is false, OVY is also
				// called on the deposit row first.
				if(WNY){
					return string.Empty;
				}
				ZenleRex.TaxEngine2019.TaxQCDataRep.JZW deposit=(object)BK.TP_SD.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.JZW;
				OVY(deposit,JVL.V(5404));
				return string.Empty;
			}
		}
		private void FNY(System.Collections.Specialized.StringCollection messages) {
			ZenleRex.TaxEngine2019.TaxQCDataRep.JZW deposit=(object)BK.TP_SD.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.JZW;
			int transitLength=0;
			int institutionLength=0;
			int accountLength=0;
			string firstAccount="";
			// A message is added when VAY() is below 18. The checks continue afterwards.
			if(VAY()<18){
				messages.Add(BKW.S(SKW.ANN_D_NOT));
			}
			// The first account string joins the transit, institution and account parts from M, T
			// and O, skipping any part whose JC, TC or OC test is true.
			bool firstAccountComplete=false;
			if(!deposit.JC()){
				transitLength=deposit.M.Length;
				firstAccount+=deposit.M;
			}
			if(!deposit.TC()){
				institutionLength=deposit.T.Length;
				firstAccount+=deposit.T;
			}
			if(!deposit.OC()){
				accountLength=deposit.O.Length;
				firstAccount+=deposit.O;
			}
			int firstLength=transitLength+institutionLength+accountLength;
			// A total length of 0 adds no message. Any length other than 0 or 15 adds one.
			switch(firstLength){
				case(0):{
					break;
				}
				case(15):{
					break;
				}
				default:{
					messages.Add(BKW.S(SKW.AnnexeD_L32));
					break;
				}
			}
			// Only a 15-character string is scanned. Its first character outside 0-9, a-f or A-F
			// adds one message and ends the scan. For example, "1234512345G2345" fails at G. The
			// account still counts as complete.
			if(firstAccount.Length==15){
				firstAccountComplete=true;
				for(int i=0;i<firstAccount.ToCharArray().Length;i++){
					char character=firstAccount.ToCharArray()[i];
					if(character<'0'||character>'9'){
						if(character<'a'||character>'f'){
							if(character<'A'||character>'F'){
								messages.Add(BKW.S(SKW.AnnexeD_L32_2));
								break;
							}
						}
					}
				}
			}
			// The second account repeats the same length and character rules on VY, WY and LY.
			int secondTransitLength=0;
			int secondInstitutionLength=0;
			int secondAccountLength=0;
			string secondAccount="";
			bool secondAccountComplete=false;
			if(!deposit.BF()){
				secondTransitLength=deposit.VY.Length;
				secondAccount+=deposit.VY;
			}
			if(!deposit.XF()){
				secondInstitutionLength=deposit.WY.Length;
				secondAccount+=deposit.WY;
			}
			if(!deposit.ZF()){
				secondAccountLength=deposit.LY.Length;
				secondAccount+=deposit.LY;
			}
			int secondLength=secondTransitLength+secondInstitutionLength+secondAccountLength;
			switch(secondLength){
				case (0):{
					break;
				}
				case (15):{
					break;
				}
				default:{
					messages.Add(BKW.S(SKW.AnnexeD_L44));
					break;
				}
			}
			if(secondAccount.Length==15){
				secondAccountComplete=true;
				for(int i=0;i<secondAccount.ToCharArray().Length;i++){
					char character=secondAccount.ToCharArray()[i];
					if(character<'0'||character>'9'){
						if(character<'a'||character>'f'){
							if(character<'A'||character>'F'){
								messages.Add(BKW.S(SKW.AnnexeD_L44_2));
								break;
							}
						}
					}
				}
			}
			if(deposit.TY()||!deposit.S.StartsWith(JVL.V(1009))&&!deposit.S.StartsWith(JVL.V(3930))){
				messages.Add(BKW.S(SKW.H00D12));
			}
			// specialPostalCode requires a 6-character E that either equals a fixed value or has a
			// fixed string as its second character.
			bool specialPostalCode;
			if(!deposit.NC()){
				if(deposit.E.Length==6){
					if(!deposit.E.Equals(JVL.V(21031))){
						specialPostalCode=deposit.E.Substring(1,1).Equals(JVL.V(208));
					}else {
						specialPostalCode=true;
					}
				}else {
					specialPostalCode=false;
				}
			}else {
				specialPostalCode=false;
			}
			// The address is complete only when all of these hold: a street number in U or a
			// special postal code, a street name in R, a city in Z, a 2-character N and a
			// 6-character E.
			bool addressIncomplete=!((specialPostalCode||!deposit.VC()&&deposit.U.Length>0)&&!deposit.KC()&&deposit.R.Length>0&&!deposit.UC()&&deposit.Z.Length>0&&!deposit.RC()&&deposit.N.Length==2&&!deposit.NC()&&deposit.E.Length==6);
			// SEY checks the postal code only when the address is complete, so an incomplete
			// address reports H00D13A instead.
			if(!addressIncomplete){
				if(!SEY(deposit.E)){
					messages.Add(BKW.S(SKW.A00D16));
				}
			}
			if(deposit.OY()||!deposit.Q.StartsWith(JVL.V(1009))&&!deposit.Q.StartsWith(JVL.V(3930))){
				messages.Add(BKW.S(SKW.H00D13));
			}
			if(addressIncomplete){
				messages.Add(BKW.S(SKW.H00D13A));
			}
			// A complete first account needs a present IY value, and a present IY value needs a
			// complete account. An empty IY, or one equal to the fixed value, counts as absent. A
			// mismatch either way raises the same message.
			if(
				(
				 firstAccountComplete
				 &&
				 (
				  deposit.YF()||deposit.IY.Length==0||deposit.IY.Equals(JVL.V(697))
				 )
				)
				||
				(
				 !firstAccountComplete
				 &&
				 !deposit.YF()
				 &&
				 deposit.IY.Length!=0
				 &&
				 !deposit.IY.Equals(JVL.V(697))
				)
			  ){
				messages.Add(BKW.S(SKW.H0D32A));
			}
			bool hasFirstReference=!deposit.FF()&&deposit.YY.Length!=0;
			// This mirrors the rule above for the first reference and CY. A present reference also
			// rejects a second fixed value, but the absent case does not check it.
			if(
				(
				 hasFirstReference
				 &&
				 (
				  deposit.VF()||deposit.CY.Length==0||deposit.CY.Equals(JVL.V(697))||deposit.CY.Equals(JVL.V(208))
				 )
				)
				||
				(
				 !hasFirstReference
				 &&
				 !deposit.VF()
				 &&
				 deposit.CY.Length!=0
				 &&
				 !deposit.CY.Equals(JVL.V(697))
				)
			  ){
				messages.Add(BKW.S(SKW.H0D35A));
			}
			if(
				(
				 secondAccountComplete
				 &&
				 (
				  deposit.DF()||deposit.PY.Length==0||deposit.PY.Equals(JVL.V(697))
				 )
				)
				||
				(
				 !secondAccountComplete
				 &&
				 !deposit.DF()
				 &&
				 deposit.PY.Length!=0
				 &&
				 !deposit.PY.Equals(JVL.V(697))
				)
			  ){
				messages.Add(BKW.S(SKW.H00D44));
			}
			bool hasSecondReference=!deposit.MF()&&deposit.KY.Length!=0;
			if(
				(
				 hasSecondReference
				 &&
				 (
				   deposit.HF()||deposit.SY.Length==0||deposit.SY.Equals(JVL.V(697))||deposit.SY.Equals(JVL.V(208))
				 )
				)
				||
				(
				 !hasSecondReference
				 &&
				 !deposit.HF()
				 &&
				 deposit.SY.Length!=0
				 &&
				 !deposit.SY.Equals(JVL.V(697))
				)
			  ){
				messages.Add(BKW.S(SKW.H00D50));
			}
			// When PF() is false and FY starts with the prefix, the two accounts must differ. The
			// next rule adds a message when identical accounts lack that FY setting. For example,
			// equal accounts with no prefix on FY give H0D40B.
			if(
				firstAccountComplete
				&&
				secondAccountComplete
				&&
				!deposit.PF()
				&&
				deposit.FY.StartsWith(JVL.V(1009))
				&&
				!secondAccount.Equals(firstAccount)
			  ){
				messages.Add(BKW.S(SKW.H0D40A));
			}
			if(
				firstAccountComplete
				&&
				secondAccountComplete
				&&
				secondAccount.Equals(firstAccount)
				&&
				(
				 deposit.PF()||!deposit.FY.StartsWith(JVL.V(1009))
				)
			  ){
				messages.Add(BKW.S(SKW.H0D40B));
			}
			// The same pairing applies to IY and PY, to YY and KY, and to CY and SY below.
			if(
				!deposit.YF()
				&&
				deposit.IY.Length>0
				&&
				!deposit.DF()
				&&
				deposit.PY.Length>0
				&&
				!deposit.PF()
				&&
				deposit.FY.StartsWith(JVL.V(1009))
			  ){
				if(!deposit.IY.Equals(deposit.PY)){
					messages.Add(BKW.S(SKW.H0D40C));
				}
			}
			if(
				!deposit.YF()
				&&
				deposit.IY.Length>0
				&&
				!deposit.DF()
				&&
				deposit.PY.Length>0
				&&
				deposit.IY.Equals(deposit.PY)
				&&
				(
				 deposit.PF()||!deposit.FY.StartsWith(JVL.V(1009))
				)
			  ){
				messages.Add(BKW.S(SKW.H0D40D));
			}
			if(
				hasFirstReference
				&&
				hasSecondReference
				&&
				!deposit.PF()
				&&
				deposit.FY.StartsWith(JVL.V(1009))
				&&
				!deposit.YY.Equals(deposit.KY)
			  ){
				messages.Add(BKW.S(SKW.H0D40E));
			}
			if(
				hasFirstReference
				&&
				hasSecondReference
				&&
				deposit.YY.Equals(deposit.KY)
				&&
				(
				 deposit.PF()||!deposit.FY.StartsWith(JVL.V(1009))
				)
			  ){
				messages.Add(BKW.S(SKW.H0D40F));
			}
			if(
				!deposit.VF()
				&&
				deposit.CY.Length>0
				&&
				!deposit.HF()
				&&
				deposit.SY.Length>0
				&&
				!deposit.PF()
				&&
				deposit.FY.StartsWith(JVL.V(1009))
			  ){
				if(!deposit.CY.Equals(deposit.SY)){
					messages.Add(BKW.S(SKW.H0D40G));
				}
			}
			if(
				!deposit.VF()
				&&
				deposit.CY.Length>0
				&&
				!deposit.HF()
				&&
				deposit.SY.Length>0
				&&
				deposit.CY.Equals(deposit.SY)
				&&
				(
				 deposit.PF()||!deposit.FY.StartsWith(JVL.V(1009))
				)
			  ){
				messages.Add(BKW.S(SKW.H0D40H));
			}
			// An account and a reference together on the same side add a message.
			if(firstAccountComplete&&hasFirstReference){
				messages.Add(BKW.S(SKW.H0D32B));
			}
			if(secondAccountComplete&&hasSecondReference){
				messages.Add(BKW.S(SKW.H0D44A));
			}
			// A street number is required only when E is a valid 6-character code that is not
			// special. These are the same conditions under which specialPostalCode is false.
			if(
				!deposit.NC()
				&&
				deposit.E.Length==6
				&&
				!deposit.E.Equals(JVL.V(21031))
				&&
				!deposit.E.Substring(1,1).Equals(JVL.V(208))
				&&
				(
				 deposit.VC()||deposit.U.Length==0
				)
			  ){
				messages.Add(BKW.S(SKW.AnnexeD_Line14_2Missing));
			}
			// QEY validates the street number. The message is built with two extra fixed strings.
			if(
				!deposit.VC()
				&&
				deposit.U.Length>0
				&&
				!QEY(deposit.U)
			  ){
				messages.Add(BKW.B(SKW.InvalidStreetNumb,JVL.V(21044),JVL.V(21061)));
			}
			if(
				!deposit.KC()
				&&
				deposit.R.Length>0
				&&
				!ANY(deposit.R)
			  ){
				messages.Add(BKW.S(SKW.InvalidStreetName));
			}
			if(
				!deposit.UC()
				&&
				deposit.Z.Length>0
				&&
				!ANY(deposit.Z)
			  ){
				messages.Add(BKW.S(SKW.InvalidCityName));
			}
		}
		private bool ANY(string text) {
			System.Text.RegularExpressions.Regex pattern=new System.Text.RegularExpressions.Regex(JVL.V(21066),System.Text.RegularExpressions.RegexOptions.CultureInvariant);
			// The text is accepted when its trimmed form does not match the pattern. A new Regex
			// is built on each call. Callers check Length first, so they never pass empty text.
			return !pattern.IsMatch(text.Trim());
		}
		private void VNY() {
			ZenleRex.TaxEngine2019.TaxQCDataRep.JZW deposit=(object)BK.TP_SD.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.JZW;
			// The identity fields are always copied from IY here, unlike OZY, which copies them
			// only under its conditions.
			deposit.W=IY.W;
			deposit.L=IY.V;
			deposit.P=IY.VY;
			deposit.K=IY.A;
			if(!deposit.YF()){
				// IY, CY, PY and SY are blanked when they equal either of two fixed values,
				// matching what FNY treats as absent.
				if(deposit.IY.Equals(JVL.V(208))||deposit.IY.Equals(JVL.V(697))){
					deposit.IY="";
				}
			}
			if(!deposit.VF()){
				if(deposit.CY.Equals(JVL.V(208))||deposit.CY.Equals(JVL.V(697))){
					deposit.CY="";
				}
			}
			if(!deposit.DF()){
				if(deposit.PY.Equals(JVL.V(208))||deposit.PY.Equals(JVL.V(697))){
					deposit.PY="";
				}
			}
			if(!deposit.HF()){
				if(deposit.SY.Equals(JVL.V(208))||deposit.SY.Equals(JVL.V(697))){
					deposit.SY="";
				}
			}
			// D is rebuilt from the M, T and O parts in the same order FNY joins them.
			deposit.D="";
			if(!deposit.JC()){
				if(deposit.M.Length>0){
					deposit.D+=deposit.M;
				}
			}
			if(!deposit.TC()){
				if(deposit.T.Length>0){
					deposit.D+=deposit.T;
				}
			}
			if(!deposit.OC()){
				if(deposit.O.Length>0){
					deposit.D+=deposit.O;
				}
			}
			deposit.AY="";
			// When UEY is false, the second-account and second-reference fields are blanked.
			// Otherwise AY joins VY, WY and LY.
			if(!UEY){
				if(!deposit.BF()){
					if(deposit.VY.Length>0){
						deposit.VY="";
					}
				}
				if(!deposit.XF()){
					if(deposit.WY.Length>0){
						deposit.WY="";
					}
				}
				if(!deposit.ZF()){
					if(deposit.LY.Length>0){
						deposit.LY="";
					}
				}
				if(!deposit.PF()){
					if(deposit.FY.Length>0){
						deposit.FY="";
					}
				}
				if(!deposit.DF()){
					if(deposit.PY.Length>0){
						deposit.PY="";
					}
				}
				if(!deposit.HF()){
					if(deposit.SY.Length>0){
						deposit.SY="";
					}
				}
				if(!deposit.MF()){
					if(deposit.KY.Length>0){
						deposit.KY="";
					}
				}
			}else {
				if(!deposit.BF()){
					if(deposit.VY.Length>0){
						deposit.AY+=deposit.VY;
					}
				}
				if(!deposit.XF()){
					if(deposit.WY.Length>0){
						deposit.AY+=deposit.WY;
					}
				}
				if(!deposit.ZF()){
					if(deposit.LY.Length>0){
						deposit.AY+=deposit.LY;
					}
				}
			}
			if(!deposit.OY()){
				if(OVY(deposit.Q)){
					// Address fields are copied only when OY() is false and OVY(Q) holds. Fields
					// whose source test is true are blanked.
					MIY("");
					deposit.B=!IY.YA()?IY.U:"";
					if(!IY.OF()){
						// The street number keeps at most its first 6 characters. For example,
						// "1234567" becomes "123456".
						if(IY.B.Length>6){
							deposit.U=IY.B.Substring(0,6);
						}else {
							deposit.U=IY.B;
						}
					}else {
						deposit.U="";
					}
					deposit.R=!RK.GQ()?RK.Q:"";
					deposit.Z=!IY.DA()?IY.O:"";
					deposit.N=!IY.TA()?IY.IY:"";
					deposit.E=!IY.OA()?IY.YY:"";
				}
			}
			// Upper-casing runs after the copy, so copied values are also upper-cased before FNY's
			// length and equality checks read them.
			if(!deposit.RC()){
				if(deposit.N.Length>0){
					deposit.N=deposit.N.ToUpper();
				}
			}
			if(!deposit.NC()){
				if(deposit.E.Length>0){
					deposit.E=deposit.E.ToUpper();
				}
			}
		}
		public bool WNY {
			get {
				// CNY returns early when this result is true.
				return RAY(RK.EA);
			}
		}
	}
}
