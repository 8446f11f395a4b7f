/*
 * Builds the warning lists for this return and copies slip data from the input tables into the
 * form's slip tables. The warnings build in layers: PH makes a new collection on each read, and FH
 * adds four slip-pairing checks to it. CH adds slip checks to base.CH, and WH adds WEY's output to
 * CH. GEY resets two counters and runs FKY, then the slip-copy methods in a fixed order, then FDY.
 * Each copy method returns at once when Z.WA is set. Most of them first zero the mapped target
 * rows and then write values, some scaled, from the matching source rows. Many other overrides
 * return fixed constants.
 */
using System;
using System.Collections.Specialized;
using System.Data;

using ZenleRex.TaxEngine2019;

namespace A {
	public partial class FYA:WFL {

		/// <summary>
		/// Checks the QC Returns for warnings
		/// </summary>
		public  override StringCollection PH {
			get {
				// A new collection is made on every read, so FH can add to what it gets back
				// without changing later reads of PH.
				StringCollection warnings = new StringCollection();
				if(this.TK.D < this.TK.M){
					warnings.Add(BKW.S(SKW.QC_MINIMUM_TAX));
				}
				if(this.MK.YC>  0.00){
					warnings.Add(BKW.S(SKW.TP_B_PartD));
					
				}
				// This check and the next one mirror each other: each warns when one side has an
				// amount above 1 and both fields on the other side pass NAY.
				if (this.YY.R >1 || (this.E.B>1 && this.VAY() >=65)) {
					if(NAY(this.RK.HA)){
						if(NAY(this.RK.GC)){
							warnings.Add(BKW.S(SKW.T1032NoSQ));
						}
					}
				}
				if (this.RK.HA >1 || this.RK.GC >1) {
					if(NAY(this.YY.R)){
						if(NAY(this.E.B)){
							warnings.Add(BKW.S(SKW.SQNoT1032));
						}
					}
				}
				if (this.VAY() >=65) {
					if (this.RK.KV + this.RK.AY <= 50) {
						warnings.Add(BKW.S(SKW.TP_1029_TM));
					}
				}
				// Any of the three slip amounts being present makes RK.QK required; only an exact
				// zero triggers the warning.
				if (SVY(this.Z.PA.T4, JVL.V(13092)) > 1.00 || SVY(this.Z.PA.UserT4A, JVL.V(13105)) > 1.00 || RAY(SVY(this.Z.PA.RL1, JVL.V(24526)))){
					if(this.RK.QK == 0){
						warnings.Add(BKW.S(SKW.TP_K_Line14Required));
					}
				}
				if (SVY(this.Z.PA.T4, JVL.V(13428))>1.00){
					if(this.RK.FIY() || this.RK.DL.Length == 0){
						warnings.Add(BKW.S(SKW.Line397_1UnionName));
					}
				}
				
				if(RAY(BAY(this.Z.PA.UserT1Line104, JVL.V(4641)))){
					if(NAY(this.RK.KC)){
						warnings.Add(BKW.S(SKW.Line104_TPD_Line107));
					}
				}
				
				// Sums one column over the slip rows, leaving out any row whose column read
				// through PVY equals the value QH returns. The inner catch skips a row that fails
				// to convert. If the cast gives null, the amount is added before slip.ZY throws,
				// so the row still counts toward the sum. The T4L55NoQC warning is added once per
				// qualifying row, so it can appear more than once. For example, rows of 100, 50
				// (excluded) and null give amount 100.
				if(NAY(this.RK.DK)){
					double amount = 0.0;
					DataTable slips = this.Z.BA(JVL.V(1223));
					if(slips != null){
						try{
							for(int row = 0; row < slips.Rows.Count; row++){
								try{
									TaxDataRep.WOV slip = slips.Rows[row] as TaxDataRep.WOV;
									bool excluded = PVY(slips.Rows[row][JVL.V(5463)].ToString()).Equals(JVL.V(1256));
									if(!slips.Rows[row].IsNull(slips.Columns[JVL.V(7629)]) && !excluded){
										amount += Convert.ToDouble(slips.Rows[row][JVL.V(7629)]);
									}
									if(!excluded && RAY(slip.ZY)){
										warnings.Add(BKW.S(SKW.T4L55NoQC));
									}
								}catch(Exception){
								}
							}
						}catch(Exception){
						}
					}
					if(RAY(amount)){
						warnings.Add(BKW.S(SKW.TP_D_Line454));
					}
				}
				
				double ppc = SVY(this.BK.RL5, JVL.V(14698));
				double E_D  = SVY(this.Z.PA.UserT5007, JVL.V(5463));
				// Warns when either side is non-zero and the RL5 total does not match the T5007
				// input under EAY.
				if (RAY(ppc) || RAY(E_D)){
					if (!EAY(ppc, E_D)){
						warnings.Add(BKW.S(SKW.T5007_RL5));
					}
				}

				
				if (RAY(this.RK.NC)){
					if( RAY(BAY(JVL.V(21846), JVL.V(5522)))){
						warnings.Add(BKW.S(SKW.ANN_Q_RL2));
					}
				}
				
				if (RAY(SVY(this.BK.RL10,JVL.V(23060))+SVY(this.BK.RL10,JVL.V(24001)))){
					if(NAY(this.E.Q)){
						warnings.Add(BKW.S(SKW.QC_RRSP_WRN));
					}
				}
				// && binds tighter than ||, so this reads as: the fee sum is present and the total
				// is absent, or the total is present and the fee sum is absent. Only a one-sided
				// entry warns.
				if (RAY(SVY(this.BK.RL10,JVL.V(23060))+SVY(this.BK.RL10,JVL.V(24001)))&&
				    NAY(SVY(this.BK.RL10,JVL.V(14687)))||
				    RAY(SVY(this.BK.RL10,JVL.V(14687)))&&
				    NAY(SVY(this.BK.RL10,JVL.V(23060))+SVY(this.BK.RL10,JVL.V(24001)))){
					warnings.Add(BKW.S(SKW.RL10_WRN));
				}
				
				if (RAY(SVY(this.BK.RL10,JVL.V(23060))+SVY(this.BK.RL10,JVL.V(24001)))){
					if(NAY(this.M.YY)){
						warnings.Add(BKW.S(SKW.RL10_L413));
					}
				}
				
				// The two ANN_D warnings depend on OZY: without it, PEY must be set and Z.GC
				// clear; with it, only a clear KEY matters.
				if(!OZY)
				{
					if(PEY && !Z.GC)
					{
						warnings.Add(BKW.S(SKW.ANN_D_WRN));
					}
				}
				
				if(OZY && !KEY)
				{
					warnings.Add(BKW.S(SKW.ANN_D_WRN2));
				}
				
				
				if(NAY(this.RK.WW))
				{
					if (RAY(SVY(this.Z.PA.RL1, JVL.V(24537))))
					{
						warnings.Add(BKW.S(SKW.L293_RL1_WARNING));
					}
				}

				// The address warning fires when OF() is true or the street number field is empty.
				if (this.IY.OF() || this.IY.B.Length == 0 )
				{
					warnings.Add(BKW.S(SKW.ADDRESS_STNUMB_WARNING));;
				}

				if(NAY(this.RK.TA))
				{
					if(RAY(this.RK.DA))
					{
						warnings.Add(BKW.S(SKW.TP_D_L241_WARNING));					
					}
				}
				if(this.VAY() >=70)
				{
					if(NAY(this.MK.CC) && NAY(this.MK.WC))
					{
						warnings.Add(BKW.S(SKW.TP_B_LINE60));					
					}
				}
				
				// Only whether each side is zero is compared, not the amounts. For example, 500
				// against 0 warns, but 500 against 300 does not.
				double RL16L41 = this.Z.KW(JVL.V(4310), JVL.V(6346));
				double EmpSuppl = this.Z.KW(JVL.V(23911), JVL.V(24550)) + this.Z.KW(JVL.V(23911), JVL.V(24563)) + this.Z.KW(JVL.V(23911), JVL.V(24576));
				
				if((RAY(RL16L41) && NAY(EmpSuppl)) || (NAY(RL16L41) && RAY(EmpSuppl)))
				{
					warnings.Add(BKW.S(SKW.RL16DataMismatch2));
				}
				
				
				return warnings;
			}
		}

		/// <summary>
		/// Returns false unless CVY accepts the value. The first character must then match one of
		/// three values, and the third and fifth characters must avoid six excluded values. ToUpper
		/// is applied to the characters read from the value only. Substring throws on values
		/// shorter than five characters, and only values that pass CVY reach it.
		/// </summary>
		private static bool SEY(String value) {
			if(!YYA.CVY(value)) {
				return false;
			}
			String[] excludedLetters = {JVL.V(20418), JVL.V(466), JVL.V(24589), JVL.V(21621), JVL.V(24592), JVL.V(24595)};
			String first = value.Substring(0,1).ToUpper();
			String third = value.Substring(2,1).ToUpper();
			String fifth = value.Substring(4,1).ToUpper();
			if(!(first.Equals(JVL.V(416)) || first.Equals(JVL.V(24598)) || first.Equals(JVL.V(24601)))) {
				return false;
			}
			foreach(String letter in excludedLetters) {
				if(third.Equals(letter) || fifth.Equals(letter)) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns a new, empty list with initial capacity five; nothing is ever added to it.
		/// </summary>
		public System.Collections.ArrayList BEY() {
			System.Collections.ArrayList P = new System.Collections.ArrayList(5);
			return P;
		}
		
		/// <summary>
		/// True as soon as any character is a digit; an empty string gives false.
		/// </summary>
		private static bool QEY(String T) {
			foreach(char c in T.ToCharArray()) {
				if(Char.IsDigit(c)) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// NEY reads this to set RK.L. HV() forces false. Two UY values give true, and a third
		/// value defers to OVY; any other value gives false.
		/// </summary>
		public bool UEY {
			get {
				if(this.IY.HV()) {
					return false;
				}
				if(this.IY.UY.Equals(JVL.V(489)) || this.IY.UY.Equals(JVL.V(492))) {
					return true;
				}
				if(this.IY.UY.Equals(JVL.V(495))) {
					return OVY(JVL.V(7123), JVL.V(498));
				}
				return false;
			}
		}

		/// <summary>
		/// When GL() is false, the result depends only on XC being empty.
		/// </summary>
		public bool XEY {
			get {
				if(!this.IY.GL()) {
					return this.IY.XC.Length == 0;
				}
				return true;
			}
		}
		/// <summary>
		/// UK is bound once while Z.OC is set; a failed cast leaves XK unchanged. Z.HA is forced
		/// true only around the MK.FY write. The finally block restores its earlier value even if
		/// the write throws. When Z.OC is clear, only XK is reset and UK is kept.
		/// </summary>
		private void REY() {
			if(this.Z.OC && (this.UK == null)) {
				
				this.UK = this.Z.YF.VC as TaxQCDataRep;
				if(this.UK == null) {
					return;
				}
				
				this.ZK = this.UK.TP_D.Rows[N] as TaxQCDataRep.ERW;
				this.XK = true;
					
				if (! this.OVY(this.MK, JVL.V(20607))){
					if (! this.OVY(this.UK.TP_B, JVL.V(20607))){
						bool blockingStable = this.Z.HA;
						this.Z.HA = true;
						try{
							this.MK.FY = JVL.V(1009);
						}
						finally {
							this.Z.HA = blockingStable;
						}
					}
				}
				
				
			}else if(!this.Z.OC) {
				this.XK = false;
			}
		}

		protected override void BO()
		{
			E.LY = SVY(Z.PA.Alimony, JVL.V(4973));
			E.YY = SVY(Z.PA.Alimony, JVL.V(5182));
			RK.WA = XAY(Z.PA.Alimony, JVL.V(22067), 0);
		}

		/// <summary>
		/// The base runs first, then NEY always runs. VNY and EXY run only when value is non-empty.
		/// </summary>
		protected override void MIY(String value)
		{
			base.MIY( value );
			
			this.NEY();

			if(value != null && value.Length != 0) {
				this.VNY();
				this.EXY();
			}
		}

		public  override String QH
		{
			get {
				return JVL.V(1256);
			}
		}

		private String ZEY {
			get {
				return YAL.RY;
			}
		}

		protected override double ZO() {
			return 0.0;
			
		}
		
		/// <summary>
		/// Adds a banded amount to the base result. NK.WA is compared with LQ, then WQ, then VQ,
		/// and the first threshold it exceeds picks BQ, QQ or SQ; otherwise KQ is used. The chosen
		/// rate is scaled by 100. For example, if NK.WA exceeds WQ but not LQ, the result is the
		/// base plus QQ*100.
		/// </summary>
		protected  override  double YO(double amount)
		{
			double CA = base.YO(amount);
			double VA =0;
			
			double x;
			
			if( NK.WA > LQ){
				VA =  BQ*100.0;
			} else if(NK.WA > WQ){
				VA = (QQ*100.0);
			} else if( NK.WA > VQ){
				VA =  SQ*100.0;
			} else {
				VA =	KQ*100.0;	
			}
			
			x = (VA + CA);
			return x;
		}

		/// <summary>
		/// Fills RK fields from IY. RK.P is set only for the two recognized BY values and is
		/// otherwise left unchanged.
		/// </summary>
		private void NEY() {
			if(!this.IY.MV()) {
				if(this.IY.BY.Equals(JVL.V(654))) {
					this.RK.P = JVL.V(492);
				}else if(this.IY.BY.Equals(JVL.V(3886))) {
					this.RK.P = JVL.V(489);
				}
			}

			if(!this.IY.PW() && !this.IY.SW()) {
				this.RK.FY  =  this.IY.EY + JVL.V(362) + this.IY.GY;
			}

			if(this.UEY) {
				this.RK.L = JVL.V(492);
			}else {
				this.RK.L = JVL.V(489);
			}
			
			this.RK.W = this.ZEY;
			this.RK.V = JVL.V(24604);
			// RK.V keeps the default set just above unless YAL.XY is one of three cases. The FAL.C
			// case also writes row 0 of BK.MR69, which therefore needs at least one row.
			switch(YAL.XY) {
				case FAL.C:
					( BK.MR69.Rows[0] as TaxQCDataRep.UXW).V = JVL.V(24623);
					this.RK.V = JVL.V(24668);
					break;
				case FAL.L:
					this.RK.V = JVL.V(24687);
					break;
				case FAL.W:
					this.RK.V = JVL.V(24706);
					break;
			}

			// A code from UAY is kept, prefixed with XAL.V, only when it is exactly four
			// characters long; otherwise the field is cleared.
			if(!this.IY.RL()) {
				String HI = this.UAY(this.IY, JVL.V(3017));
				if(HI.Length == 4) {
					this.RK.Z = XAL.V + HI;
				}else {
					this.RK.Z = "";
				}
			}
			if(!this.IY.GL()) {
				String FJ = this.UAY(this.IY, JVL.V(8105));
				if(FJ.Length == 4) {
					this.RK.N = XAL.V + FJ;
				}else {
					this.RK.N = "";
				}
			}
		}

		/// <summary>
		/// The order matters: counters are reset before FKY, and FDY runs only after every slip
		/// table has been refilled.
		/// </summary>
		private void GEY() {
			T.P = 0;
			T.XY = 0;
			
			this.FKY();
			
			this.RIY();
			this.ZIY();
			this.XIY();
			this.GIY();
			this.NIY();
			this.EIY();
			this.DIY();
			this.JIY();
			FDY();
		}

		public override void KO()
		{
		}

		public  override double SO
		{ get{
				return -1;
			}
			set {
			}
		}

		/// <summary>
		/// Together with the overrides that follow, this pins base-class amounts to constants.
		/// Among HIY through QIY and MH, only CIY returns 1.0 rather than 0.0.
		/// </summary>
		protected override double HIY {
			get {
				return 0.0;
			}
		}
		
		protected override double YIY {
			get {
				return 0.0;
			}
		}
		
		protected override double CIY {
			get {
				return 1.0;
			}
		}
		
		protected override double FIY {
			set {
			}
		}
		
		protected override double AIY {
			get {
				return 0.0;
			}
		}
		
		protected override double VIY {
			get {
				return 0.0;
			}
		}
		
		protected override double WIY {
			get {
				return 0.0;
			}
		}
		
		protected override double LIY {
			get {
				return 0.0;
			}
		}
		
		protected override double PIY {
			get {
				return 0.0;
			}
		}
		
		protected override double KIY {
			get {
				return 0.0;
			}
		}
		
		protected override double SIY {
			get {
				return 0.0;
			}
		}
		
		protected override double QIY {
			get {
				return 0.0;
			}
		}
		
		protected override double MH {
			get {
				return 0.0;
			}
		}
		
		protected override double GO {
			get {
				return 33;
			}
		}
		
		protected override String SH {
			get {
				return JVL.V(24725);
			}
		}

		protected override double OIY() {
			return 0.0;
		}

		protected override double IYY() {
			return 0.0;
		}

		protected override double YYY() {
			return 0.0;
		}

		protected override double CYY() {
			return 0.0;
		}
		
		protected override double FYY() {
			return 0.0;
		}
		
		protected override double AYY {
			get {
				return 0.0;
			}
		}

		/// <summary>
		/// Each of the four checks warns when exactly one side, the input slip or the matching RL3
		/// line, is non-zero. In the last two, &amp;&amp; binds tighter than ||, giving the same
		/// one-sided test. For example, an input amount with an empty fee line warns.
		/// </summary>
		protected  override StringCollection FH{
			get{
				StringCollection warnings = PH;
				
				bool inputT4  = RAY(SVY(this.Z.PA.T5, JVL.V(3665)));
				bool inputT4A = RAY(SVY(this.Z.PA.T5, JVL.V(4230)));
				bool lineT4UnionTotal  = RAY(SVY(this.BK.RL3, JVL.V(14687)));
				bool lineT4UnionFEE    = RAY(SVY(this.BK.RL3, JVL.V(23060)));
				bool lineT4UnionD1     = RAY(SVY(this.BK.RL3, JVL.V(24001)));
				bool lineT4UnionName   = RAY(SVY(this.BK.RL3, JVL.V(14698)));


				if ( (inputT4 && (!lineT4UnionFEE)) || ((!inputT4) && (lineT4UnionFEE)) ) {
					warnings.Add(BKW.B(SKW.QC_T5_RL3_MISSMATCH, JVL.V(5481), JVL.V(20375)));
				}
				if ( (inputT4A && (!lineT4UnionD1)) || ((!inputT4A) && (lineT4UnionD1)) ) {
					warnings.Add(BKW.B(SKW.QC_T5_RL3_MISSMATCH, JVL.V(357), JVL.V(20380)));
				}
				if ( (inputT4 || inputT4A) && (!lineT4UnionTotal ) || ((!inputT4)&&(!inputT4A)) && lineT4UnionTotal) {
					warnings.Add(BKW.B(SKW.QC_T5_RL3_MISSMATCH, JVL.V(24752), JVL.V(1575)));
				}
				if ( (inputT4||inputT4A) &&(!lineT4UnionName) || ((!inputT4)&&(!inputT4A)) && lineT4UnionName ) {
					warnings.Add(BKW.B(SKW.QC_T5_RL3_MISSMATCH, JVL.V(24752), JVL.V(20415)));
				}
				
				return warnings;
			}
		}
		
		
		
		protected override StringCollection CH{
			get{
				// Adds slip checks to the base collection.
				StringCollection warnings = base.CH;
			    if (RAY(D.NA))
				{
					if( NAY(BAY(JVL.V(6811), JVL.V(1588)))){
						warnings.Add(BKW.S(SKW.QC_PPIP_375_380));
					}
				}


				//SLIP Warnings
				if (BAY(JVL.V(6811), JVL.V(1578)) > this.YY.L + this.YY.Q) {
					warnings.Add(BKW.S(SKW.S10_LINE377));
				}

				if (RAY(BAY(JVL.V(6811), JVL.V(24763)))) {
					if(NAY(this.YY.L)){
						if(NAY(SVY(this.Z.PA.T4, JVL.V(13829)))){
							warnings.Add(BKW.S(SKW.S10_LINE380_101));
						}
					}
				}
				
				if (BAY(JVL.V(6811), JVL.V(24763)) > 2000.00) {
					if(NAY(D.NA)){
						warnings.Add(BKW.S(SKW.S10_LINE380_375));
					}
				}
				
				// If any of the five YY amounts is non-zero, the warning needs a zero box and the
				// second total to be at least 2000. Otherwise, the other warning is chosen when
				// ZAY holds for the box.
				if(RAY(this.YY.ZY) || RAY(this.YY.JY) || RAY(this.YY.TY) || RAY(this.YY.OY) || RAY(this.YY.VC)){
					if(NAY(BAY(JVL.V(6811), JVL.V(6820)))){
						if(BAY(JVL.V(14525), JVL.V(14488)) >= 2000.00){
							warnings.Add(BKW.S(SKW.S10_LINE379));
						}
					}	
				}else{
					if(ZAY(BAY(JVL.V(6811), JVL.V(6820)))){
						warnings.Add(BKW.S(SKW.S10_LINE379_2));
					}
				}			
				return warnings;
			}
		}

		protected override StringCollection WH
		{
			get {
				// If WEY throws, its message is added as a warning. Everything collected before
				// the failure, including what WEY added, is still returned.
				StringCollection warnings = CH;
				try{
					this.WEY(warnings);
				}catch(Exception ex){
					warnings.Add(JVL.V(24772) + ex.Message);
				}
				return warnings;
			}
		}
		
		
		public override void PO(bool value) {
		}
		
		/// <summary>
		/// Each read overwrites NK.V, NK.W and NK.L and returns their difference. For example, 1000
		/// minus 300 stores and returns 700.
		/// </summary>
		private double EEY {
			
			get{ NK.V = SVY(BK.RL22, JVL.V(5238));
				NK.W = SVY(Z.PA.RL1, JVL.V(24805));
				NK.L = NK.V - NK.W;
				return NK.L;
				}
			
		}

		protected override double HO {
			get {
				// MT runs on the row before the zero test. The result is T.M when that amount is
				// zero, otherwise EVY of M.U at 0.165.
				this.Z.EW(JVL.V(4894), 0).MT();
				if( NAY(this.BAY(JVL.V(4894), JVL.V(5893))) ) {
					return this.T.M;
				}else {
					return EVY(this.M.U, 0.165);
				}
			}
		}
		
		
		/// <summary>
		/// The first pass zeroes only cells that already hold a value, so null cells stay null. The
		/// second pass copies the two columns from each mapped source row by table name, skipping
		/// null values.
		/// </summary>
		protected override void RIY() {
			if(this.Z.WA) {
				return;
			}
			DataTable source = this.Z.BA(JVL.V(4712));
			DataTable target = this.BK.RL6;
			
			for(int row = 0; row < target.Rows.Count; row++) {
				if(this.Z.CW(this.Z.PA.UserT4E, row) != -1) {
					if(!target.Rows[row].IsNull(target.Columns[JVL.V(5238)])) {
						target.Rows[row][JVL.V(5238)] = 0.0;
					}
				}
			}

			for(int row = 0; row < source.Rows.Count; row++) {
				int index = this.Z.CW(this.Z.PA.UserT4E, row);
				if(index == -1) {
					continue;
				}
				Object value = this.Z.YW(JVL.V(4712), JVL.V(4740), index);
				if(value != null) {
					this.Z.AV(JVL.V(24816), JVL.V(5238), row, value);
				}
				value = this.Z.YW(JVL.V(4712), JVL.V(1719), index);
				if(value != null) {
					this.Z.AV(JVL.V(24816), JVL.V(1719), row, value);
				}
			}
		}

		/// <summary>
		/// Rows flagged by OVY on this column are skipped in both passes, so they keep their
		/// values. In the second pass, a source row past the end of the target skips the flag test
		/// and is still written.
		/// </summary>
		protected override void ZIY() {
			if(this.Z.WA) {
				return;
			}
			DataTable source = this.Z.BA(JVL.V(5590));
			DataTable target = this.BK.RL25;
			for(int row = 0; row < target.Rows.Count; row++) {
				if(this.Z.CW(this.Z.PA.UserT4PS, row) != -1) {
					if(row < target.Rows.Count) {
						if(this.OVY(target.Rows[row], JVL.V(4779))) {
							continue;
						}
					}
					
					string[] columns = {JVL.V(14687), JVL.V(15888), JVL.V(24823), JVL.V(5227), JVL.V(15932)};
	
					foreach(string column in columns) {
						if(row < target.Rows.Count) {
							if(!target.Rows[row].IsNull(target.Columns[column])) {
								target.Rows[row][column] = 0.0;
							}
						}
					}
				}
			}

			for(int row = 0; row < source.Rows.Count; row++) {
				int index = this.Z.CW(this.Z.PA.UserT4PS, row);

				if(index != -1) {
					if(row < target.Rows.Count && this.OVY(target.Rows[row], JVL.V(4779))) {
						continue;
					}
					Object value = this.Z.YW(JVL.V(5590), JVL.V(3678), index);
					if(value != null) {
						this.Z.AV(JVL.V(24836), JVL.V(14687), row, value);
					}
					value = this.Z.YW(JVL.V(5590), JVL.V(13654), index);
					if(value != null) {
						this.Z.AV(JVL.V(24836), JVL.V(15888), row, value);
					}
					value = this.Z.YW(JVL.V(5590), JVL.V(3739), index);
					if(value != null) {
						this.Z.AV(JVL.V(24836), JVL.V(24823), row, value);
					}
					value = this.Z.YW(JVL.V(5590), JVL.V(4740), index);
					if(value != null) {
						this.Z.AV(JVL.V(24836), JVL.V(5227), row, value);
					}
					value = this.Z.YW(JVL.V(5590), JVL.V(3752), index);
					if(value != null) {
						this.Z.AV(JVL.V(24836), JVL.V(15932), row, value);
					}
					value = this.Z.YW(JVL.V(5590), JVL.V(1719), index);
					if(value != null) {
						this.Z.AV(JVL.V(24836), JVL.V(1719), row, value);
					}
					
				}
			}
			
		}

		/// <summary>
		/// Unlike the earlier methods, rows are addressed by the CW index, and clearing goes
		/// through Z.AV, which writes 0.0 even into null cells.
		/// </summary>
		protected override void NIY() {
			if(this.Z.WA) {
				return;
			}
			DataTable source = this.Z.BA(JVL.V(3550));
			DataTable target = this.BK.RL3;
			for(int row = 0; row < target.Rows.Count; row++) {
				int index = this.Z.CW(target, row);
				if(!this.OVY(this.Z.OV(target, JVL.V(4779), index))) {
					string[] columns = { JVL.V(15888), JVL.V(1315), JVL.V(5227), JVL.V(15899), JVL.V(1289), JVL.V(15932), JVL.V(24526)};
					foreach(string column in columns) {
						this.Z.AV(target, column, index, 0.0);
					}
				}
			}

			for(int row = 0; row < source.Rows.Count; row++) {
				int index = this.Z.CW(this.Z.PA.T5, row);
				if(index != -1) {
					if(!this.OVY(this.Z.OV(target, JVL.V(4779), index))) {
						// Need to divide by 100
						double factor = this.Z.JV(JVL.V(3550), JVL.V(5607), index) / 100.0;
						// The percent is clamped so that a negative value gives 0, and zero or
						// anything above 1 gives 1. A multiplier of 0 or less becomes 1. For
						// example, 50 percent with multiplier 2 gives a factor of 1.0, and a zero
						// percent is taken as full.
						if(factor < 0.0) {
							factor = 0.0;
						}else if(EAY(factor, 0.0) || factor > 1.0) {
							factor = 1.0;
						}
						double multiplier = this.Z.JV(JVL.V(3550), JVL.V(14757), index);
						if(multiplier <= 0.0) {
							multiplier = 1.0;
						}
						factor *= multiplier;
						double amount = this.Z.JV(JVL.V(3550), JVL.V(4936), index) * factor + this.Z.JV(JVL.V(3550), JVL.V(14091), index) * factor + this.Z.JV(JVL.V(3550), JVL.V(14108), index) * factor;
						this.Z.AV(JVL.V(22653), JVL.V(15888), index, amount);
						amount = this.Z.JV(JVL.V(3550), JVL.V(4753), index) * factor;
						this.Z.AV(JVL.V(22653), JVL.V(1315), index, amount);
						amount = this.Z.JV(JVL.V(3550), JVL.V(4686), index) * factor;
						this.Z.AV(JVL.V(22653), JVL.V(5227), index, amount);
						amount = this.Z.JV(JVL.V(3550), JVL.V(3713), index) * factor;
						this.Z.AV(JVL.V(22653), JVL.V(15899), index, amount);
						amount = this.Z.JV(JVL.V(3550), JVL.V(3726), index) * factor;
						this.Z.AV(JVL.V(22653), JVL.V(1289), index, amount);
						amount = this.Z.JV(JVL.V(3550), JVL.V(4727), index) * factor + this.Z.JV(JVL.V(3550), JVL.V(13667), index) * factor;
						this.Z.AV(JVL.V(22653), JVL.V(15932), index, amount);
						amount = this.Z.JV(JVL.V(3550), JVL.V(4766), index) * factor;
						this.Z.AV(JVL.V(22653), JVL.V(24526), index, amount);
						this.Z.AV(JVL.V(22653), JVL.V(1719), index, this.Z.OV(JVL.V(3550), JVL.V(1719), index));
					}
				}
			}
		}
		/// <summary>
		/// Twelve columns are zeroed on each unflagged row before refilling. Here the factor has no
		/// negative clamp; zero or above 1 becomes 1.
		/// </summary>
		protected override void GIY() {
			if(Z.WA) {
				return;
			}
			DataTable source = Z.BA(JVL.V(4310));
			DataTable target = BK.RL16;
			for(int row = 0; row < target.Rows.Count; row++) {
				int index = Z.CW(target, row);
				if(!OVY(Z.OV(target, JVL.V(4779), index))) {
					string[] columns = {JVL.V(5238), JVL.V(14687), JVL.V(23920), JVL.V(23948), JVL.V(5227), JVL.V(15899), JVL.V(15888), JVL.V(15932), JVL.V(1315), JVL.V(24526), JVL.V(24845), JVL.V(24856)};

					foreach(String column in columns) {
						Z.AV(target, column, index, 0.0);
					}
				}
			}
			for(int row = 0; row < source.Rows.Count; row++) {
				int index = Z.CW(Z.PA.UserT3, row);
				if(index == -1) {
					continue;
				}
				if(!OVY(Z.OV(target, JVL.V(4779), index))) {
					double factor = Z.JV(JVL.V(4310), JVL.V(5607), index) / 100.0;
					if(EAY(factor, 0.0 ) || factor > 1.0) {
						factor = 1.0;
					}
					// The two scaled parts are written as a sum, each divided by MP or TP, and as
					// a weighted mix using HP and OP. For example, 200 and 100 at factor 1 give a
					// sum of 300.
					double first = Z.JV(JVL.V(4310), JVL.V(5522), index) * factor;
					double second = Z.JV(JVL.V(4310), JVL.V(5486), index) * factor;
					Z.AV(JVL.V(23911), JVL.V(1315), index, first + second);
					Z.AV(JVL.V(23911), JVL.V(23920), index, first / MP);
					Z.AV(JVL.V(23911), JVL.V(23948), index, second / TP);
					Z.AV(JVL.V(23911), JVL.V(24526), index, first / MP * HP + second / TP * OP);
					double amount = (Z.JV(JVL.V(4310), JVL.V(4275), index) - Z.JV(JVL.V(4310), JVL.V(3739), index)) * factor;
					Z.AV(JVL.V(23911), JVL.V(5238), index, amount);
					amount = (Z.JV(JVL.V(4310), JVL.V(13246), index) + Z.JV(JVL.V(4310), JVL.V(15048), index)) * factor;
					Z.AV(JVL.V(23911), JVL.V(15932), index, amount);
					amount = Z.JV(JVL.V(4310), JVL.V(7629), index) * factor;
					Z.AV(JVL.V(23911), JVL.V(14687), index, amount);
					amount = Z.JV(JVL.V(4310), JVL.V(3109), index) * factor;
					Z.AV(JVL.V(23911), JVL.V(5227), index, amount);
					Z.AV(JVL.V(23911), JVL.V(15899), index, Z.JV(JVL.V(4310), JVL.V(3665), index) * factor + Z.JV(JVL.V(4310), JVL.V(3696), index) * factor);
					amount = Z.JV(JVL.V(4310), JVL.V(13570), index) * factor;
					Z.AV(JVL.V(23911), JVL.V(15888), index, amount);
					amount = Z.JV(JVL.V(4310), JVL.V(3847), index) * factor;
					Z.AV(JVL.V(23911), JVL.V(24845), index, amount);
					amount = Z.JV(JVL.V(4310), JVL.V(3678), index) * factor;
					Z.AV(JVL.V(23911), JVL.V(24856), index, amount);
					Z.AV(JVL.V(23911), JVL.V(1719), index, Z.OV(JVL.V(4310), JVL.V(1719), index));
				}
			}
		}
		protected override void EIY() {
			if(this.Z.WA) {
				return;
			}
			DataTable source = this.Z.BA(JVL.V(4211));
			DataTable target = this.BK.RL5;
			for(int row = 0; row < target.Rows.Count; row++) {
				if(this.Z.CW(this.Z.PA.UserT5007, row) != -1) {
					// In this first pass, row is always within the target, so only the flag
					// decides. In the second pass, rows past the end are written without the flag
					// test.
					if(row >= target.Rows.Count || !this.OVY(target.Rows[row], JVL.V(4779))) {
						string[] columns = {JVL.V(1719), JVL.V(5238)};
						foreach(String column in columns) {
							if(row < target.Rows.Count) {
								if(!target.Rows[row].IsNull(target.Columns[column])) {
									target.Rows[row][column] = 0.0;
								}
							}
						}
					}
				}
			}
			for(int row = 0; row < source.Rows.Count; row++) {
				int index = this.Z.CW(this.Z.PA.UserT5007, row);
				if(index != -1) {
					if(row >= target.Rows.Count || !this.OVY(target.Rows[row], JVL.V(4779))) {
						Object value = this.Z.YW(JVL.V(4211), JVL.V(4230), index);
						if(value != null) {
							this.Z.AV(JVL.V(24867), JVL.V(5238), row, value);
						}
						value = this.Z.YW(JVL.V(4211), JVL.V(1719), index);
						if(value != null) {
							this.Z.AV(JVL.V(24867), JVL.V(1719), row, value);
						}
					}
				}
			}
		}
		/// <summary>
		/// There is no clearing pass. Four columns are copied unchanged, and four are scaled
		/// through NVY. Values are read at the CW index but written at the source row number.
		/// </summary>
		protected override void DIY() {
			if(this.Z.WA) {
				return;
			}
			DataTable source = this.Z.BA(JVL.V(3527));
			String[] copiedColumns = {JVL.V(1719), JVL.V(24874), JVL.V(4686), JVL.V(4727)};
			String[] scaledColumns = {JVL.V(3726), JVL.V(4182), JVL.V(4275), JVL.V(24883)};

			for(int row = 0; row < source.Rows.Count; row++) {
				int index = this.Z.CW(this.Z.PA.T5008, row);
				if(index != -1) {
					
					foreach(String column in copiedColumns) {
						this.Z.AV(JVL.V(24900), column, row, this.Z.OV(JVL.V(3527), column, index));
					}
					double factor = this.Z.JV(JVL.V(3527), JVL.V(5607), index) / 100.0;
					double multiplier = this.Z.JV(JVL.V(3527), JVL.V(14757), index);
					// The >1 test comes before the negative clamp, so -20 percent becomes 0 and
					// yields NVY(x, 0). A multiplier of zero or less becomes 1.
					if(MAY(factor, 0.0) || factor > 1.0) {
						factor = 1.0;
					}
					if(factor < 0.0) {
						factor = 0.0;
					}
					if(MAY(multiplier, 0.0) || multiplier < 0.0){ multiplier = 1.0;}
					factor *= multiplier;

					foreach(String column in scaledColumns) {
						double amount = this.NVY(this.Z.JV(JVL.V(3527), column, index), factor);
						this.Z.AV(JVL.V(24900), column, row, amount);
					}

				}
			}

		}
		protected override void JIY() {
			if(this.Z.WA) {
				return;
			}
			// Columns are paired by position across the two arrays. Source rows are used directly,
			// with no CW mapping and no flag test.
			DataTable source = this.Z.BA(JVL.V(135));
			String[] sourceColumns = {JVL.V(1719), JVL.V(14151)};
			String[] targetColumns = {JVL.V(1719), JVL.V(3713)};


			for(int row = 0; row < source.Rows.Count; row++) {
				for(int column = 0; column < sourceColumns.Length; column++) {
					Object value = this.Z.YW(JVL.V(135), sourceColumns[column], row);
					if(value != null) {
						this.Z.AV(JVL.V(24909), targetColumns[column], row, value);
					}
				}
			}
		}

		/// <summary>
		/// DEY runs before UIY, and UIY checks Z.WA again before running MEY.
		/// </summary>
		protected override void XIY() {
			if(this.Z.WA) {
				return;
			}
			this.DEY();
			this.UIY();
		}

		protected override void UIY() {
			if(this.Z.WA) {
				return;
			}
			this.MEY();
		}
	}
}
