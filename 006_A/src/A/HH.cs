/*
 * Routes command strings from a form to actions. M compares the command with strings looked up
 * through OZ.R, in a fixed order, and calls the matching method on the JH form, on the static
 * helpers YH, MH and SX, or on the return read from JIR.QS. Many branches wrap their work in
 * ZK(true) and ZK(false), ask the form to confirm with NR or QR using a header path, and only then
 * act. R, A and K copy attachment rows into another table through GA. ShowMessageFor maps a table
 * name to one of six message helpers, and any command that no branch matches goes to YH.SS and
 * then to form.FA.
 */
using System;
using System.Data;
using System.IO;
using System.Resources;
using System.Xml;

using System.Windows.Forms;
using ZenleRex;
using ZenleRex.TaxEngine;
using static ZenleRex.TaxEngine.TaxDataRep;
using TaxFormGraphics;

namespace A
{
	public class HH
	{
		/// <summary>
		/// Reads JIR.QS again on every access, so each use inside M sees whatever return is current
		/// at that moment rather than a value saved when the command started.
		/// </summary>
		private static VIR CurrentReturn
		{
			get
			{
				return JIR.QS;
			}
		}

		/// <summary>
		/// Treats a value as zero only inside the open band between -1E-06 and 1E-06. For example,
		/// 5E-07 gives true, while 1E-06 and -2E-06 both give false.
		/// </summary>
		private static bool IsZero(double value)
		{
			if (value > -1E-06)
			{
				return value < 1E-06;
			}
			return false;
		}

		/// <summary>
		/// Copies the FS12Att rows of source into source.UU, then copies the K and T header fields
		/// from the first FS12 row. Any exception stops the copy part way and is caught here, so
		/// the caller gets no error.
		/// </summary>
		public static void R(VIR source)
		{
			try
			{
				VIR target = source.UU;
				// If FS12 has no rows, Rows[0] throws and the catch ends the method before
				// anything is copied.
				RLS sourceRow = source.OR.FS12.Rows[0] as RLS;
				RLS targetRow = target.OR.FS12.Rows[0] as RLS;
				foreach (ALS row in source.OR.FS12Att.Rows)
				{
					// The -1 is always replaced by row.R before index is used, so -1 never reaches
					// GA.
					int index = -1;
					if (row.W())
					{
						continue;
					}
					// The destination slot comes from the row's own R value and not from its
					// position in the loop, so the order of rows in the source table does not
					// decide where each value lands.
					index = row.R;
					foreach (DataColumn column in source.OR.FS12Att.Columns)
					{
						// The two named columns and any null cell are skipped. For a null cell GA
						// is not called, so that column in the target is not written.
						if (column.ColumnName.Equals(OZ.R(95606)) || column.ColumnName.Equals(OZ.R(27098)) || row.IsNull(column))
						{
							continue;
						}
						target.GA(OZ.R(135122), column.ColumnName, index, row[column]);
					}
				}
				// The header fields are reached only if the whole loop finishes without an
				// exception.
				targetRow.K = sourceRow.K;
				targetRow.T = sourceRow.T;
			}
			catch (Exception exception)
			{
			}
		}

		/// <summary>
		/// Does the same work as R for the PS12 and PS12Att tables, but writes under the second
		/// table key. It also copies the source's O field into the target's M field rather than
		/// into a field with the same name.
		/// </summary>
		public static void A(VIR source)
		{
			try
			{
				VIR target = source.UU;
				TYS sourceRow = source.OR.PS12.Rows[0] as TYS;
				TYS targetRow = target.OR.PS12.Rows[0] as TYS;
				foreach (MYS row in source.OR.PS12Att.Rows)
				{
					int index = -1;
					if (row.W())
					{
						continue;
					}
					index = row.R;
					foreach (DataColumn column in source.OR.PS12Att.Columns)
					{
						if (!column.ColumnName.Equals(OZ.R(95606)) && !column.ColumnName.Equals(OZ.R(27098)) && !row.IsNull(column))
						{
							target.GA(OZ.R(135137), column.ColumnName, index, row[column]);
						}
					}
				}
				targetRow.K = sourceRow.K;
				targetRow.M = sourceRow.O;
			}
			catch (Exception exception)
			{
			}
		}

		/// <summary>
		/// Reads FS12Att like R does, but writes back into source itself, not into UU. It uses the
		/// table key that A uses and copies no header fields.
		/// </summary>
		public static void K(VIR source)
		{
			try
			{
				foreach (ALS row in source.OR.FS12Att.Rows)
				{
					int index = -1;
					if (row.W())
					{
						continue;
					}
					index = row.R;
					foreach (DataColumn column in source.OR.FS12Att.Columns)
					{
						if (column.ColumnName.Equals(OZ.R(95606)) || column.ColumnName.Equals(OZ.R(27098)) || row.IsNull(column))
						{
							continue;
						}
						source.GA(OZ.R(135137), column.ColumnName, index, row[column]);
					}
				}
			}
			catch (Exception exception)
			{
			}
		}

		/// <summary>
		/// Splits DQ values 0 to 23 into four groups of six, each with its own prefix and a number
		/// from 1 to 6 within the group. For example, DQ 7 gives the second prefix with "2", and DQ
		/// 17 gives the third prefix with "6". A DQ of 24 or more returns an empty string, and a
		/// negative DQ falls into the first group.
		/// </summary>
		private static string GetPageHeaderPath(EGJ item)
		{
			if (item.DQ < 6)
			{
				return string.Concat(OZ.R(135152), (item.DQ + 1).ToString(), OZ.R(26864));
			}
			if (item.DQ < 12)
			{
				return string.Concat(OZ.R(135175), (item.DQ - 5).ToString(), OZ.R(26864));
			}
			if (item.DQ < 18)
			{
				return string.Concat(OZ.R(135200), (item.DQ - 11).ToString(), OZ.R(26864));
			}
			if (item.DQ < 24)
			{
				return string.Concat(OZ.R(135225), (item.DQ - 17).ToString(), OZ.R(26864));
			}
			return "";
		}

		/// <summary>
		/// Tests the command against each looked-up string in order and the first match wins, so if
		/// two lookups gave the same string only the earlier branch would run. The message and
		/// caption are fetched on every call, but only three branches use them.
		/// </summary>
		public static void M(JH form, object argument, string command)
		{
			string message = OZ.R(135238);
			string caption = OZ.R(135408);
			if (command == OZ.R(135634))
			{
				form.OR(0);
			}
			else if (command == OZ.R(135643))
			{
				form.OR(1);
			}
			else if (command == OZ.R(135652))
			{
				form.OR(2);
			}
			else if (command == OZ.R(135661))
			{
				form.OR(3);
			}
			else if (command == OZ.R(135670))
			{
				try
				{
					// ZK(false) sits in the finally block, so it runs even when NR, HAS or DA
					// throws.
					form.ZK(true);
					EGJ item = argument as EGJ;
					if (item != null)
					{
						int page = item.DQ;
						// Because of &&, HAS runs only after NR returns true. The path uses page +
						// 1, so page 0 is shown as "1".
						if (form.NR(string.Concat(OZ.R(136839), (page + 1).ToString(), OZ.R(26864))) && MSR.HAS(CurrentReturn, page))
						{
							form.DA(message, caption, QAU.None);
						}
					}
				}
				finally
				{
					form.ZK(false);
				}
			}
			else if (command == OZ.R(135687))
			{
				try
				{
					form.ZK(true);
					EGJ item = argument as EGJ;
					// Uses the same grouped header path as GetPageHeaderPath. A DQ of 24 or more
					// passes an empty path to NR.
					if (item != null && form.NR(GetPageHeaderPath(item)) && JSR.HAS(CurrentReturn, item.DQ))
					{
						form.DA(message, caption, QAU.None);
					}
				}
				finally
				{
					form.ZK(false);
				}
			}
			else if (command == OZ.R(135706))
			{
				try
				{
					form.ZK(true);
					EGJ item = argument as EGJ;
					if (item != null)
					{
						int page = item.DQ;
						if (form.NR(string.Concat(OZ.R(136850), (page + 1).ToString(), OZ.R(26864))) && KSR.HAS(CurrentReturn, page))
						{
							form.DA(message, caption, QAU.None);
						}
					}
				}
				finally
				{
					form.ZK(false);
				}
			}
			else if (command == OZ.R(135725))
			{
				try
				{
					form.ZK(true);
					string sectionPath = OZ.R(136863);
					// Uses the alternate section path when JIR.O equals VFR.CY. The next branch
					// makes the same choice before calling A.
					if (JIR.O == VFR.CY)
					{
						sectionPath = OZ.R(136882);
					}
					if (form.NR(sectionPath))
					{
						// The copy into UU runs only after the form confirms through NR.
						HH.R(CurrentReturn);
					}
				}
				finally
				{
					form.ZK(false);
				}
			}
			else if (command == OZ.R(135738))
			{
				try
				{
					form.ZK(true);
					string sectionPath = OZ.R(136863);
					if (JIR.O == VFR.CY)
					{
						sectionPath = OZ.R(136882);
					}
					if (form.NR(sectionPath))
					{
						HH.A(CurrentReturn);
					}
				}
				finally
				{
					form.ZK(false);
				}
			}
			else if (command == OZ.R(135751))
			{
				try
				{
					form.ZK(true);
					// Unlike the R and A branches, this copy runs without any confirmation.
					HH.K(CurrentReturn);
				}
				finally
				{
					form.ZK(false);
				}
			}
			else if (command == OZ.R(135770))
			{
				try
				{
					form.ZK(true);
					EGJ item = argument as EGJ;
					if (item != null)
					{
						string headerPath = "";
						// XT picks the header path. If XT matches none of the five values,
						// headerPath stays empty and QR is still called with it.
						string section = item.XT;
						if (section == OZ.R(136905))
						{
							headerPath = OZ.R(136963);
						}
						else if (section == OZ.R(69489))
						{
							headerPath = OZ.R(69489);
						}
						else if (section == OZ.R(136918))
						{
							headerPath = GetPageHeaderPath(item);
						}
						else if (section == OZ.R(136933))
						{
							headerPath = string.Concat(OZ.R(136850), (item.DQ + 1).ToString(), OZ.R(26864));
						}
						else if (section == OZ.R(136948))
						{
							headerPath = OZ.R(136972);
						}
						if (form.QR(headerPath))
						{
							// XT is read again, and the same five values choose which helper's UAS
							// removes the entry at DQ.
							section = item.XT;
							if (section == OZ.R(136905))
							{
								MSR.UAS(CurrentReturn, item.DQ);
							}
							else if (section == OZ.R(69489))
							{
								OSR.UAS(CurrentReturn, item.DQ);
							}
							else if (section == OZ.R(136918))
							{
								JSR.UAS(CurrentReturn, item.DQ);
							}
							else if (section == OZ.R(136933))
							{
								KSR.UAS(CurrentReturn, item.DQ);
							}
							else if (section == OZ.R(136948))
							{
								// USR.UAS is always given 0, whatever DQ holds.
								USR.UAS(CurrentReturn, 0);
							}
						}
					}
				}
				finally
				{
					form.ZK(false);
				}
			}
			else if (command == OZ.R(135122))
			{
				// These two command strings are the same looked-up keys that R, A and K pass to GA
				// as table names.
				form.WR();
			}
			else if (command == OZ.R(135137))
			{
				form.XR();
			}
			else if (command == OZ.R(135781))
			{
				form.YR();
			}
			else if (command == OZ.R(135800))
			{
				form.CR(OZ.R(136983), OZ.R(137002), OZ.R(137049));
			}
			else if (command == OZ.R(135809))
			{
				form.CR(OZ.R(137124), OZ.R(137147), OZ.R(137182));
			}
			else if (command == OZ.R(68089))
			{
				// Each branch passes a fixed GR index, from 0 to 17 in order.
				form.GR(0);
			}
			else if (command == OZ.R(68094))
			{
				form.GR(1);
			}
			else if (command == OZ.R(68103))
			{
				form.GR(2);
			}
			else if (command == OZ.R(68110))
			{
				form.GR(3);
			}
			else if (command == OZ.R(68117))
			{
				form.GR(4);
			}
			else if (command == OZ.R(68128))
			{
				form.GR(5);
			}
			else if (command == OZ.R(68139))
			{
				form.GR(6);
			}
			else if (command == OZ.R(68148))
			{
				form.GR(7);
			}
			else if (command == OZ.R(68165))
			{
				form.GR(8);
			}
			else if (command == OZ.R(68178))
			{
				form.GR(9);
			}
			else if (command == OZ.R(68193))
			{
				form.GR(10);
			}
			else if (command == OZ.R(68198))
			{
				form.GR(11);
			}
			else if (command == OZ.R(68209))
			{
				form.GR(12);
			}
			else if (command == OZ.R(68220))
			{
				form.GR(13);
			}
			else if (command == OZ.R(68231))
			{
				form.GR(14);
			}
			else if (command == OZ.R(68236))
			{
				form.GR(15);
			}
			else if (command == OZ.R(68247))
			{
				form.GR(16);
			}
			else if (command == OZ.R(131558))
			{
				form.GR(17);
			}
			else if (command == OZ.R(68271))
			{
				// The MR indices run from 0 to 13, then 15, 16, 97 and 99. No branch passes 14.
				form.MR(0);
			}
			else if (command == OZ.R(68278))
			{
				form.MR(1);
			}
			else if (command == OZ.R(68285))
			{
				form.MR(2);
			}
			else if (command == OZ.R(68292))
			{
				form.MR(3);
			}
			else if (command == OZ.R(68299))
			{
				form.MR(4);
			}
			else if (command == OZ.R(68306))
			{
				form.MR(5);
			}
			else if (command == OZ.R(68313))
			{
				form.MR(6);
			}
			else if (command == OZ.R(68320))
			{
				form.MR(7);
			}
			else if (command == OZ.R(68327))
			{
				form.MR(8);
			}
			else if (command == OZ.R(68336))
			{
				form.MR(9);
			}
			else if (command == OZ.R(68345))
			{
				form.MR(10);
			}
			else if (command == OZ.R(68354))
			{
				form.MR(11);
			}
			else if (command == OZ.R(68363))
			{
				form.MR(12);
			}
			else if (command == OZ.R(68372))
			{
				form.MR(13);
			}
			else if (command == OZ.R(68390))
			{
				form.MR(15);
			}
			else if (command == OZ.R(68399))
			{
				form.MR(16);
			}
			else if (command == OZ.R(68381))
			{
				form.MR(97);
			}
			else if (command == OZ.R(68408))
			{
				form.MR(99);
			}
			else if (command == OZ.R(135822))
			{
				form.VR();
			}
			else if (command == OZ.R(135833))
			{
				form.ZR();
			}
			else if (command == OZ.R(72008))
			{
				form.DR(OZ.R(72008));
			}
			else if (command == OZ.R(135852))
			{
				form.BR();
			}
			else if (command == OZ.R(135871))
			{
				form.ER();
			}
			else if (command == OZ.R(135890))
			{
				// Picks one of three outcomes: IA if FU finds the field, a table message if IU is
				// set, and otherwise FA with a fixed key.
				if (CurrentReturn.FU(OZ.R(137213), OZ.R(5902)))
				{
					form.IA();
				}
				else if (CurrentReturn.IU)
				{
					ShowMessageFor(form, OZ.R(137213), OZ.R(135890));
				}
				else
				{
					form.FA(OZ.R(137224));
				}
			}
			else if (command == OZ.R(135901))
			{
				YH.QI();
			}
			else if (command == OZ.R(9786))
			{
				form.GK();
			}
			else if (command == OZ.R(135922))
			{
				YH.PI();
			}
			else if (command == OZ.R(135933))
			{
				YH.C();
			}
			else if (command == OZ.R(135944))
			{
				// FU is checked only when IU is true. Without IU the feature message is shown
				// instead.
				if (!CurrentReturn.IU)
				{
					form.DA(XAU.O(WAU.FeatureUnavailable));
				}
				else if (CurrentReturn.FU(OZ.R(137213), OZ.R(137229)))
				{
					form.AK(true);
				}
				else
				{
					form.DA(XAU.O(WAU.FieldNotFound));
				}
			}
			else if (command == OZ.R(135957))
			{
				form.FA(OZ.R(137224));
			}
			else if (command == OZ.R(5893))
			{
				if (!CurrentReturn.IU)
				{
					form.DA(XAU.O(WAU.FeatureUnavailable));
					return;
				}
				// UK must be strictly greater than 0, so a zero or negative amount shows
				// NoAmountEntered. This branch calls AK(false), while the earlier one calls
				// AK(true).
				if (CurrentReturn.FU(OZ.R(5893), OZ.R(137242)) && CurrentReturn.UK(OZ.R(5893), OZ.R(128634)) > 0)
				{
					form.AK(false);
					return;
				}
				form.DA(XAU.O(WAU.NoAmountEntered));
			}
			else if (command == OZ.R(135964))
			{
				YH.P();
			}
			else if (command == OZ.R(135983))
			{
				YH.E();
			}
			else if (command == OZ.R(136002))
			{
				form.JA();
			}
			else if (command == OZ.R(65920))
			{
				form.HA();
			}
			else if (command == OZ.R(136009))
			{
				YH.W();
			}
			else if (command == OZ.R(136018))
			{
				form.GA();
			}
			else if (command == OZ.R(72028))
			{
				form.TA();
			}
			else if (command == OZ.R(136027))
			{
				form.OA();
			}
			else if (command == OZ.R(72081))
			{
				form.NA();
			}
			else if (command == OZ.R(72092))
			{
				form.QA();
			}
			else if (command == OZ.R(136038))
			{
				form.WA();
			}
			else if (command == OZ.R(72103))
			{
				// The offsets 0, 6, 12, 18 and 24 match the group edges used by GetPageHeaderPath.
				form.XA(0);
			}
			else if (command == OZ.R(136051))
			{
				form.XA(24);
			}
			else if (command == OZ.R(136064))
			{
				form.XA(6);
			}
			else if (command == OZ.R(136079))
			{
				form.XA(12);
			}
			else if (command == OZ.R(136092))
			{
				form.XA(18);
			}
			else if (command == OZ.R(136105))
			{
				// A negative value from YA ends the command quietly. A null item shows an OK
				// dialog, and otherwise MH.S gets the item and the index.
				int worksheetIndex = form.YA();
				if (worksheetIndex < 0)
				{
					return;
				}
				EGJ item = argument as EGJ;
				if (item == null)
				{
					form.DA(OZ.R(137253), OZ.R(137340), QAU.OK);
					return;
				}
				else
				{
					MH.S(item, worksheetIndex);
					return;
				}
			}
			else if (command == OZ.R(136116))
			{
				EGJ item = argument as EGJ;
				if (item == null)
				{
					return;
				}
				else
				{
					MH.B(item);
					return;
				}
			}
			else if (command == OZ.R(136127))
			{
				YH.K();
			}
			else if (command == OZ.R(136140))
			{
				YH.O();
			}
			else if (command == OZ.R(136159))
			{
				YH.Q();
			}
			else if (command == OZ.R(136178))
			{
				YH.N();
			}
			else if (command == OZ.R(136197))
			{
				form.CA();
			}
			else if (command == OZ.R(136212))
			{
				EGJ item = argument as EGJ;
				// This branch passes KH.S with BQ, while the next one passes KH.U with DQ.
				form.VA(KH.S, item.XT, item.VT, item.BQ);
			}
			else if (command == OZ.R(136219))
			{
				EGJ item = argument as EGJ;
				form.VA(KH.U, item.XT, item.VT, item.DQ);
			}
			else if (command == OZ.R(136230))
			{
				YH.C();
			}
			else if (command == OZ.R(136243))
			{
				YH.V();
			}
			else if (command == OZ.R(136258))
			{
				form.PA();
			}
			else if (command == OZ.R(136271))
			{
				YH.OI();
			}
			else if (command == OZ.R(136284))
			{
				EGJ item = argument as EGJ;
				if (item == null)
				{
					return;
				}
				else
				{
					YH.RI(item.DQ);
					return;
				}
			}
			else if (command == OZ.R(136297))
			{
				EGJ item = argument as EGJ;
				if (item == null)
				{
					return;
				}
				else if (item.DQ < 6 || item.DQ >= 24)
				{
					YH.KI(item.DQ);
					return;
				}
				else if (item.DQ < 12)
				{
					YH.AI(item.DQ);
					return;
				}
				else if (item.DQ >= 18)
				{
					YH.HI(item.DQ);
					return;
				}
				else
				{
					form.DA(XAU.O(WAU.InvalidStudentMonth));
					return;
				}
			}
			else if (command == OZ.R(136310))
			{
				EGJ item = argument as EGJ;
				if (item == null)
				{
					return;
				}
				else
				{
					// Only a DQ of 12 or more reaches JI. Any lower value shows
					// InvalidStudentMonthRange.
					if (item.DQ >= 12)
					{
						YH.JI(item.DQ);
						return;
					}
					form.DA(XAU.O(WAU.InvalidStudentMonthRange));
					return;
				}
			}
			else if (command == OZ.R(136323))
			{
				EGJ item = argument as EGJ;
				if (item == null)
				{
					return;
				}
				else
				{
					YH.GI(item.DQ);
					return;
				}
			}
			else if (command == OZ.R(136344))
			{
				EGJ item = argument as EGJ;
				if (item != null)
				{
					YH.MI(item.DQ);
				}
			}
			else if (command == OZ.R(136359))
			{
				EGJ item = argument as EGJ;
				if (item != null)
				{
					YH.TI(item.DQ);
				}
			}
			else if (command == OZ.R(136374))
			{
				EGJ item = argument as EGJ;
				if (item != null)
				{
					YH.VI(item.DQ);
				}
			}
			else if (command == OZ.R(136389))
			{
				EGJ item = argument as EGJ;
				if (item != null)
				{
					// Shows the 1-based entry number, so DQ 4 is shown as "5".
					form.DA(XAU.N(WAU.EntryNumber, Convert.ToString(item.DQ + 1)));
				}
			}
			else if (command == OZ.R(136408))
			{
				EGJ item = argument as EGJ;
				if (item == null)
				{
					return;
				}
				// Turns DQ into a 1-based number within its group. DQ 3 gives 4 in the first
				// group, DQ 8 gives 3 in the second, and DQ 20 gives 9 in the third, since the
				// last group has no upper bound.
				int number = 1;
				string group = OZ.R(137377);
				if (item.DQ < 6)
				{
					number += item.DQ;
				}
				else if (item.DQ < 12)
				{
					number += item.DQ - 6;
					group = OZ.R(137384);
				}
				else
				{
					number += item.DQ - 12;
					group = OZ.R(137391);
				}
				form.DA(XAU.Q(WAU.EntryPosition, Convert.ToString(number), group));
			}
			else if (command == OZ.R(136425))
			{
				EGJ item = argument as EGJ;
				if (item != null)
				{
					YH.UI(item.DQ);
				}
			}
			else if (command == OZ.R(136436))
			{
				EGJ item = argument as EGJ;
				if (item != null)
				{
					YH.FS(item.DQ);
				}
			}
			else if (command == OZ.R(136455))
			{
				EGJ item = argument as EGJ;
				if (item != null)
				{
					YH.IS(item.DQ);
				}
			}
			else if (command == OZ.R(136474))
			{
				YH.B();
			}
			else if (command == OZ.R(136483))
			{
				YH.YI();
			}
			else if (command == OZ.R(136492))
			{
				YH.FI();
			}
			else if (command == OZ.R(136513))
			{
				YH.II();
			}
			else if (command == OZ.R(136534))
			{
				form.BA();
			}
			else if (command == OZ.R(136551))
			{
				form.ZA();
			}
			else if (command == OZ.R(136562))
			{
				// flag becomes false when the first value equals either of two strings. YH.D runs
				// only when the second value matches and flag is still true.
				bool flag = true;
				string value = ((object)CurrentReturn.MK(OZ.R(5918), OZ.R(72125))).ToString();
				if (value.Equals(OZ.R(12637)) || value.Equals(OZ.R(12640)))
				{
					flag = false;
				}
				value = ((object)CurrentReturn.MK(OZ.R(137398), OZ.R(72152))).ToString();
				if (value.Equals(OZ.R(10859)) && flag)
				{
					YH.D();
					// The loop repeats the message and YH.D while the amount is zero and the value
					// lacks the prefix, so it ends only when one of these changes.
					while (HH.IsZero(CurrentReturn.UK(OZ.R(5918), OZ.R(55554))) && !((object)CurrentReturn.MK(OZ.R(5918), OZ.R(72167))).ToString().StartsWith(OZ.R(6189)))
					{
						form.DA(XAU.O(WAU.InvalidPreparerNumber));
						YH.D();
					}
				}
				// KA runs whenever flag is true, even when the YH.D step was skipped.
				if (flag)
				{
					CurrentReturn.KA(OZ.R(10890));
				}
			}
			else if (command == OZ.R(136575))
			{
				form.EA();
			}
			else if (command == OZ.R(136590))
			{
				form.FK();
			}
			else if (command == OZ.R(136611))
			{
				YH.ZI();
			}
			else if (command == OZ.R(136634))
			{
				EGJ item = argument as EGJ;
				if (item == null)
				{
					return;
				}
				else
				{
					HH.ShowMessageFor(form, item.XT, item.VT);
					return;
				}
			}
			else if (command == OZ.R(136643))
			{
				HH.ShowMessageFor(form, OZ.R(5918), OZ.R(137413));
			}
			else if (command == OZ.R(136650))
			{
				YH.NI();
			}
			else if (command == OZ.R(136669))
			{
				YH.WI();
			}
			else if (command == OZ.R(136688))
			{
				YH.XI();
			}
			else if (command == OZ.R(136707))
			{
				YH.CI();
			}
			else if (command == OZ.R(136724))
			{
				YH.DI();
			}
			else if (command == OZ.R(136737))
			{
				YH.BI();
			}
			else if (command == OZ.R(136748))
			{
				EGJ item = argument as EGJ;
				if (item == null)
				{
					return;
				}
				// The item's VT chooses among three actions: copy two fields, fill name fields, or
				// call IK.
				if (item.VT.Equals(OZ.R(137432)))
				{
					// Copies two values from the 5918 table into this command's own table.
					CurrentReturn.GA(OZ.R(136748), OZ.R(137447), CurrentReturn.MK(OZ.R(5918), OZ.R(137458)));
					CurrentReturn.GA(OZ.R(136748), OZ.R(137477), CurrentReturn.MK(OZ.R(5918), OZ.R(137488)));
					return;
				}
				if (item.VT.Equals(OZ.R(137507)))
				{
					try
					{
						// Reads a saved file only if it exists. DTD processing is prohibited and
						// no resolver is set, so no DTD or external resource is loaded while
						// reading.
						string path = ApplicationStorage.TaxFileSaveDir + OZ.R(137518);
						if (File.Exists(path))
						{
							// The table is cloned from T1013, so ReadXml fills columns that match
							// that table's structure.
							DataTable table = CurrentReturn.OR.T1013.Clone();
							XmlReaderSettings settings = new XmlReaderSettings();
							settings.DtdProcessing = DtdProcessing.Prohibit;
							settings.XmlResolver = null;
							using (XmlReader reader = XmlReader.Create(path, settings))
							{
								table.ReadXml(reader);
							}
							foreach (DataColumn column in table.Columns)
							{
								string columnName = column.ColumnName;
								// Only the first row is used. Seven named columns and all null
								// cells are left out of the copy.
								if (columnName.Equals(OZ.R(27098)) || columnName.Equals(OZ.R(11428)) || columnName.Equals(OZ.R(11453)) || columnName.Equals(OZ.R(137447)) || columnName.Equals(OZ.R(137477)) || columnName.Equals(OZ.R(137563)) || columnName.Equals(OZ.R(137576)))
								{
									continue;
								}
								// If the file held no rows, Rows[0] throws. The catch then skips
								// the rest of the copy and the name building, and control goes on
								// to the fallback check.
								if (!table.Rows[0].IsNull(columnName))
								{
									CurrentReturn.GA(OZ.R(136748), columnName, table.Rows[0][columnName]);
								}
							}
						}
						// Builds the combined value as first + middle + last. An empty middle
						// becomes a single separator string s, and a middle Q becomes s + Q + s.
						string middle = CurrentReturn.JK(OZ.R(5918), OZ.R(137587));
						if (middle.Length == 0)
						{
							middle = OZ.R(5954);
						}
						else
						{
							middle = OZ.R(5954) + middle + OZ.R(5954);
						}
						CurrentReturn.GA(OZ.R(136748), OZ.R(137563), CurrentReturn.JK(OZ.R(5918), OZ.R(5935)) + middle + CurrentReturn.JK(OZ.R(5918), OZ.R(5957)));
					}
					catch (Exception exception)
					{
					}
					// If both fields are still empty, four fields are filled from
					// ApplicationStorage.FI. If either field already has text, nothing is
					// overwritten.
					string firstValue = CurrentReturn.JK(OZ.R(136748), OZ.R(137507));
					string lastValue = CurrentReturn.JK(OZ.R(136748), OZ.R(137602));
					if (firstValue.Length != 0 || lastValue.Length != 0)
					{
						return;
					}
					CurrentReturn.GA(OZ.R(136748), OZ.R(137507), ApplicationStorage.FI(OZ.R(137617)));
					CurrentReturn.GA(OZ.R(136748), OZ.R(137628), ApplicationStorage.FI(OZ.R(137643)));
					CurrentReturn.GA(OZ.R(136748), OZ.R(137660), ApplicationStorage.FI(OZ.R(137675)));
					CurrentReturn.GA(OZ.R(136748), OZ.R(137602), ApplicationStorage.FI(OZ.R(137692)));
					return;
				}
				if (item.VT.Equals(OZ.R(27098)))
				{
					form.IK();
				}
			}
			else if (command == OZ.R(11417))
			{
				form.UK();
			}
			else if (command == OZ.R(136759))
			{
				form.HK();
			}
			else if (command == OZ.R(129114))
			{
				form.TK(argument);
			}
			else if (command == OZ.R(136770))
			{
				if (CurrentReturn.UK(OZ.R(9203), OZ.R(137709)) > 0 || CurrentReturn.UK(OZ.R(137724), OZ.R(137733)) > 0)
				{
					form.FA(OZ.R(9203));
				}
				else
				{
					form.FA(OZ.R(136770));
				}
			}
			else if (command == OZ.R(136781))
			{
				form.KK();
			}
			else if (command == OZ.R(136790))
			{
				form.FA(OZ.R(38214));
			}
			else if (command == OZ.R(136797))
			{
				EGJ item = argument as XHJ;
				if (item != null)
				{
					form.JK(item.XT, item.VT);
				}
			}
			else if (command == OZ.R(11880))
			{
				EGJ item = argument as XHJ;
				form.MK(item.VT);
			}
			else if (command == OZ.R(36871))
			{
				// When HU matches, FA is called twice: once with the extra key and then with the
				// fixed key. The branch below does the same but passes the command itself.
				if (CurrentReturn.HU.Equals(OZ.R(55759)))
				{
					form.FA(OZ.R(137748));
				}
				form.FA(OZ.R(134151));
			}
			else if (command == OZ.R(134168))
			{
				if (CurrentReturn.HU.Equals(OZ.R(55759)))
				{
					form.FA(OZ.R(137765));
				}
				form.FA(command);
			}
			else if (command == OZ.R(136806))
			{
				// RK gets one of two keys, chosen by JIR.O.
				if (JIR.O == VFR.CY)
				{
					form.RK(OZ.R(137770));
				}
				else
				{
					form.RK(OZ.R(138216));
				}
			}
			else if (command == OZ.R(136817))
			{
				EGJ item = argument as XHJ;
				// Passes Selected when XT equals the given string and Default otherwise. The next
				// branch makes the same choice for SX.A.
				SX.R(item.XT.Equals(OZ.R(138702)) ? IX.FX.Selected : IX.FX.Default);
			}
			else if (command == OZ.R(136828))
			{
				EGJ item = argument as XHJ;
				SX.A(item.XT.Equals(OZ.R(138702)) ? IX.FX.Selected : IX.FX.Default);
			}
			else if (!YH.SS(command))
			{
				form.FA(command);
			}
		}

		/// <summary>
		/// Picks one title and text pair when JIR.O equals VFR.FI and the other pair otherwise,
		/// then passes both to NK. The five helpers below follow the same pattern with their own
		/// keys.
		/// </summary>
		private static void ShowSelectedFieldMessage(JH form)
		{
			string title = "";
			string text = "";
			if (JIR.O == VFR.FI)
			{
				title = OZ.R(138715);
				text = OZ.R(138756);
			}
			else
			{
				title = OZ.R(140224);
				text = OZ.R(140253);
			}
			form.NK(title, text);
		}

		/// <summary>
		/// Used by ShowMessageFor for the 137213 table, which is also the table named in the
		/// message call of M's FU branch.
		/// </summary>
		private static void ShowSecondTableMessage(JH form)
		{
			string title = "";
			string text = "";
			if (JIR.O == VFR.FI)
			{
				title = OZ.R(141427);
				text = OZ.R(141458);
			}
			else
			{
				title = OZ.R(142726);
				text = OZ.R(142747);
			}
			form.NK(title, text);
		}

		private static void ShowThirdTableMessage(JH form)
		{
			string title = "";
			string text = "";
			if (JIR.O == VFR.FI)
			{
				title = OZ.R(144815);
				text = OZ.R(144844);
			}
			else
			{
				title = OZ.R(145710);
				text = OZ.R(145729);
			}
			form.NK(title, text);
		}

		private static void ShowFourthTableMessage(JH form)
		{
			string title = "";
			string text = "";
			if (JIR.O == VFR.FI)
			{
				title = OZ.R(146385);
				text = OZ.R(146424);
			}
			else
			{
				title = OZ.R(147028);
				text = OZ.R(147061);
			}
			form.NK(title, text);
		}

		private static void ShowFifthTableMessage(JH form)
		{
			string title = "";
			string text = "";
			if (JIR.O == VFR.FI)
			{
				title = OZ.R(147785);
				text = OZ.R(147862);
			}
			else
			{
				title = OZ.R(148388);
				text = OZ.R(148447);
			}
			form.NK(title, text);
		}

		private static void ShowMainTableMessage(JH form)
		{
			string title = "";
			string text = "";
			if (JIR.O == VFR.FI)
			{
				title = OZ.R(148927);
				text = OZ.R(149014);
			}
			else
			{
				title = OZ.R(149360);
				text = OZ.R(149423);
			}
			form.NK(title, text);
		}

		/// <summary>
		/// Shows a message only for six known table names. For the first table, the field must also
		/// match, or nothing is shown. Any other table name returns without showing a message.
		/// </summary>
		private static void ShowMessageFor(JH form, string table, string field)
		{
			if (table == OZ.R(46331))
			{
				if (field == OZ.R(149773))
				{
					HH.ShowSelectedFieldMessage(form);
				}
				return;
			}
			if (table == OZ.R(137213))
			{
				HH.ShowSecondTableMessage(form);
				return;
			}
			if (table == OZ.R(10823))
			{
				HH.ShowThirdTableMessage(form);
				return;
			}
			if (table == OZ.R(45850))
			{
				HH.ShowFourthTableMessage(form);
				return;
			}
			if (table == OZ.R(45366))
			{
				HH.ShowFifthTableMessage(form);
				return;
			}
			if (table == OZ.R(5918))
			{
				HH.ShowMainTableMessage(form);
				return;
			}
		}
	}
}
