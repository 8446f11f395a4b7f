/*
 * Fills the fields of several single-row tables and of the HK and IS objects, then trims an XML
 * document and collects message strings based on the results. ZMY picks a code for RK.QK from VAY,
 * WAY and fixed thresholds. It then fills HK amounts and counters, calls JMY to clear intermediate
 * fields, fills one of four parallel branches, and finally sums two bounded parts into XV. NMY,
 * GMY and DMY only read what ZMY left in HK and RK, so their results match only after ZMY has run.
 * HMY, ITY, CTY and WTY each fill one table row from RK, YY, D or IS values, and ATY splits a
 * string for the FTY getter.
 */
using System;
using System.Collections.Specialized;
using System.Xml;
using ZenleRex.TaxEngine2019;

namespace A
{
	public partial class FYA : WFL
	{
		private void ZMY()
		{
			// Rows[0] assumes the table already holds a row; on an empty table this index throws.
			TaxQCDataRep.JRW jRW = (TaxQCDataRep.JRW)this.BK.TP_D148.Rows[0];
			// This flag controls two things later: whether the DC/JC/MC counters and the CV..UV
			// block are computed, and whether codes of 14 or higher zero the HK amounts.
			bool flag = this.UEY && this.OVY(this.HK, JVL.V(27142));
			int qK = this.RK.QK;
			// An existing code is kept if it is 1–26 other than 22, or exactly 33 or 35. For
			// example, 5 is kept, while 0, 22 and 28 are recomputed.
			bool kept = qK > 0 && ((qK < 27 && qK != 22) || qK == 33 || qK == 35);
			if (!kept)
			{
				// The code is reset to 0 and stays 0 if no test below matches.
				qK = 0;
				int num = this.VAY();
				int num2 = this.WAY();
				if (this.UEY)
				{
					// The three tests are tried in order, so 28 wins over 29 and 29 over 31. When
					// num is over 65, a num2 of exactly 60 or 65 matches none of them.
					if (num > 65 && num2 > 65 && jRW.Q > global::A.FYA.DX && (this.HK.NV() || !this.OVY(this.HK.V)))
					{
						qK = 28;
					}
					else
					{
						if (num > 65 && jRW.Q > global::A.FYA.JX && num2 > 60 && num2 < 65)
						{
							qK = 29;
						}
						else
						{
							if (num > 65 && jRW.Q > global::A.FYA.MX && num2 < 60)
							{
								qK = 31;
							}
						}
					}
					// This test runs after the three above and overrides whatever they chose with
					// 34.
					if (this.RK.KV + this.RK.AY <= global::A.FYA.HX)
					{
						qK = 34;
					}
				}
				else
				{
					// A num under 18 gives 22 before any other test is tried, even if those tests
					// would also match.
					if (num < 18)
					{
						qK = 22;
					}
					else
					{
						if (num > 65 && jRW.Q > global::A.FYA.EX)
						{
							qK = 27;
						}
						else
						{
							if (this.RK.KV <= global::A.FYA.TX)
							{
								qK = 32;
							}
						}
					}
				}
			}
			// The value is written back in both cases, including when the existing code was kept.
			this.RK.QK = qK;
			if (this.UEY)
			{
				this.HK.K = global::A.FYA.OX;
			}
			else
			{
				this.HK.K = global::A.FYA.IR;
			}
			int eMY = this.EMY;
			// Both S and Q are cleared first, and then at most one is set: S on the UEY side, Q
			// otherwise. EMY returns 1 for one value, larger values share a second one, and 0
			// leaves both at zero.
			this.HK.S = (this.HK.Q = 0.0);
			if (this.UEY)
			{
				if (eMY == 1)
				{
					this.HK.S = global::A.FYA.YR;
				}
				else
				{
					if (eMY > 1)
					{
						this.HK.S = global::A.FYA.CR;
					}
				}
			}
			else
			{
				if (eMY == 1)
				{
					this.HK.Q = global::A.FYA.FR;
				}
				else
				{
					if (eMY > 1)
					{
						this.HK.Q = global::A.FYA.AR;
					}
				}
			}
			if (!this.HK.VW() && this.OVY(this.HK.B))
			{
				this.HK.Q = 0.0;
			}
			// Codes of 14 or higher zero W, L, K and Q unless flag holds. S is not touched here,
			// so U below still includes it.
			if (this.RK.QK >= 14 && !flag)
			{
				this.HK.W = 0.0;
				this.HK.L = 0.0;
				this.HK.K = 0.0;
				this.HK.Q = 0.0;
			}
			else
			{
				this.HK.W = this.RK.KV;
				this.HK.L = this.RK.AY;
			}
			this.HK.P = this.HK.W + this.HK.L;
			this.HK.U = this.HK.K + this.HK.S + this.HK.Q;
			this.HK.R = this.ZVY(this.HK.P, this.HK.U);
			// When NAY holds for R, the counters are zeroed and the counting below is skipped.
			if (this.NAY(this.HK.R))
			{
				this.HK.DC = 0;
				this.HK.ZY = 0;
				this.HK.NY = 0;
				this.HK.JC = 0;
				this.HK.MC = 0;
			}
			else
			{
				// RY and ZY each count up to six OVY checks, so NY ranges from 0 to 12. For
				// example, two hits among the first six and one among the second six give RY=2,
				// ZY=1, NY=3.
				if (this.OVY(this.HK, JVL.V(5522)) || this.OVY(this.HK, JVL.V(14078)) || this.OVY(this.HK, JVL.V(5545)) || this.OVY(this.HK, JVL.V(27153)) || this.OVY(this.HK, JVL.V(27166)) || this.OVY(this.HK, JVL.V(3774)) || this.OVY(this.HK, JVL.V(6333)) || this.OVY(this.HK, JVL.V(14138)) || this.OVY(this.HK, JVL.V(14125)) || this.OVY(this.HK, JVL.V(14151)))
				{
					this.HK.RY = 0;
					if (this.OVY(this.HK, JVL.V(27179)))
					{
						this.HK.RY++;
					}
					if (this.OVY(this.HK, JVL.V(27188)))
					{
						this.HK.RY++;
					}
					if (this.OVY(this.HK, JVL.V(27197)))
					{
						this.HK.RY++;
					}
					if (this.OVY(this.HK, JVL.V(27206)))
					{
						this.HK.RY++;
					}
					if (this.OVY(this.HK, JVL.V(27215)))
					{
						this.HK.RY++;
					}
					if (this.OVY(this.HK, JVL.V(27224)))
					{
						this.HK.RY++;
					}
					this.HK.ZY = 0;
					if (this.OVY(this.HK, JVL.V(27233)))
					{
						this.HK.ZY++;
					}
					if (this.OVY(this.HK, JVL.V(27242)))
					{
						this.HK.ZY++;
					}
					if (this.OVY(this.HK, JVL.V(27251)))
					{
						this.HK.ZY++;
					}
					if (this.OVY(this.HK, JVL.V(27260)))
					{
						this.HK.ZY++;
					}
					if (this.OVY(this.HK, JVL.V(27269)))
					{
						this.HK.ZY++;
					}
					if (this.OVY(this.HK, JVL.V(27278)))
					{
						this.HK.ZY++;
					}
					this.HK.NY = this.HK.RY + this.HK.ZY;
				}
				else
				{
					this.HK.RY = 0;
					this.HK.ZY = 0;
					this.HK.NY = 0;
				}
				// This mirrors the RY/ZY block above for DC and JC, but only when flag holds. MC
				// therefore ranges from 0 to 12.
				if (flag && (this.OVY(this.HK, JVL.V(25411)) || this.OVY(this.HK, JVL.V(27287)) || this.OVY(this.HK, JVL.V(6279)) || this.OVY(this.HK, JVL.V(27300)) || this.OVY(this.HK, JVL.V(27313)) || this.OVY(this.HK, JVL.V(27326)) || this.OVY(this.HK, JVL.V(23730)) || this.OVY(this.HK, JVL.V(13829)) || this.OVY(this.HK, JVL.V(27339)) || this.OVY(this.HK, JVL.V(27352))))
				{
					this.HK.DC = 0;
					if (this.OVY(this.HK, JVL.V(27365)))
					{
						this.HK.DC++;
					}
					if (this.OVY(this.HK, JVL.V(27374)))
					{
						this.HK.DC++;
					}
					if (this.OVY(this.HK, JVL.V(27383)))
					{
						this.HK.DC++;
					}
					if (this.OVY(this.HK, JVL.V(27392)))
					{
						this.HK.DC++;
					}
					if (this.OVY(this.HK, JVL.V(27401)))
					{
						this.HK.DC++;
					}
					if (this.OVY(this.HK, JVL.V(27410)))
					{
						this.HK.DC++;
					}
					this.HK.JC = 0;
					if (this.OVY(this.HK, JVL.V(27419)))
					{
						this.HK.JC++;
					}
					if (this.OVY(this.HK, JVL.V(27428)))
					{
						this.HK.JC++;
					}
					if (this.OVY(this.HK, JVL.V(27437)))
					{
						this.HK.JC++;
					}
					if (this.OVY(this.HK, JVL.V(27446)))
					{
						this.HK.JC++;
					}
					if (this.OVY(this.HK, JVL.V(27455)))
					{
						this.HK.JC++;
					}
					if (this.OVY(this.HK, JVL.V(27464)))
					{
						this.HK.JC++;
					}
					this.HK.MC = this.HK.DC + this.HK.JC;
				}
				else
				{
					this.HK.DC = 0;
					this.HK.JC = 0;
					this.HK.MC = 0;
				}
			}
			// These four values are set before JMY runs because JMY does not clear them. UF and YA
			// are zeroed here so the low branches subtract nothing.
			this.HK.JF = global::A.FYA.VR;
			this.HK.PA = global::A.FYA.WR;
			this.HK.HF = global::A.FYA.XR;
			this.HK.BA = global::A.FYA.ZR;
			this.HK.UF = 0.0;
			this.HK.YA = 0.0;
			this.JMY();
			// R is compared with HR and combined with UEY to pick one of four branches. Each
			// branch fills its own set of fields, caps its result at OR, stores that result in RA,
			// and copies its values into either the TC/YF/VF/SF group or the HC/CF/WF/QF group
			// while zeroing the other group.
			if (this.HK.R <= global::A.FYA.HR)
			{
				if (!this.UEY)
				{
					this.HK.BF = this.HK.R;
					this.HK.XF = this.ZVY(this.HK.BF, this.HK.UF);
					this.HK.RF = this.NVY(this.HK.XF, global::A.FYA.KR);
					// The low branches add 0.0 here, where the high branches add XR or ZR.
					this.HK.GF = this.HK.RF + 0.0;
					if (this.HK.GF > global::A.FYA.OR)
					{
						this.HK.GF = global::A.FYA.OR;
					}
					this.HK.RA = this.HK.GF;
					this.HK.OC = this.HK.UF;
					this.HK.FF = global::A.FYA.KR * 100.0;
					this.HK.PF = 0.0;
					this.HK.TC = this.HK.BF;
					this.HK.YF = this.HK.XF;
					this.HK.VF = this.HK.RF;
					this.HK.SF = this.HK.GF;
					this.HK.WF = (this.HK.QF = 0.0);
					this.HK.HC = (this.HK.CF = 0.0);
				}
				else
				{
					this.HK.IA = this.HK.R;
					this.HK.CA = this.ZVY(this.HK.IA, this.HK.YA);
					this.HK.FA = this.NVY(this.HK.CA, global::A.FYA.BR);
					this.HK.VA = this.HK.FA + 0.0;
					if (this.HK.VA > global::A.FYA.OR)
					{
						this.HK.VA = global::A.FYA.OR;
					}
					this.HK.RA = this.HK.VA;
					this.HK.FF = 0.0;
					this.HK.HC = this.HK.IA;
					this.HK.CF = this.HK.CA;
					this.HK.WF = this.HK.FA;
					this.HK.QF = this.HK.VA;
					this.HK.VF = (this.HK.SF = 0.0);
					this.HK.TC = (this.HK.YF = 0.0);
					this.HK.IF = this.HK.YA;
					this.HK.AF = global::A.FYA.BR * 100.0;
					this.HK.KF = 0.0;
				}
			}
			else
			{
				if (!this.UEY)
				{
					this.HK.DF = this.HK.R;
					this.HK.MF = this.ZVY(this.HK.DF, this.HK.JF);
					this.HK.TF = this.NVY(this.HK.MF, global::A.FYA.QR);
					this.HK.PF = global::A.FYA.XR;
					// PF holds XR, the same value already placed in HF, and it is added before the
					// cap at OR.
					this.HK.OF = this.HK.TF + this.HK.PF;
					if (this.HK.OF > global::A.FYA.OR)
					{
						this.HK.OF = global::A.FYA.OR;
					}
					this.HK.RA = this.HK.OF;
					this.HK.OC = this.HK.JF;
					this.HK.FF = global::A.FYA.QR * 100.0;
					this.HK.TC = this.HK.DF;
					this.HK.YF = this.HK.MF;
					this.HK.VF = this.HK.TF;
					this.HK.SF = this.HK.OF;
					this.HK.AF = (this.HK.KF = (this.HK.IF = (this.HK.QF = (this.HK.WF = 0.0))));
					this.HK.HC = (this.HK.CF = 0.0);
				}
				else
				{
					this.HK.WA = this.HK.R;
					this.HK.KA = this.ZVY(this.HK.WA, this.HK.PA);
					this.HK.QA = this.NVY(this.HK.KA, global::A.FYA.UR);
					this.HK.XA = this.HK.QA + global::A.FYA.ZR;
					if (this.HK.XA > global::A.FYA.OR)
					{
						this.HK.XA = global::A.FYA.OR;
					}
					this.HK.RA = this.HK.XA;
					this.HK.FF = 0.0;
					this.HK.HC = this.HK.WA;
					this.HK.CF = this.HK.KA;
					this.HK.WF = this.HK.QA;
					this.HK.QF = this.HK.XA;
					this.HK.VF = (this.HK.SF = 0.0);
					this.HK.TC = (this.HK.YF = 0.0);
					this.HK.IF = this.HK.PA;
					this.HK.AF = global::A.FYA.UR * 100.0;
					this.HK.KF = global::A.FYA.ZR;
				}
			}
			// This block runs only for code 0; otherwise IV keeps the zero set by JMY. The ratio
			// is NY/12, so NY=3 passes 0.25.
			if (this.RK.QK == 0)
			{
				this.HK.ZA = this.NVY(this.HK.RA, (double)this.HK.NY / 12.0);
				this.HK.NA = this.ZVY(this.HK.RA, this.HK.ZA);
				this.HK.GA = (this.RAY(this.HK.RA) ? global::A.FYA.NR : 0.0);
				this.HK.TA = this.NVY((double)this.HK.RY, global::A.FYA.GR);
				this.HK.HA = this.NVY((double)this.HK.ZY, global::A.FYA.ER);
				this.HK.JA = this.HK.TA + this.HK.HA;
				this.HK.OA = this.ZVY(this.HK.GA, this.HK.JA);
				// IV takes the smaller of NA and OA; when they are equal it takes NA.
				if (this.HK.NA > this.HK.OA)
				{
					this.HK.IV = this.HK.OA;
				}
				else
				{
					this.HK.IV = this.HK.NA;
				}
				this.HK.VV = global::A.FYA.DR;
			}
			if (flag)
			{
				// This block follows the same pattern as the code-0 block above, but starts from
				// RA with MC/12. UV takes the smaller of AV and BV, and BV when they are equal.
				this.HK.CV = this.HK.RA;
				this.HK.FV = this.NVY(this.HK.CV, (double)this.HK.MC / 12.0);
				this.HK.AV = this.ZVY(this.HK.CV, this.HK.FV);
				this.HK.SV = this.NVY((double)this.HK.DC, global::A.FYA.JR);
				this.HK.QV = this.NVY((double)this.HK.JC, global::A.FYA.MR);
				this.HK.KV = this.HK.SV + this.HK.QV;
				this.HK.BV = this.ZVY(this.HK.VV, this.HK.KV);
				if (this.HK.AV < this.HK.BV)
				{
					this.HK.UV = this.HK.AV;
				}
				else
				{
					this.HK.UV = this.HK.BV;
				}
				if (this.NV)
				{
					EPY.AV(JVL.V(14501), JVL.V(27473), 20);
				}
			}
			else
			{
				this.HK.CV = 0.0;
				this.HK.FV = 0.0;
				this.HK.AV = 0.0;
				this.HK.KV = 0.0;
				this.HK.BV = 0.0;
				this.HK.UV = 0.0;
				this.HK.SV = 0.0;
				this.HK.QV = 0.0;
			}
			// RK.BK gets 0 when RAY holds for XV; otherwise it gets the code in RK.QK.
			this.HK.XV = this.HK.IV + this.HK.UV;
			this.RK.BK = (this.RAY(this.HK.XV) ? 0 : this.RK.QK);
		}

		private void NMY(XmlDocument C)
		{
			bool flag = this.UEY && this.OVY(this.HK, JVL.V(27142));
			// This uses the same condition under which ZMY zeroed the amounts or skipped the
			// counters, so the output drops the matching elements.
			if ((this.RK.QK >= 14 && !flag) || this.NAY(this.HK.R))
			{
				string[] array = new string[]
				{
					JVL.V(27488),
					JVL.V(27495),
					JVL.V(27502),
					JVL.V(27509),
					JVL.V(27516),
					JVL.V(27523),
					JVL.V(27530),
					JVL.V(27537),
					JVL.V(27544),
					JVL.V(27551),
					JVL.V(27558)
				};
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					XmlElement documentElement = C.DocumentElement;
					// The lookup path is built from JVL.V(10404), the root's own name and the
					// element name, and is evaluated from the root element. Elements that are not
					// found are skipped, so the loop also works on a document where some are
					// already gone.
					XmlNode xmlNode = documentElement.SelectSingleNode(JVL.V(10404) + documentElement.Name + JVL.V(10404) + text);
					if (xmlNode != null)
					{
						documentElement.RemoveChild(xmlNode);
					}
				}
				// This is the same removal GMY performs, applied here only inside the condition
				// above.
				if (this.HK.MC == 0)
				{
					array = new string[]
					{
						JVL.V(27565),
						JVL.V(27572),
						JVL.V(27579),
						JVL.V(27586),
						JVL.V(27593),
						JVL.V(27600),
						JVL.V(27607),
						JVL.V(27614),
						JVL.V(27621),
						JVL.V(27628)
					};
					for (int i = 0; i < array.Length; i++)
					{
						string text = array[i];
						XmlElement documentElement = C.DocumentElement;
						XmlNode xmlNode = documentElement.SelectSingleNode(JVL.V(10404) + documentElement.Name + JVL.V(10404) + text);
						if (xmlNode != null)
						{
							documentElement.RemoveChild(xmlNode);
						}
					}
				}
			}
		}

		private void GMY(XmlDocument C)
		{
			// This removes the MC-related elements whenever MC is 0, regardless of the code.
			if (this.HK.MC == 0)
			{
				string[] array = new string[]
				{
					JVL.V(27565),
					JVL.V(27572),
					JVL.V(27579),
					JVL.V(27586),
					JVL.V(27593),
					JVL.V(27600),
					JVL.V(27607),
					JVL.V(27614),
					JVL.V(27621),
					JVL.V(27628)
				};
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					XmlElement documentElement = C.DocumentElement;
					XmlNode xmlNode = documentElement.SelectSingleNode(JVL.V(10404) + documentElement.Name + JVL.V(10404) + text);
					if (xmlNode != null)
					{
						documentElement.RemoveChild(xmlNode);
					}
				}
			}
		}

		/// <summary>
		/// Counts Dependant rows that pass the RC check and whose L is eight characters long.
		/// </summary>
		private int EMY
		{
			get
			{
				int num = 0;
				foreach (TaxDataRep.OEV oEV in this.Z.PA.Dependant.Rows)
				{
					if (!oEV.RC())
					{
						bool flag = oEV.L.Length == 8;
						if (flag)
						{
							// The first four characters of L are parsed as an integer;
							// Convert.ToInt32 throws if they are not digits.
							int a = Convert.ToInt32(oEV.L.Substring(0, 4));
							// A difference of up to 18 counts the row when OC holds or B is empty.
							// A difference over 18 counts it only when ZF is false and RAY holds
							// for T. For example, a difference of 18 uses the first test and 19
							// uses the second.
							bool flag2 = XAL.A - a <= 18 && (oEV.OC() || oEV.B.Length == 0);
							if (flag2)
							{
								num++;
							}
							else
							{
								bool flag3 = XAL.A - a > 18 && !oEV.ZF() && this.RAY(oEV.T);
								if (flag3)
								{
									num++;
								}
							}
						}
					}
				}
				return num;
			}
		}

		private void DMY(StringCollection C)
		{
			// The comparison picks one of two string sets for every message added below.
			bool flag = YAL.K == XFL.C;
			bool flag2 = flag;
			string text;
			if (flag2)
			{
				text = JVL.V(27853);
			}
			else
			{
				text = JVL.V(27635);
			}
			string value = text;
			bool flag3 = this.RK.QK >= 14 && (this.HK.NY != 0 || this.HK.MC != 0 || this.HK.UV > 0.0);
			if (flag3)
			{
				C.Add(value);
			}
			// These are the same ten OVY checks that gate the RY/ZY counting in ZMY, so a message
			// is added when any of them holds but NY came out 0.
			bool flag4 = this.HK.NY == 0 && (this.OVY(this.HK, JVL.V(5522)) || this.OVY(this.HK, JVL.V(14078)) || this.OVY(this.HK, JVL.V(5545)) || this.OVY(this.HK, JVL.V(27153)) || this.OVY(this.HK, JVL.V(27166)) || this.OVY(this.HK, JVL.V(3774)) || this.OVY(this.HK, JVL.V(6333)) || this.OVY(this.HK, JVL.V(14138)) || this.OVY(this.HK, JVL.V(14125)) || this.OVY(this.HK, JVL.V(14151)));
			if (flag4)
			{
				bool flag5 = this.RK.QK >= 14;
				bool flag6 = flag5;
				if (flag6)
				{
					C.Add(value);
				}
				else
				{
					C.Add(flag ? JVL.V(28223) : JVL.V(28069));
				}
			}
			bool flag7 = this.HK.MC == 0 && (this.OVY(this.HK, JVL.V(25411)) || this.OVY(this.HK, JVL.V(27287)) || this.OVY(this.HK, JVL.V(6279)) || this.OVY(this.HK, JVL.V(27300)) || this.OVY(this.HK, JVL.V(27313)) || this.OVY(this.HK, JVL.V(27326)) || this.OVY(this.HK, JVL.V(23730)) || this.OVY(this.HK, JVL.V(13829)) || this.OVY(this.HK, JVL.V(27339)) || this.OVY(this.HK, JVL.V(27352)));
			if (flag7)
			{
				bool flag8 = this.RK.QK >= 14;
				bool flag9 = flag8;
				if (flag9)
				{
					C.Add(value);
				}
				else
				{
					C.Add(flag ? JVL.V(28553) : JVL.V(28399));
				}
			}
			bool flag10 = this.OVY(this.HK, JVL.V(27166));
			if (flag10)
			{
				int num = this.VAY();
				// VAY values from 18 to 26 inclusive add nothing here.
				bool flag11 = num < 18 || num > 26;
				if (flag11)
				{
					C.Add(flag ? JVL.V(28897) : JVL.V(28715));
				}
			}
		}

		/// <summary>
		/// Clears every branch field so that the three branches ZMY does not take are left at zero.
		/// ZMY calls this before filling a branch.
		/// </summary>
		private void JMY()
		{
			this.HK.BF = 0.0;
			this.HK.XF = 0.0;
			this.HK.RF = 0.0;
			this.HK.GF = 0.0;
			this.HK.IA = 0.0;
			this.HK.CA = 0.0;
			this.HK.FA = 0.0;
			this.HK.VA = 0.0;
			this.HK.DF = 0.0;
			this.HK.MF = 0.0;
			this.HK.TF = 0.0;
			this.HK.OF = 0.0;
			this.HK.WA = 0.0;
			this.HK.KA = 0.0;
			this.HK.QA = 0.0;
			this.HK.XA = 0.0;
			this.HK.UV = 0.0;
			this.HK.IV = 0.0;
			this.HK.NA = 0.0;
			this.HK.OA = 0.0;
			this.HK.VF = (this.HK.SF = 0.0);
			this.HK.HC = (this.HK.CF = (this.HK.WF = (this.HK.QF = (this.HK.IF = (this.HK.AF = (this.HK.KF = (this.HK.TC = (this.HK.YF = 0.0))))))));
		}

		public bool MMY
		{
			get
			{
				TaxQCDataRep.BZW bZW = (TaxQCDataRep.BZW)this.BK.TP_L.Rows[0];
				// True when RAY holds for any of these twelve fields of the first TP_L row.
				return this.RAY(bZW.LY) || this.RAY(bZW.PY) || this.RAY(bZW.V) || this.RAY(bZW.W) || this.RAY(bZW.Q) || this.RAY(bZW.U) || this.RAY(bZW.R) || this.RAY(bZW.Z) || this.RAY(bZW.N) || this.RAY(bZW.M) || this.RAY(bZW.IY) || this.RAY(bZW.YY);
			}
		}

		public bool TMY
		{
			get
			{
				TaxQCDataRep.BXW bXW = (TaxQCDataRep.BXW)this.BK.LM53.Rows[0];
				return this.RAY(bXW.Z);
			}
		}

		private void HMY()
		{
			TaxQCDataRep.BZW bZW = (TaxQCDataRep.BZW)this.BK.TP_L.Rows[0];
			bZW.Q = this.YY.OC;
			// B gets JVL.V(513) only when both GAY(OC) and RAY(IF) hold; otherwise it stays empty.
			bZW.B = (this.GAY(this.YY.OC) ? (this.RAY(this.YY.IF) ? JVL.V(513) : "") : "");
			bZW.U = this.YY.HY;
			bZW.R = this.YY.YF;
			bZW.Z = this.YY.FC;
			bZW.V = bZW.L + bZW.K;
			bZW.W = bZW.P + bZW.S;
			bZW.N = bZW.E + bZW.D;
			bZW.M = bZW.T + bZW.O;
			bZW.CY = bZW.W + bZW.U + bZW.Z + bZW.M + bZW.YY;
			bool flag = !this.OVY(this.Z.PA.FS10.Rows[0], JVL.V(14657));
			if (flag)
			{
				double num = this.BAY(this.Z.PA.FS10, JVL.V(14923));
				// A positive CY that fails the EAY check against num, or a negative CY while RAY
				// holds for num, triggers the recalculation below.
				bool flag2 = (bZW.CY > 0.0 && !this.EAY(num, bZW.CY)) || (bZW.CY < 0.0 && this.RAY(num));
				if (flag2)
				{
					// IZ blocks re-entry: it is set while BQY, EQY and UKY run and reset
					// afterwards, so a nested call to HMY skips this step.
					bool flag3 = !this.IZ;
					if (flag3)
					{
						this.IZ = true;
						this.BQY();
						this.EQY();
						this.UKY();
						this.IZ = false;
					}
				}
			}
			bZW.WY = bZW.VY;
			bZW.LY = bZW.CY + bZW.FY + bZW.WY;
			TaxQCDataRep.BXW bXW = (TaxQCDataRep.BXW)this.BK.LM53.Rows[0];
			bXW.M = bXW.N + bXW.E + bXW.D;
			bXW.T = this.ZVY(bXW.Z, bXW.M);
			// O is divided by 100, so O=25 passes 0.25. The same result goes into both PY and IY.
			bZW.PY = (bXW.IY = this.NVY(bXW.T, bXW.O / 100.0));
		}

		public bool OMY
		{
			get
			{
				return this.RAY(this.BAY(this.BK.TP_M, JVL.V(29069))) || this.RAY(this.BAY(this.BK.TP_M, JVL.V(29082)));
			}
		}

		private void ITY()
		{
			TaxQCDataRep.UZW uZW = (TaxQCDataRep.UZW)this.BK.TP_M.Rows[0];
			// When Z.WA holds, neither W nor P is overwritten, and P is not capped at L.
			bool flag = !this.OVY(uZW, JVL.V(29095)) && !this.Z.WA;
			bool flag2 = flag;
			if (flag2)
			{
				uZW.W = this.D.CF;
			}
			uZW.L = uZW.V + uZW.W;
			bool flag3 = !this.OVY(uZW, JVL.V(29110)) && !this.Z.WA;
			bool flag4 = flag3;
			if (flag4)
			{
				uZW.P = uZW.L;
			}
			// P is capped at L, so K below stays non-negative as far as these values allow.
			bool flag5 = uZW.P > uZW.L && !this.Z.WA;
			bool flag6 = flag5;
			if (flag6)
			{
				uZW.P = uZW.L;
			}
			uZW.K = this.ZVY(uZW.L, uZW.P);
			this.RK.FL = uZW.P;
		}

		public bool YTY
		{
			get
			{
				TaxQCDataRep.XZW xZW = (TaxQCDataRep.XZW)this.BK.TP_N.Rows[0];
				return this.RAY(xZW.V) || this.RAY(xZW.L) || this.RAY(xZW.P) || this.RAY(xZW.K) || this.RAY(xZW.M) || this.RAY(xZW.B) || this.RAY(xZW.N) || this.RAY(xZW.D) || this.RAY(xZW.T) || this.OVY(xZW, JVL.V(29125)) || this.RAY(xZW.XY) || this.RAY(xZW.KY);
			}
		}

		private void CTY()
		{
			TaxQCDataRep.XZW xZW = (TaxQCDataRep.XZW)this.BK.TP_N.Rows[0];
			xZW.W = this.RK.QA;
			xZW.K = xZW.V + xZW.W + xZW.L + xZW.P;
			xZW.S = this.RK.JC;
			xZW.Q = this.RK.PF;
			xZW.U = this.SVY(JVL.V(22653), JVL.V(24526));
			xZW.R = this.BAY(this.BK.TP_D154, JVL.V(4230)) * global::A.FYA.YZ;
			xZW.Z = this.SVY(JVL.V(22646), JVL.V(25013));
			bool flag = !this.OVY(xZW, JVL.V(20533));
			if (flag)
			{
				xZW.D = this.ZVY(this.RK.QF, this.RK.VW);
			}
			xZW.M = xZW.S + xZW.Q + xZW.B + xZW.U + xZW.R + xZW.Z + xZW.N + xZW.D;
			xZW.T = this.ZVY(xZW.K, xZW.M);
			this.RK.AV = this.ZVY(xZW.M, xZW.K);
			bool flag2 = this.RK.AV > xZW.KY;
			bool flag3 = flag2;
			if (flag3)
			{
				// AV is capped at KY.
				this.RK.AV = xZW.KY;
			}
			xZW.O = this.RK.JV;
			bool flag4 = !this.OVY(xZW, JVL.V(29125));
			bool flag5 = flag4;
			if (flag5)
			{
				xZW.IY = this.RK.OV;
			}
			xZW.CY = xZW.O + xZW.IY;
			bool flag6 = xZW.CY > 0.0;
			bool flag7 = flag6;
			// VY and WY carry M and K only when CY is positive; otherwise both are 0.
			if (flag7)
			{
				xZW.VY = xZW.M;
				xZW.WY = xZW.K;
			}
			else
			{
				xZW.VY = 0.0;
				xZW.WY = 0.0;
			}
			xZW.LY = this.ZVY(xZW.VY, xZW.WY);
			xZW.PY = this.ZVY(xZW.CY, xZW.LY);
			xZW.SY = xZW.T;
			xZW.QY = xZW.PY;
			xZW.BY = xZW.KY + xZW.SY + xZW.QY;
			xZW.UY = this.RK.AV;
			xZW.XY = this.ZVY(xZW.BY, xZW.UY);
			this.RK.PV = xZW.T;
		}

		public bool FTY
		{
			get
			{
				// This getter has side effects: when RAY holds for YY, it splits L into P and K
				// and S into Q and B through ATY.
				bool flag = this.RAY(this.IS.YY);
				bool result = flag;
				bool flag2 = result;
				if (flag2)
				{
					bool flag3 = !this.IS.TY() && this.IS.L.Length > 0;
					bool flag4 = flag3;
					if (flag4)
					{
						string a;
						this.IS.P = this.ATY(this.IS.L, out a);
						this.IS.K = a;
					}
					bool flag5 = !this.IS.VC() && this.IS.S.Length > 0;
					bool flag6 = flag5;
					if (flag6)
					{
						string a;
						this.IS.Q = this.ATY(this.IS.S, out a);
						this.IS.B = a;
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Returns up to the first ten characters of C and puts at most the next four in A. For
		/// example, 16 characters give 10 and 4, 12 characters give 10 and 2, and 10 or fewer leave
		/// A empty.
		/// </summary>
		private string ATY(string C, out string A)
		{
			string text = "";
			A = "";
			bool flag = C.Length <= 10;
			bool flag2 = flag;
			if (flag2)
			{
				text = C;
			}
			else
			{
				text = C.Substring(0, 10);
				bool flag3 = C.Length > 14;
				bool flag4 = flag3;
				if (flag4)
				{
					A = C.Substring(10, 4);
				}
				else
				{
					A = C.Substring(10);
				}
			}
			return text;
		}

		public bool VTY
		{
			get
			{
				// True when any of the three string fields is non-empty and its paired check is
				// false.
				bool flag = (!this.IS.ZF() && this.IS.AY.Length != 0) || (!this.IS.CA() && this.IS.KY.Length != 0) || (!this.IS.RA() && this.IS.XY.Length != 0);
				return flag;
			}
		}

		private void WTY()
		{
			this.IS.Z = this.RK.KV;
			this.IS.N = this.RK.AY;
			this.IS.E = this.IS.Z + this.IS.N;
			this.IS.D = global::A.FYA.CZ;
			this.IS.M = this.ZVY(this.IS.E, this.IS.D);
			bool flag = this.YL.Equals(JVL.V(29142));
			if (flag)
			{
				bool flag2 = this.UEY;
				if (flag2)
				{
					bool flag3 = this.OVY(this.IS, JVL.V(29142));
					if (flag3)
					{
						// Z.HA is forced to true while the values are read from IY and then
						// restored to its earlier value.
						bool ha = this.Z.HA;
						this.Z.HA = true;
						this.IS.W = JVL.V(15461);
						this.IS.L = (this.IY.SW() ? "" : this.IY.EY);
						this.IS.S = (this.IY.PW() ? "" : this.IY.GY);
						this.IS.U = this.IY.NY;
						this.IS.R = (this.IY.BW() ? "" : this.IY.DY);
						this.Z.HA = ha;
					}
					else
					{
						this.IS.W = "";
						this.IS.L = "";
						this.IS.S = "";
						this.IS.U = 0;
						this.IS.R = "";
					}
				}
			}
			// When HAY holds for T against FZ, T is replaced by FZ.
			bool flag4 = this.HAY(this.IS.T, global::A.FYA.FZ);
			if (flag4)
			{
				this.IS.T = global::A.FYA.FZ;
			}
			// O, IY and YY are computed only when both L and S are present; otherwise all three
			// are zero.
			bool flag5 = !this.IS.TY() && this.IS.L.Length != 0 && !this.IS.VC() && this.IS.S.Length != 0;
			bool flag6 = flag5;
			if (flag6)
			{
				this.IS.O = this.NVY(this.IS.T, global::A.FYA.AZ);
				this.IS.IY = this.NVY(this.IS.M, global::A.FYA.VZ);
				this.IS.YY = this.ZVY(this.IS.O, this.IS.IY);
			}
			else
			{
				this.IS.O = 0.0;
				this.IS.IY = 0.0;
				this.IS.YY = 0.0;
			}
		}
	}
}
