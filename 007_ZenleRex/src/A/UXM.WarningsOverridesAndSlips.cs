/*
 * Builds the warning messages shown for a return and copies slip amounts from user-entered tables
 * into the RL slip tables, on top of the FZH base class. The warning properties are layered: VD
 * starts from the DD collection and adds T5 versus RL-3 mismatch messages; YD extends base.YD; CD
 * extends YD and runs BVX, turning any exception into a message. The copy methods IKX, GKX, LKX,
 * AKX, YKX, VKX and JKX all return at once when A.KM is set. Five of them first zero the target
 * columns of linked rows and then copy the source values, so the clearing pass has to run before
 * the copy pass. YVX resets E.B and E.IX and then runs the copy steps in a fixed order.
 */
using ZenleRex.TaxEngine2019;

using System;
using System.Data;
using System.Collections;

namespace A
{
	public partial class UXM: FZH
	{
		#region Read Only Properties
		/// <summary>
		/// Each read builds a new collection and runs every check in a fixed order, adding one
		/// message per check that fires. VD adds its own messages to the collection returned here.
		/// The T4L55NoQC message can appear more than once, because it is added once for each
		/// qualifying T2202A row.
		/// </summary>
		public override System.Collections.Specialized.StringCollection DD
		{
			get 
			{
				System.Collections.Specialized.StringCollection batches = new System.Collections.Specialized.StringCollection();

				// TP-C.1 Package - Notification if too small
				if(IS.C < IS.D)
				{
					int tmp = batches.Add(GSB.S(WSB.QC_MINIMUM_TAX));
				}

				// TP-B PD4R N-Check
				if(WS.KP > 0)
				{
					batches.Add(GSB.S(WSB.TP_B_PartD));
				}

				// Messages for COTI section - Beginning
				if(XX.L > 1 || (N.Q > 1 && MMX() >= 65))
				{
					// Reached when XX.L is above 1, or when N.Q is above 1 and MMX() returns 65 or
					// more. The message is added only if LMX also holds for both OS.GM and OS.WP.
					if(LMX(OS.GM))
					{
						if(LMX(OS.WP))
						{
							// T1032 w/o Basic Pension, IPP or DPSP
							batches.Add(GSB.S(WSB.T1032NoSQ));
						}
					}
				}

				// Mirrors the block above with the sides swapped: OS.GM or OS.WP must be above 1,
				// and LMX must hold for both XX.L and N.Q.
				if (OS.GM > 1 || OS.WP > 1)
				{
					if (LMX(XX.L))
					{
						if (LMX(N.Q))
						{
							// Basic Pension, IPP or DPSP w/o T1032
							batches.Add(GSB.S(WSB.SQNoT1032));
						}
					}
				}

				// Both conditions must hold. For example, OS.TM = 30 and OS.MX = 20 sum to 50,
				// which still adds the message, while 30 + 21 does not.
				if (MMX() >= 65) 
				{
					if (OS.TM + OS.MX <= 50)
					{
						int tmp = batches.Add(GSB.S(WSB.TP_1029_TM));
					}
				}

				// Messages for COTI section - Ending

				if (SOX(this.A.XM.T4, "T4_114") > 1 
					|| SOX(this.A.XM.UserT4A, "T4A_114") > 1 
					|| IMX(SOX(this.A.XM.RL1, "RL1_Q_114")))
				{
					if (OS.XS == 0 )
					{
						int tmp = batches.Add(GSB.S(WSB.TP_K_Line14Required));
					}
				}

				// Line 397
				if (SOX(this.A.XM.T4, "T4_219") > 1)
				{
					if (OS.PKX() || (OS.FH.Length == 0))
					{
						int tmp = batches.Add(GSB.S(WSB.Line397_1UnionName));
					}
				}

				if (IMX(FMX(this.A.XM.UserT1Line104, "T1104_14")))
				{
					if (LMX(OS.OP))
					{
						// Line 104 amount is left empty - Warning for T1 clients 
						int tmp = batches.Add(GSB.S(WSB.Line104_TPD_Line107));
					}
				}
				// T1.198
				if (LMX(OS.FS))
				{
					// total sums t2a14 only over rows whose HOX(TIV) text is not "1"; null cells
					// are skipped. For example, a row with 100 and TIV "0" plus a row with 50 and
					// TIV "1" gives a total of 100.
					double total = 0;
					DataTable t2202aTable  = this.A.OM("UserT2202A");
					if (t2202aTable != null) 
					{
						try
						{
							for (int i = 0; i < t2202aTable.Rows.Count; i++)
							{
								// Per-row guard: a row that throws is skipped and the loop moves
								// on. If the row is not a TaxDataRep.UTO, the cast gives null and
								// reading LX throws. By then the row's t2a14 has already been
								// added to total, so only its message is lost.
								try
								{
									TaxDataRep.UTO userT2202A = t2202aTable.Rows[i] as TaxDataRep.UTO;
									bool tmp = 
										HOX(t2202aTable.Rows[i]
										["TIV"].ToString()).
										Equals("1");
									if (!t2202aTable.Rows[i].IsNull(t2202aTable.Columns["t2a14"]) && !tmp)
										total += Convert.ToDouble(t2202aTable.Rows[i]["t2a14"]);
									if (!tmp)
									{
										if (IMX(userT2202A.LX))
										{
											int tmp2 = batches.Add(GSB.S(WSB.T4L55NoQC));
										}
									}
								}
								catch (Exception)
								{
								}
							}
						}
						catch (Exception)
						{
						}
					}

					// If total is > 0 then show the T1 Qc warning
					if (IMX(total)) 
					{
						int tmp = batches.Add(GSB.S(WSB.TP_D_Line454));
					}
				}

				double rl5Total = SOX(PS.RL5, "NST_114");
				double t5007Total = SOX(this.A.XM.UserT5007, "T5007_B");
				// The T5007_RL5 message needs one of the two totals to pass IMX and YMX to report
				// the two totals as not matching.
				if ((IMX(rl5Total) || IMX(t5007Total)))
				{
					if (!YMX(rl5Total, t5007Total)) 
					{
						batches.Add(GSB.S(WSB.T5007_RL5));
					}
				}

				// 500
				if (IMX(OS.QP))
				{
					if (IMX(FMX("RL27", "L212_115")))
					{
						int tmp = batches.Add(GSB.S(WSB.ANN_Q_RL2));
					}
				}

				//PPIP/EI
				if (IMX (SOX(PS.RL10, "EMP_111")+SOX(PS.RL10, "EMP_115")) && LMX(N.R))
				{
					// This message needs both: IMX holds for the sum of RL-10 EMP_111 and EMP_115,
					// and LMX holds for N.R.
					batches.Add(GSB.S(WSB.QC_RRSP_WRN));
				}

				//PPIP/EI between TP.1 and RL10
				if (IMX (SOX(PS.RL10, "EMP_111") + SOX(PS.RL10, "EMP_115")) && LMX(SOX(PS.RL10, "NST_111")) ||
				    IMX(SOX(PS.RL10, "NST_111")) && LMX(SOX(PS.RL10, "EMP_111")+SOX(PS.RL10, "EMP_115")))
				{
					// In the condition above, && binds tighter than ||, so it reads (A && B) || (C
					// && D). The message fires when exactly one side passes: the RL-10 EMP sum or
					// NST_111.
					int tmp = batches.Add(GSB.S(WSB.RL10_WRN));
				}
				
				if (IMX (SOX(PS.RL10, "EMP_111")+SOX(PS.RL10, "EMP_115")))
				{
					if (LMX(D.XX))
					{
						int tmp = batches.Add(GSB.S(WSB.RL10_L413));
					}
				}

				// This message and ANN_D_WRN2 below depend on opposite values of TLX, so at most
				// one of the two is added.
				if (!TLX && UVX)
				{
					if (!this.A.WP)
					{
						int tmp = batches.Add(GSB.S(WSB.ANN_D_WRN));
					}
				}

				if (TLX)
				{
					if (!SVX)
					{
						int tmp = batches.Add(GSB.S(WSB.ANN_D_WRN2));
					}
				}

				// 293
				if (LMX(OS.DO))
				{
					if (IMX(SOX(this.A.XM.RL1, "NST_1_293")))
					{
						batches.Add(GSB.S(WSB.L293_RL1_WARNING));
					}
				}

				// Added when KX.VZ() is true or KX.Q is an empty string.
				if (KX.VZ() || (KX.Q.Length == 0))
				{
					int tmp = batches.Add(GSB.S(WSB.ADDRESS_STNUMB_WARNING));
				}

				// 241
				if (LMX(OS.IM) && IMX(OS.QM))
				{
					int tmp = batches.Add(GSB.S(WSB.TP_D_L241_WARNING));
				}

				// 61 v 60
				if (MMX() >= 70) 
				{
					if (LMX(WS.XP) && LMX(WS.MP))
					{
						batches.Add(GSB.S(WSB.TP_B_LINE60));
					}
				}

				double firstAmount = this.A.KB("NR21", "B");
				double secondAmount = this.A.KB("NR4", "RRSPA022") + this.A.KB("NR4", "RRSPB022") + this.A.KB("NR4", "RRSPC022");
				// Fires when exactly one side passes IMX while the other passes LMX. One side is
				// NR21 column B; the other is the sum of the three NR4 RRSP columns.
				if ((IMX(firstAmount) && LMX(secondAmount)) || (LMX(firstAmount) && IMX(secondAmount)))
				{
					int tmp = batches.Add(GSB.S(WSB.RL16DataMismatch2));
				}
				
				return batches;
			}
		}
		
		/// <summary>
		/// Returns true only if BXM.XOX accepts the value, the first character (case-insensitive)
		/// is R, S or T, and neither the third nor the fifth character is one of the digits 1 to 6.
		/// For example, "RA7B8" passes, while "RA3B8" fails on its third character. Reading index 4
		/// needs at least five characters; a shorter string that passes XOX would make Substring
		/// throw ArgumentOutOfRangeException.
		/// </summary>
		private static bool RVX(string value)
		{
			if (!BXM.XOX(value))
				return false;
			
			string[] disallowed =
				{"1", "2","3","4","5","6"};
			string first =
				value.Substring(
					0, 1).ToUpper();
			string third =
				value.Substring(
					2, 1).ToUpper();
			string fifth =
				value.Substring(
					4, 1).ToUpper();
			if (
				!first.Equals(
					"R"))
			{
				if (!first.Equals(
					"S"))
				{
					if (!first.Equals(
						"T"))
					{
						return false;
					}
				}
			}
            
			// For each disallowed digit, the loop continues only if neither checked character
			// equals it. Any match returns false at once.
			foreach (string item in disallowed)
			{
				if (!third.Equals(
					item))
				{
					if (!fifth.Equals(
						item))
					{
						continue;
					}
				}

				return
					false;
			}
			return
				true;
		}

		/// <summary>
		/// Returns true as soon as any character is a digit, and false for an empty string.
		/// char.IsDigit also accepts non-ASCII decimal digits.
		/// </summary>
		private static bool FVX(string text)
		{
			foreach (char c in text.ToCharArray())
			{
				if (char.IsDigit(
					c))
				{
					return
						true;
				}
			}
			return
				false;
		}

		/// <summary>
		/// Returns an empty ArrayList with an initial capacity of 5.
		/// </summary>
		public ArrayList QVX()
		{
			ArrayList list = new ArrayList();
			list = new ArrayList(5);
			return list;
		}

		/// <summary>
		/// Gives false whenever KX.IO() is true. Otherwise a WX of "M" or "1" gives true, "4"
		/// defers to EOX on KBH.Z(7123) with "T1", and any other value gives false.
		/// </summary>
		public bool WVX
		{
			get
			{
				if (!KX.IO())
				{
					if (KX.WX.Equals("M"))
					{
						return
							true;
					}
					else if (KX.WX.Equals("1"))
					{
						return
							true;
					}
					else if (KX.WX.Equals("4"))
					{
						return
							EOX(KBH.Z(7123), "T1");
					}
				}
                return
                    false;
			}
		}
		
		/// <summary>
		/// When KX.SH() is true the result is always true. Otherwise it is true only when KX.UP is
		/// empty.
		/// </summary>
		public bool IVX
		{
			get
			{
				if (!KX.SH())
				{
					return
						KX.UP.Length == 0;
				}
                return
                    true;
			}
		}
		#endregion

		#region Private Methods
        /// <summary>
        /// The setup runs only when ZS is still null and A.JP is set. If ZS is already set and A.JP
        /// is set, nothing happens. If the cast to TaxQCDataRep fails, ZS stays null, so the next
        /// call tries again.
        /// </summary>
        private void GVX()
        {
            if (ZS == null && A.JP)
            {
                // runs first time only
                ZS = A.DP.ZP as TaxQCDataRep;
                if (ZS != null)
                {
                    // Row V of TP_D must exist, otherwise the indexer throws. The as cast gives
                    // null if the row is not a CGB.
                    BS = ZS.TP_D.Rows[V] as TaxQCDataRep.CGB;

                    MS = true;

                    if (!EOX(WS, "R"))
                    {
                        if (!EOX(ZS.TP_B, "R"))
                        {
                            // A.GM is forced to true only while WS.ZX is assigned. The finally
                            // block restores the earlier value even if the assignment throws.
                            bool oldQCNFStatus = A.GM;
                            A.GM = true;
                            try
                            {
                                WS.ZX = KBH.Z(1009);
                            }
                            finally
                            {
                                A.GM = oldQCNFStatus;
                            }
                        }
                    }

                }
            }
            else
            {
                // Clearing MS when A.JP is off leaves ZS as it is, so a later call with A.JP set
                // skips the first-time setup.
                if (!A.JP)
                {
                    MS = false;
                }
            }
        }


		#endregion

		#region Protected Methods and Properties

		/// <summary>
		/// Copies the two alimony amounts and the month count from A.XM.Alimony into the N and OS
		/// fields. The 0 passed to WMX is the value used when no count is available.
		/// </summary>
		protected override void MT()
		{
			// Alimony amount is there in T1 then populate alimony on SQ
			N.HX = SOX(this.A.XM.Alimony, "L11600");
			N.XX = SOX(this.A.XM.Alimony, "F_43H");

			// 189 form - Total number of months under a divorce order or written separation agreement
			OS.KM = WMX(this.A.XM.Alimony, "NumofMonths", 0);
		}

		/// <summary>
		/// The base handler runs first, then AVX always refreshes the header fields. OAX and VIX
		/// run only for non-null, non-empty text.
		/// </summary>
		protected override void NKX(string text)
		{
			base.NKX(text);
			AVX();
			if (text != null && text.Length != 0)
			{
				OAX();
				VIX();
			}
		}

		public override string KE
		{  
			get
			{
				return "T1";
			}
		}

		private string LVX
		{
			get
			{
				return BMH.GX;
			}
		}

		protected override double FT()
		{
			return 0;
		}

		/// <summary>
		/// Adds a fixed amount to the base result. The thresholds are tested in the order XF, KF,
		/// ER, and the first one HS.KM exceeds picks the tier; otherwise PF is used. For example,
		/// if HS.KM exceeds KF but not XF, the result is base + MF*100.
		/// </summary>
		protected override double VE(double value)
		{
			
			double baseValue = base.VE(value);
			double amount = 0;
			if (HS.KM  > XF)
				amount = OF*100;
			else if (HS.KM  > KF)
				amount = MF *100;
			else if (HS.KM  > ER)
				amount = ZF *100;
			else
				amount = PF*100;
			return amount + baseValue;
		}

		/// <summary>
		/// Fills the OS header fields from KX: codes, joined text, the WVX flag, the type label and
		/// the phone fields.
		/// </summary>
		private void AVX()
		{
			if (!KX.QO())
			{
				// "M" maps to "1" and "F" maps to "M". Any other QX value leaves OS.B unchanged.
				if (KX.QX.Equals("M"))
				{
					OS.B = "1";
				}
				else if (KX.QX.Equals("F"))
				{
					OS.B = "M";
				}
			}

			if (!KX.TO() && !KX.XB())
			{
				// Joined as VX followed by a colon and YX, for example "a:b". It is skipped when
				// either KX.TO() or KX.XB() is true.
				OS.ZX = KX.VX + ":" + KX.YX;
			}

			if (WVX)
			{
				OS.O = "1";
			}
			else
			{
				OS.O = "M";
			}

			OS.M = LVX;
			OS.Z = "T1";

			// OS.Z was set to "T1" just above; only these three BMH.IX cases replace it. For any
			// other value it stays "T1".
			switch (BMH.IX)
			{
				// Besides the label, this case writes "BC_AB" into row 0 of PS.MR69, which
				// therefore must exist.
				case UMH.K:
					(PS.MR69.Rows[0] as TaxQCDataRep.LIB).Z = 
						"BC_AB";
					OS.Z = "T1 AB";
					break;
				case UMH.O:
					OS.Z = "T1 TP";
					break;

				case UMH.M:
					OS.Z = "T1 MB";
					break;
			}

			// Parse areaCode and PhoneNo
			if (!KX.HH())
			{
				// Only a 4-character QMX result is kept, with VMH.Z as prefix; any other length
				// clears OS.A. When KX.HH() is true, OS.A is not touched. The phone block below
				// follows the same rule for OS.V, gated on KX.SH().
				string areaCode = QMX(KX, "FX");
				if (areaCode.Length == 4)
					OS.A = VMH.Z + areaCode;
				else
					OS.A = "";
			}

			if (!KX.SH())
			{
				string phone = QMX(KX, "GD");
				if (phone.Length == 4)
					OS.V = VMH.Z + phone;
				else
					OS.V = "";
			}
		}

		/// <summary>
		/// Resets E.B and E.IX to 0, then runs the steps in this fixed order. WKX in turn runs JVX
		/// and then QKX, which runs CVX.
		/// </summary>
		private void YVX()
		{
			E.B = 0;
			E.IX = 0;
			ZSX();
			IKX();
			GKX();
			WKX();
			AKX();
			LKX();
			YKX();
			VKX();
			JKX();
			ZJX();
		}
		#endregion

		#region Public Methods and Properties
		public override void KT()
		{
		}
		
		/// <summary>
		/// The getter always returns -1, and the setter discards whatever value it is given.
		/// </summary>
		public override double XT
		{
			get { return -1; }
			set { }
		}

		/// <summary>
		/// These overrides return fixed values: 0 for most of them, 1 for XKX and 33 for WT. The
		/// PKX setter ignores its value.
		/// </summary>
		protected override double DKX
		{
			get {return 0;}
		}

		protected override double KKX
		{
			get {return 0;}
		}

		protected override double XKX
		{
			get {return (double)1;}
		}

		protected override double PKX
		{
			set { }
		}

		protected override double ZKX
		{
			get {return 0;}
		}	

		protected override double MKX
		{
			get {return 0;}
		}

		protected override double OKX
		{
			get {return 0;}
		}

		protected override double BKX
		{
			get {return 0;}
		}

		protected override double HKX
		{
			get {return 0;}
		}

		protected override double UKX
		{
			get {return 0;}
		}

		protected override double SKX
		{
			get {return 0;}
		}

		protected override double RKX
		{
			get {return 0;}
		}

		protected override double WE
		{
			get {return 0;} 
		}

		protected override double WT
		{
			get {return 33;}
		}

		protected override string TD
		{
			get
			{
				return "NB/PE-A";
			}
		}


		protected override double EKX()
		{
			return 0;
		}

		protected override double TKX()
		{
			return 0;
		}

		protected override double KXX()
		{
			return 0;
		}

		protected override double XXX()
		{
			return 0;
		}

		protected override double PXX()
		{
			return 0;
		}

		protected override double ZXX
		{
			get
			{
				return 0;
			}
		}

		protected override System.Collections.Specialized.StringCollection VD
		{
			get
			{
				System.Collections.Specialized.StringCollection batches = DD;
				bool hasT5Box27 = IMX(SOX(this.A.XM.T5, "T5_27"));
				bool hasT5Box34 = IMX(SOX(this.A.XM.T5, "T5_34"));
				bool hasRl3Rpp = IMX(SOX(PS.RL3, "EMP_111"));
				bool hasRl3Cpp = IMX(SOX(PS.RL3, "EMP_115"));
				bool hasRl3Ei = IMX(SOX(PS.RL3, "EMP_116"));
				bool hasRl3Code114 = IMX(SOX(PS.RL3, "NST_114"));
				// CPP/QPP messages 
				if ((hasT5Box27 && !hasRl3Cpp) || (!hasT5Box27 && hasRl3Cpp))
				{
					// Each of the four messages fires when exactly one side is present: the T5 box
					// or its RL-3 code. For example, T5 box 27 with no RL-3 EMP_115 adds the
					// CPP/QPP message. GSB.Q receives two labels for the message text.
					int tmp = batches.Add(GSB.Q(
						WSB.QC_T5_RL3_MISSMATCH,
						"CPP/QPP", "RL-3 - Code 111"));
				}

				if ((hasT5Box34 && !hasRl3Ei) || (!hasT5Box34 && hasRl3Ei))
				{
					batches.Add(GSB.Q(
						WSB.QC_T5_RL3_MISSMATCH,
						"EI", "RL-3 - Code 116"));
				}

				// For the last two checks, either T5 box 27 or box 34 counts as the T5 side.
				if (((hasT5Box27 || hasT5Box34) && !hasRl3Rpp) || (!(hasT5Box27 || hasT5Box34) && hasRl3Rpp))
				{
					batches.Add(GSB.Q(
						WSB.QC_T5_RL3_MISSMATCH,
						"RPP", "RL-3 - Code 15"));
				}
				// && binds tighter than ||, so this reads the same as the fully parenthesised
				// check above it.
				if ((hasT5Box27 || hasT5Box34) && !hasRl3Code114 || (!(hasT5Box27 || hasT5Box34) && hasRl3Code114))
				{
					batches.Add(GSB.Q(
						WSB.QC_T5_RL3_MISSMATCH,
						"RPP", "RL-3 - Code 114"));
				}
				return batches;
			}
		}

		/// <summary>
		/// Starts from the base class collection and appends the TP44 and worksheet messages.
		/// </summary>
		protected override System.Collections.Specialized.StringCollection YD
		{
			get
			{
				System.Collections.Specialized.StringCollection batches = base.YD;

				if (IMX(C.SM))
				{
					if (LMX(FMX("TP44", "L458_10")))
					{
						int tmp = batches.Add(GSB.S(WSB.QC_PPIP_375_380));
					}
				}

				// Compares the TP44 line amount with the sum XX.O + XX.R. For example, 600 against
				// 400 + 100 adds S10_LINE377.
				if (FMX("TP44", "L461_10") > XX.O + XX.R)
				{
					int tmp = batches.Add(GSB.S(WSB.S10_LINE377));
				}

				if (IMX(FMX("TP44", "L464_101")))
				{
					if (LMX(XX.O))
					{
						if (LMX(SOX(this.A.XM.T4, "T4_10")))
						{
							int tmp = batches.Add(GSB.S(WSB.S10_LINE380_101));
						}
					}
				}

				if (FMX("TP44", "L464_101") > 2000)
				{
					if (LMX(C.SM))
					{
						int tmp = batches.Add(GSB.S(WSB.S10_LINE380_375));
					}
				}

				// True if IMX holds for any of the five XX fields. The S10_LINE379 and
				// S10_LINE379_2 messages depend on opposite values of this flag, so at most one of
				// them is added.
				bool worksheetSeven = IMX(
					XX.LX) ||
					IMX(XX.NX) ||
					IMX(XX.DX) ||
					IMX(XX.TX) ||
					IMX(XX.ZP);

				if (worksheetSeven)
				{
					if (LMX(FMX("TP44", "L463_10")))
					{
						if (FMX("TP-LWS-9", "L11A") >= 2000)
						{
							batches.Add(GSB.S(WSB.S10_LINE379));
						}
					}
				}

				if (!worksheetSeven)
				{
					if (GMX(FMX("TP44", "L463_10")))
					{
						int tmp = batches.Add(GSB.S(WSB.S10_LINE379_2));
					}
				}
				return batches;
			}
		}


		/// <summary>
		/// Builds on YD, and through it on base.YD, rather than on DD. Any exception from BVX
		/// becomes a message instead of propagating. Entries BVX added to the shared collection
		/// before it threw stay in the collection.
		/// </summary>
		protected override System.Collections.Specialized.StringCollection CD
		{
			get
			{
				System.Collections.Specialized.StringCollection batches = YD;

				try 
				{
					//  [#	68300	CPP Over Deduction of some Taxpayers	13.12	Nov/08/2013]
					BVX(batches);
				}
				catch(Exception Err)
				{
					 int tmp = batches.Add("An Error occured while Processing Over Deduction " + Err.Message);
				}
				return batches;
			}
		}

		public override void TE(bool value)
		{
		}

		/// <summary>
		/// Each read stores its inputs and result in HS as a side effect. For example, 500 in RL-22
		/// and 200 in RL-1 set HS.O to 300.
		/// </summary>
		private double VVX
		{
			get
			{
				HS.Z = SOX(PS.RL22, "N8_115");

				HS.M = SOX(this.A.XM.RL1, "N8E_114");

				HS.O = HS.Z - HS.M;

				return HS.O;
			}
		}

		protected override double DT
		{
			get
			{
				double rate = Convert.ToDouble(
					0.165);
				// This call runs before the FMX read below, so the L241 field is read only after
				// it.
				this.A.FB("L241", 0).FD();
				// When LMX holds for the L241 field the stored E.D is returned; otherwise YOX is
				// applied to D.W with the rate above.
				if (LMX(
					FMX("L241", "CN_QC_Line10")))
				{
					return
						E.D;
				}
				return
					YOX(D.W, rate);
			}
		}

		protected override void IKX()
		{
			if (A.KM)
			{
				return;
			}

			DataTable userT4A = A.OM("UserT4A");
			DataTable rl6 = PS.RL6;

			// First pass: for every RL-6 row linked to a T4E entry, clear codes NST_114 and M_30, but only
			// where it is non-null. This way, if the T4A box 114 is later removed, no stale value
			// is left behind by the copy pass below.
			for (int grsIdx = 0; grsIdx < rl6.Rows.Count; grsIdx++)
			{
				int idx = grsIdx;
				if (this.A.VO(this.A.XM.UserT4E, grsIdx) != -1)
				{

					if (!rl6.Rows[idx].IsNull(rl6.Columns["NST_114"]))
					{

						rl6.Rows[idx]["NST_114"] = 0;
					}

					if (!rl6.Rows[idx].IsNull(rl6.Columns["M_30"]))
					{
						rl6.Rows[idx]["M_30"] = 0;
					}
				}
			}

			// Second pass: each T4A row maps to its linked row through VO on UserT4E. T4A_114 is
			// copied to RL6 NST_114 and T4A_30 to M_30. A null source leaves the value zeroed by
			// the first pass.
			for (int idx = 0; idx < userT4A.Rows.Count; idx++)
			{
				int nCount = idx;
				int rl6Index = this.A.VO(this.A.XM.UserT4E, idx);

				if (rl6Index != -1)
				{
					object oRL6 = this.A.YO("UserT4A", "T4A_114", rl6Index);
					if (oRL6 != null)
					{
						this.A.NM("RL6", "NST_114", nCount, oRL6);
					}
					oRL6 = this.A.YO("UserT4A", "T4A_30", rl6Index);

					if (oRL6 != null)
					{

						this.A.NM("RL6", "M_30", nCount, oRL6);
					}
				}
			}
		}

		/// <summary>
		/// Same clear-then-copy pattern as IKX, but for RL25 fed from UserT4PS. Rows that pass EOX
		/// on CN_QC_Line10 are left untouched in both passes.
		/// </summary>
		protected override void GKX()
		{
			if (A.KM)
			{
				return;
			}

			DataTable userT4PS = A.OM("UserT4PS");
			DataTable rl25 = PS.RL25;
			for (int rl25grdIndex = 0; rl25grdIndex < rl25.Rows.Count; rl25grdIndex++)
			{
				int rl25index = rl25grdIndex; 
				if (this.A.VO(this.A.XM.UserT4PS, rl25grdIndex) != -1)
				{
					if (rl25grdIndex < rl25.Rows.Count)
					{
						if (EOX(rl25.Rows[rl25index], "CN_QC_Line10"))
						{
							continue;
						}
					}
					foreach (string name in new string[] 
						{"EMP_111", "EMP_117", "EMP_013", "NST_113", "EMP_115", "NST_115"})
					{
						if (rl25index < rl25.Rows.Count)
						{
							// Only non-null cells are zeroed, so a null cell stays null rather
							// than becoming 0.
							if (!rl25.Rows[rl25index].IsNull(rl25.Columns[name]))
							{
								rl25.Rows[rl25index][name] = 0;
							}	
						}
					}
				}
			}

			for (int grdIdx = 0; grdIdx < userT4PS.Rows.Count; grdIdx++)
			{
				int idx = grdIdx;
				int rl25index = this.A.VO(this.A.XM.UserT4PS, grdIdx);
				if (rl25index != -1)
				{
					// The copy runs for rows beyond the RL25 row count, or for rows not flagged on
					// CN_QC_Line10.
					if ((idx < rl25.Rows.Count && !EOX(rl25.Rows[idx], "CN_QC_Line10")) ||
						(idx >= rl25.Rows.Count)) 
					{
						// Maps T4PS boxes 114, 74, 115, 30, 76 and 32 to EMP_111, EMP_117,
						// EMP_013, NST_113, EMP_115 and NST_115. Each copy is skipped when its
						// source is null.
						object value = this.A.YO("UserT4PS", "T4PS_114", rl25index);
						if (value != null)
						{
							this.A.NM("RL25", "EMP_111", idx, value);
						}

						value = this.A.YO("UserT4PS", "T4PS_74", rl25index);
						if (value != null)
						{
							this.A.NM("RL25", "EMP_117", idx, value);
						}
						value = this.A.YO("UserT4PS", "T4PS_115", rl25index);
						if (value != null)
						{
							this.A.NM("RL25", "EMP_013", idx, value);
						}
						value = this.A.YO("UserT4PS", "T4PS_30", rl25index);
						if (value != null)
						{
							this.A.NM("RL25", "NST_113", idx, value);
						}
						value = this.A.YO("UserT4PS", "T4PS_76", rl25index);
						if (value != null)
						{
							this.A.NM("RL25", "EMP_115", idx, value);
						}
						value = this.A.YO("UserT4PS", "T4PS_32", rl25index);
						if (value != null)
						{
							// NST_115 is written here and is in the clearing list above, so
							// it stays cleared when T4PS box 32 is null.
							this.A.NM("RL25", "NST_115", idx, value);
						}
					}
				}
			}
		}
		// 004 - CPP/QPP, EI, PPIP & RPP
		protected override void LKX()
		{
			// Clears seven UserRL3 columns for RL-3 rows not flagged on CN_QC_Line10, then refills
			// them from T5 amounts scaled by a ratio.
			if (A.KM)
			{
				return;
			}

			DataTable t5 = this.A.OM("T5");
			DataTable rl3 = PS.RL3;

			for (int idx = 0; idx < rl3.Rows.Count; idx++)
			{
				int rl3Index = this.A.VO(rl3, idx);

				if (!EOX(this.A.GO(rl3, "CN_QC_Line10", rl3Index)))
				{
					foreach (string column in new string[]
                                               {
												   "EMP_115", 
												   "EMP_001",  
                                               	   "NST_115",
												   "EMP_116", 
												   "EMP_002",
												   "NST_116",
												   "Q_184"
                                               }
                        )
					{
						this.A.NM(rl3, column, rl3Index, 0d);
					}
				}
			}

			for (int idx = 0; idx < t5.Rows.Count; idx++)
			{
				int idTmp = this.A.VO(A.XM.T5, idx);
				if(idTmp != -1)
				{
					if (!EOX(this.A.GO(rl3, "CN_QC_Line10", idTmp)))
					{
						// The ratio is M_34 divided by 100. A negative ratio becomes 0, and one
						// matching 0 by YMX or above 1 becomes 1. A non-positive M_35 factor
						// becomes 1, and the factor is applied after the clamp. For example, M_34
						// = 150 gives 1.5, which is clamped to 1, then times M_35 = 3 gives 3.
						double ratio = this.A.FO("T5", "M_34", idTmp)/100;
						if (ratio < 0)
						{
							ratio = 0;
						}
						else if (YMX(ratio, 0) || ratio > 1)
						{
							ratio = 1;
						}

						double factor = this.A.FO("T5", "M_35", idTmp);
						if (factor <= 0)
						{
							factor = 1;
						}
						ratio *= factor;

						// The three T5 NST boxes are each scaled and summed. For example, 100, 50
						// and 50 with a ratio of 0.5 write 100.
						double amount = this.A.FO("T5", "NST_27", idTmp) * ratio
						    + this.A.FO("T5", "NST_28", idTmp) * ratio
						    + this.A.FO("T5", "NST_29", idTmp) * ratio;
						this.A.NM("UserRL3", "EMP_115", idTmp, amount);

						amount = this.A.FO("T5", "M_30", idTmp) * ratio;
						this.A.NM("UserRL3", "EMP_001", idTmp, amount);

						amount = this.A.FO("T5", "NST_30", idTmp) * ratio;
						this.A.NM("UserRL3", "NST_115", idTmp, amount);

						amount = this.A.FO("T5", "NST_31", idTmp) * ratio;
						this.A.NM("UserRL3", "EMP_116", idTmp, amount);

						amount = this.A.FO("T5", "M_32", idTmp) * ratio;
						this.A.NM("UserRL3", "EMP_002", idTmp, amount);

						amount = this.A.FO("T5", "M_27", idTmp) * ratio
						    + this.A.FO("T5", "M_33", idTmp) * ratio;
						this.A.NM("UserRL3", "NST_116", idTmp, amount);

						amount = this.A.FO("T5", "M_28", idTmp) * ratio;
						this.A.NM("UserRL3", "Q_184", idTmp, amount);

						this.A.NM("UserRL3", "EMP_115", idTmp, this.A.GO("T5", "EMP_115", idTmp));
					}
				}
			} // end for
		} // end method

		/// <summary>
		/// Clears twelve RL16 columns for unflagged rows, then refills them from T4 amounts scaled
		/// by a ratio. The ratio is set to 1 when it matches 0 by YMX or is above 1; there is no
		/// lower clamp.
		/// </summary>
		protected override void AKX()
		{
			if (A.KM)
			{
				return;
			}
			DataTable t4 = this.A.OM("T4");
			DataTable rl16 = PS.RL16;
			for (int idx = 0; idx < rl16.Rows.Count; idx++)
			{
				int rl16Index = this.A.VO(rl16, idx);
				if (!EOX(this.A.GO(rl16, "CN_QC_Line10", rl16Index)))
				{
					foreach (string column in new string[]
					{
						"T4_14",
						"EMP_111", 
						"NST_112", 
						"NST_111", 
						"EMP_115", 
						"EMP_119",
						"EMP_110",
						"NST_115", 
						"NST_110", 
						"NST_114", 
						"EMP_117",
						"NST_117"
					})
					{
						this.A.NM(rl16, column, rl16Index, 0d);
					}
				}
			}

			for (int idx = 0; idx < t4.Rows.Count; idx++)
			{
				int tmpId = this.A.VO(A.XM.UserT3, idx);
				if (!EOX(this.A.GO(rl16, "CN_QC_Line10", tmpId)))
				{
					double ratio = this.A.FO("T4", "M_34", tmpId)/100;
					if (YMX(ratio, 0) || ratio > 1)
					{
						ratio = 1;
					}

					double firstAmount = this.A.FO("T4", "EMP_111", tmpId) * ratio;
					double secondAmount = this.A.FO("T4", "T4_10", tmpId) * ratio;
					this.A.NM("RL16", "EMP_115", tmpId, firstAmount + secondAmount);
					this.A.NM("RL16", "EMP_119", tmpId, firstAmount / WU);
					this.A.NM("RL16", "EMP_110", tmpId, secondAmount / IU);
					// For example, firstAmount 1000 with WU 4 and GU 2, plus secondAmount 0, gives
					// 1000 / 4 * 2 = 500.
					this.A.NM("RL16", "EMP_014", tmpId, firstAmount / WU * GU + secondAmount / IU * LU);

					double amount = 
						(this.A.FO("T4", "T4_24", tmpId) - this.A.FO("T4", "EMP_111", tmpId)) * ratio;
					this.A.NM("RL16", "NST_111", tmpId, amount);
					amount = (this.A.FO("T4", "T4_35", tmpId) + this.A.FO("T4", "EMP_119", tmpId)) * ratio;

					this.A.NM("RL16", "EMP_110", tmpId, amount);
					amount = this.A.FO("T4", "T4_14", tmpId) * ratio;
					this.A.NM("RL16", "NST_115", tmpId, amount);
					amount = this.A.FO("T4", "NST_115", tmpId) * ratio;
					this.A.NM("RL16", "EMP_119", tmpId, amount);
					this.A.NM("RL16", "EMP_115", tmpId, this.A.FO("T4", "T4_18", tmpId) * ratio + this.A.FO("T4", "T4_29", tmpId) * ratio);
					amount = this.A.FO("T4", "T4_34", tmpId) * ratio;
					this.A.NM("RL16", "T4_14", tmpId, amount);
					amount = this.A.FO("T4", "T4_16", tmpId) * ratio;
					this.A.NM("RL16", "EMP_113", tmpId, amount);
					amount = this.A.FO("T4", "T4_85", tmpId) * ratio;
					this.A.NM("RL16", "NST_117", tmpId, amount);

					this.A.NM("RL16", "EMP_117", tmpId, this.A.GO("T4", "EMP_117", tmpId));
				}
			} // end for
		}



		/// <summary>
		/// Same clear-then-copy pattern as GKX, for RL5 fed from T2ROE rows linked through
		/// UserT5007. T2ROE_14 goes to EMP_114 and T2ROE_30 to NST_114.
		/// </summary>
		protected override void YKX()
		{
			if (A.KM)
			{
				return;
			}

			DataTable t2Roe = this.A.OM("T2ROE");
			DataTable rl5 = PS.RL5;

			for (int idx = 0; idx < rl5.Rows.Count; idx++)
			{
				int idx1 = idx;

				if (this.A.VO(this.A.XM.UserT5007, idx) != -1)
					if ((idx1 < rl5.Rows.Count && !EOX(rl5.Rows[idx1], "CN_QC_Line10"))
						|| idx1 >= rl5.Rows.Count) 
					{

						foreach (string name in new string[] {"EMP_114", "NST_114"})
						{
							if (idx1 < rl5.Rows.Count)
							{
								if (!rl5.Rows[idx1].IsNull(rl5.Columns[name]))
								{
									rl5.Rows[idx1][name] = 0;
								}
								
							}
						}
					}
			}
			for (int idx = 0; idx < t2Roe.Rows.Count; idx++)
			{
				int nCount = idx;
				int rl5Index = this.A.VO(this.A.XM.UserT5007, idx);
				if (rl5Index != -1)
				{
					if((nCount < rl5.Rows.Count && !EOX(rl5.Rows[nCount], "CN_QC_Line10")) || (nCount >= rl5.Rows.Count)) 
					{
						object oRL5 = this.A.YO("T2ROE", "T2ROE_14", rl5Index);
						if (oRL5 != null)
						{
							this.A.NM("RL5", "EMP_114", nCount, oRL5);
						}
						oRL5 = this.A.YO("T2ROE", "T2ROE_30", rl5Index);

						if (oRL5 != null)
						{
							this.A.NM("RL5", "NST_114", nCount, oRL5);
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies EmprRemrWS rows linked through T5008 into UserRL18. There is no clearing pass, so
		/// a row whose link is -1 keeps its earlier values.
		/// </summary>
		protected override void VKX()
		{
			if (A.KM)
			{
				return;
			}
			DataTable emprRemrWS = this.A.OM("EmprRemrWS");
			TaxQCDataRep.RL18DataTable rl18 = PS.RL18;

			// These four columns are copied unscaled, and without a null check, so a null source
			// is written as it is.
			string[] copiedColumns = 
				{
					"NST_14", 
					"EMP_111", 
					"EMP_113", 
					"EMP_115"
				};
			string[] ratioColumns = 
				{
					"EMP_116", 
					"EMP_117", 
					"EMP_119", 
					"EMP_131"
				};

			for (int grIndex = 0; grIndex < emprRemrWS.Rows.Count; grIndex++)
			{
				int idx = grIndex; 
				int rl18Index = this.A.VO(this.A.XM.T5008, grIndex);

				if (rl18Index != -1)
				{

					for (int a = 0; a < copiedColumns.Length; a++)
					{
						this.A.NM(
							"UserRL18", copiedColumns[a], idx, 
							this.A.GO(
							"EmprRemrWS", copiedColumns[a], rl18Index));
					}
					double ratio = this.A.FO("EmprRemrWS", "M_34", rl18Index) / 100;
					double factor = this.A.FO("EmprRemrWS", "M_35", rl18Index);

					// The above-1 test runs before the negative test, so a negative ratio ends at
					// 0. For example, M_34 = 40 with M_35 = 0 gives a ratio of 0.4 and a factor of
					// 1. Each of the four ratio columns is then passed through LOX with the scaled
					// ratio.
					if (NMX(ratio, 0) || ratio > 1)
					{
						ratio = 1;
					}
					if (ratio < 0)
					{
						ratio =0;
					}
					if (NMX(factor, 0) || factor < 0)
					{
						factor = 1;
					}
					ratio *= factor;
					for (int a = 0; a < ratioColumns.Length; a++)
					{

						double amount = 
							this.LOX(
							this.A.FO("EmprRemrWS", ratioColumns[a], rl18Index), ratio);
						this.A.NM("UserRL18", ratioColumns[a], idx, amount);
					}
				}
			}
		}

		/// <summary>
		/// Copies Rowner rows into UserRL15 at the same row index, pairing source and target
		/// columns by position: NST_14 to NST_14 and EMP_030 to EMP_113. A null source leaves the
		/// target value as it was.
		/// </summary>
		protected override void JKX()
		{
			if (A.KM)
			{
				return;
			}
			DataTable rowner = this.A.OM("Rowner");
			TaxQCDataRep.RL15DataTable rl15 = PS.RL15;

			string[] sourceColumns = 
				{
					"NST_14", 
					"EMP_030"
				};
			string[] targetColumns = 
				{"NST_14", "EMP_113"};

			for (int idx = 0; idx < rowner.Rows.Count; idx++)
			{
				for (int col = 0; col < sourceColumns.Length; col++)
				{
					object value = this.A.YO("Rowner", sourceColumns[col], idx);
					if (value != null)
					{
						this.A.NM("UserRL15", targetColumns[col], idx, value);
					}
				}
			}
		}

		/// <summary>
		/// Runs JVX and then QKX. QKX checks A.KM again before calling CVX, so it can also be
		/// called on its own.
		/// </summary>
		protected override void WKX()
		{
			if (A.KM)
			{
				return;
			}
			JVX();
			QKX();
		}

		protected override void QKX()
		{
			if (A.KM)
			{
				return;
			}
			
			CVX();
		}
		#endregion
	}
}
