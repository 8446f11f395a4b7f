/*
 * Fills per-slip summary columns and works out several line totals from slip data tables. DEY and
 * MEY first set their target columns to 0.0 on each row, then build a de-duplicated list of row
 * ids from several source tables, and then write a summed amount for each id and column only when
 * RAY accepts it. JEY copies two text fields between rows of two tables matched by position. The
 * property getters TEY, HEY, OEY, IDY and YDY are not plain reads: they write fields on the first
 * row of BK tables, on RK or on NK before returning a total, so reading one changes shared state.
 * YDY reads fields of the TP_D154 row that OEY writes, so it sees whatever OEY last stored there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenleRex.TaxEngine2019;

namespace A;

public partial class FYA : WFL
{
	/// <summary>
	/// Rebuilds the KS and SS slip summaries from UserT4A, T4ARCA and T4, then writes a per-id
	/// total from SS into KS.
	/// </summary>
	private void DEY()
	{
		// If either target table is null, nothing is reset or written.
		if (KS == null || SS == null)
		{
			return;
		}
		// Zeroing every target cell first means that stale amounts from an earlier run do not
		// survive, because the writes below only happen when RAY accepts the new amount.
		int rowIndex = 0;
		while (rowIndex < KS.Rows.Count)
		{
			int rowId = Z.CW(KS, rowIndex);
			string[] columns = new string[3]
			{
				JVL.V(15888),
				JVL.V(15921),
				JVL.V(5249)
			};
			foreach (string columnName in columns)
			{
				Z.AV(KS, columnName, rowId, 0.0);
			}
			rowIndex++;
		}
		for (rowIndex = 0; rowIndex < SS.Rows.Count; rowIndex++)
		{
			string[] slipColumns = new string[11]
			{
				JVL.V(23448),
				JVL.V(24957),
				JVL.V(24918),
				JVL.V(23279),
				JVL.V(23253),
				JVL.V(23331),
				JVL.V(23344),
				JVL.V(24931),
				JVL.V(23409),
				JVL.V(23383),
				JVL.V(24944)
			};
			int slipRowId = Z.CW(SS, rowIndex);
			foreach (string columnName2 in slipColumns)
			{
				Z.AV(SS, columnName2, slipRowId, 0.0);
			}
		}
		// Ids from UserT4A come first and are added as found. T4ARCA and T4 ids are appended only
		// when they are not -1 and not already listed, so each shared id is summed once.
		List<int> ids = new List<int>();
		int index;
		for (index = 0; index < AS.Rows.Count; index++)
		{
			ids.Add(Z.CW(Z.PA.UserT4A, index));
		}
		for (index = 0; index < Z.PA.T4ARCA.Rows.Count; index++)
		{
			int rcaId = Z.CW(Z.PA.T4ARCA, index);
			if (rcaId != -1 && !ids.Contains(rcaId))
			{
				ids.Add(rcaId);
			}
		}
		DataTable t4Table = Z.PA.T4;
		for (index = 0; index < t4Table.Rows.Count; index++)
		{
			int t4Id = Z.CW(Z.PA.T4, index);
			if (t4Id != -1 && !ids.Contains(t4Id))
			{
				ids.Add(t4Id);
			}
		}
		double amount = 0.0;
		foreach (int id in ids)
		{
			// Each target cell is a sum over one or more source tables for the same id. For
			// example, 100 in UserT4A plus 40 in T4 stores 140 in this KS column.
			amount = Z.JV(Z.PA.UserT4A, JVL.V(5486), id) + Z.JV(Z.PA.T4, JVL.V(4182), id);
			if (RAY(amount))
			{
				Z.AV(KS, JVL.V(15888), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(14550), id) + Z.JV(Z.PA.T4, JVL.V(14550), id);
			if (RAY(amount))
			{
				Z.AV(KS, JVL.V(15921), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(1379), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(23448), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(5046), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(24957), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(7655), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(24918), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(15710), id) + Z.JV(Z.PA.UserT4A, JVL.V(15723), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(24944), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(15660), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(23279), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(24970), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(23253), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(6259), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(23331), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(4984), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(23344), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(23715), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(24931), id, amount);
			}
			amount = Z.JV(Z.PA.UserT4A, JVL.V(24985), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(23409), id, amount);
			}
			// This column adds four T4ARCA columns for the id, and no UserT4A column.
			amount = Z.JV(Z.PA.T4ARCA, JVL.V(4686), id) + Z.JV(Z.PA.T4ARCA, JVL.V(3726), id) + Z.JV(Z.PA.T4ARCA, JVL.V(4753), id) + Z.JV(Z.PA.T4ARCA, JVL.V(4182), id);
			if (RAY(amount))
			{
				Z.AV(SS, JVL.V(23383), id, amount);
			}
		}
		// Runs after the id loop so that the SS columns written above are included in the total.
		for (int k = 0; k < SS.Rows.Count; k++)
		{
			int slipId = Z.CW(SS, k);
			double total = 0.0;
			// The column loop starts at index 2, so the first two columns of SS are never added. A
			// row holding 100 and 50 in two later columns, with 0.0 in the rest, writes 150 to KS
			// under the same id.
			for (int l = 2; l < SS.Columns.Count; l++)
			{
				total += Z.JV(SS, SS.Columns[l].ColumnName, slipId);
			}
			if (RAY(total))
			{
				Z.AV(KS, JVL.V(5249), slipId, total);
			}
		}
	}

	/// <summary>
	/// Pairs the slip rows and source rows by index and stops at the shorter table. With 3 slip
	/// rows and 5 source rows, only indexes 0 to 2 are visited.
	/// </summary>
	private void JEY()
	{
		DataTable slipTable = Z.BA(JVL.V(1223));
		DataTable sourceTable = Z.BA(JVL.V(5220));
		if (slipTable == null || sourceTable == null)
		{
			return;
		}
		int sourceCount = sourceTable.Rows.Count;
		for (int slipCount = slipTable.Rows.Count, index = 0; index < sourceCount && index < slipCount; index++)
		{
			TaxDataRep.WOV slipRow = (TaxDataRep.WOV)slipTable.Rows[index];
			TaxDataRep.FTV sourceRow = (TaxDataRep.FTV)sourceTable.Rows[index];
			// BY is replaced only when the source E is present and non-empty, and only when the
			// slip's BY is flagged by OA() or still starts with the JVL prefix. Any other existing
			// BY text is kept.
			if (!sourceRow.FF() && sourceRow.E.Length > 0 && (slipRow.OA() || slipRow.BY.StartsWith(JVL.V(3930))))
			{
				slipRow.BY = sourceRow.E;
			}
			// This applies the same rule to XY and IY, written as a guard that skips the row.
			if (sourceRow.XF() || sourceRow.IY.Length <= 0 || (!slipRow.FV() && !slipRow.XY.StartsWith(JVL.V(3930))))
			{
				continue;
			}
			slipRow.XY = sourceRow.IY;
		}
	}

	/// <summary>
	/// Rebuilds twelve PS columns per id from four source tables, and leaves alone every id for
	/// which OVY holds on the row's flag value.
	/// </summary>
	private void MEY()
	{
		if (PS == null)
		{
			return;
		}
		int rowIndex = 0;
		while (rowIndex < PS.Rows.Count)
		{
			int rowId = Z.CW(PS, rowIndex);
			// Rows for which OVY holds are not zeroed here, and the id loop below skips them, so
			// their values stay as they are.
			if (!OVY(Z.OV(JVL.V(22646), JVL.V(4779), rowId)))
			{
				string[] columns = new string[12]
				{
					JVL.V(5238),
					JVL.V(25000),
					JVL.V(25013),
					JVL.V(23920),
					JVL.V(23948),
					JVL.V(15888),
					JVL.V(5227),
					JVL.V(15899),
					JVL.V(1289),
					JVL.V(15932),
					JVL.V(24856),
					JVL.V(5249)
				};
				foreach (string columnName in columns)
				{
					Z.AV(PS, columnName, rowId, 0.0);
				}
			}
			rowIndex++;
		}
		// Ids are gathered the same way as in DEY: UserT4A ids first, then UserT4RSP, UserT4AP and
		// UserT4RIF ids that are not -1 and not already present. Each loop's count comes from AS,
		// WS, VS or LS.
		List<int> ids = new List<int>();
		int index;
		for (index = 0; index < AS.Rows.Count; index++)
		{
			ids.Add(Z.CW(Z.PA.UserT4A, index));
		}
		for (index = 0; index < WS.Rows.Count; index++)
		{
			int rspId = Z.CW(Z.PA.UserT4RSP, index);
			if (rspId != -1 && !ids.Contains(rspId))
			{
				ids.Add(rspId);
			}
		}
		for (index = 0; index < VS.Rows.Count; index++)
		{
			int apId = Z.CW(Z.PA.UserT4AP, index);
			if (apId != -1 && !ids.Contains(apId))
			{
				ids.Add(apId);
			}
		}
		for (int k = 0; k < LS.Rows.Count; k++)
		{
			int rifId = Z.CW(Z.PA.UserT4RIF, k);
			if (rifId != -1 && !ids.Contains(rifId))
			{
				ids.Add(rifId);
			}
		}
		double amount = 0.0;
		foreach (int id in ids)
		{
			if (OVY(Z.OV(JVL.V(22646), JVL.V(4779), id)))
			{
				continue;
			}
			// Each source table is read only when the matching AS, WS, VS or LS table has rows, so
			// an empty input adds nothing.
			if (AS.Rows.Count != 0)
			{
				amount = Z.JV(JVL.V(4167), JVL.V(3726), id) + Z.JV(Z.PA.UserT4A, JVL.V(13555), id);
				if (RAY(amount))
				{
					Z.AV(JVL.V(22646), JVL.V(5238), id, amount);
				}
			}
			// The amount is reset before each multi-source sum, so the value written to the
			// previous column cannot leak into the next one.
			amount = 0.0;
			if (AS.Rows.Count != 0)
			{
				amount += Z.JV(Z.PA.UserT4A, JVL.V(25026), id);
			}
			if (WS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(13872), JVL.V(3726), id);
			}
			if (LS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(7771), JVL.V(3726), id);
			}
			if (RAY(amount))
			{
				Z.AV(JVL.V(22646), JVL.V(25000), id, amount);
			}
			if (AS.Rows.Count != 0)
			{
				amount = Z.JV(JVL.V(4167), JVL.V(3109), id);
				if (RAY(amount))
				{
					Z.AV(JVL.V(22646), JVL.V(25013), id, amount);
				}
			}
			if (VS.Rows.Count != 0)
			{
				amount = Z.JV(JVL.V(4669), JVL.V(4686), id) + Z.JV(JVL.V(4669), JVL.V(3713), id) + Z.JV(JVL.V(4669), JVL.V(3726), id) + Z.JV(JVL.V(4669), JVL.V(4727), id);
				if (RAY(amount))
				{
					Z.AV(JVL.V(22646), JVL.V(23920), id, amount);
				}
			}
			amount = 0.0;
			if (VS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(4669), JVL.V(4753), id);
			}
			if (WS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(13872), JVL.V(7629), id);
			}
			if (AS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(4167), JVL.V(4753), id) + Z.JV(JVL.V(4167), JVL.V(23700), id);
			}
			if (RAY(amount))
			{
				Z.AV(JVL.V(22646), JVL.V(23948), id, amount);
			}
			if (WS.Rows.Count != 0)
			{
				amount = Z.JV(JVL.V(13872), JVL.V(4753), id);
				if (RAY(amount))
				{
					Z.AV(JVL.V(22646), JVL.V(15888), id, amount);
				}
				amount = Z.JV(JVL.V(13872), JVL.V(4182), id);
				if (RAY(amount))
				{
					Z.AV(JVL.V(22646), JVL.V(15899), id, amount);
				}
				amount = Z.JV(JVL.V(13872), JVL.V(3665), id);
				if (RAY(amount))
				{
					Z.AV(JVL.V(22646), JVL.V(24856), id, amount);
				}
			}
			amount = 0.0;
			if (WS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(13872), JVL.V(6346), id);
			}
			if (LS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(7771), JVL.V(4182), id);
			}
			if (RAY(amount))
			{
				Z.AV(JVL.V(22646), JVL.V(1289), id, amount);
			}
			amount = 0.0;
			if (WS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(13872), JVL.V(7603), id);
			}
			if (LS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(7771), JVL.V(7629), id);
			}
			if (RAY(amount))
			{
				Z.AV(JVL.V(22646), JVL.V(15932), id, amount);
			}
			amount = 0.0;
			if (WS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(13872), JVL.V(3678), id);
			}
			if (LS.Rows.Count != 0)
			{
				amount += Z.JV(JVL.V(7771), JVL.V(4753), id);
			}
			if (RAY(amount))
			{
				Z.AV(JVL.V(22646), JVL.V(5227), id, amount);
			}
			if (WS.Rows.Count != 0)
			{
				amount = Z.JV(JVL.V(13872), JVL.V(14488), id);
				if (RAY(amount))
				{
					Z.AV(JVL.V(22646), JVL.V(5249), id, amount);
				}
			}
		}
	}

	/// <summary>
	/// Fills V, W, L, P and S on the first TP_D148 row and returns their total together with K and
	/// Q. K is only read here.
	/// </summary>
	private double TEY
	{
		get
		{
			TaxQCDataRep.JRW lineRow = (TaxQCDataRep.JRW)BK.TP_D148.Rows[0];
			// The first part that NAY rejects sets its own code, from 1 to 7, and any later one
			// sets 19. For example, if only L passes, the code is 3; if V and L both pass, it is
			// 19.
			int sourceCode = 0;
			lineRow.V = SVY(BK.RL5, JVL.V(14698)) + SVY(BK.RL1O, JVL.V(25041));
			if (!NAY(lineRow.V))
			{
				sourceCode = 1;
			}
			lineRow.W = SVY(BK.RL5, JVL.V(5227));
			if (!NAY(lineRow.W))
			{
				sourceCode = ((sourceCode != 0) ? 19 : 2);
			}
			lineRow.L = SVY(BK.RL5, JVL.V(15888));
			if (!NAY(lineRow.L))
			{
				sourceCode = ((sourceCode != 0) ? 19 : 3);
			}
			lineRow.P = SVY(BK.RL5, JVL.V(24845));
			if (!NAY(lineRow.P))
			{
				sourceCode = ((sourceCode != 0) ? 19 : 4);
			}
			if (!NAY(lineRow.K))
			{
				sourceCode = ((sourceCode != 0) ? 19 : 5);
			}
			// S is taken from UserT5007 only when NAY accepts both the RL5 value used in V and the
			// computed W. Otherwise S is forced to 0.0.
			if (NAY(SVY(BK.RL5, JVL.V(14698))) && NAY(lineRow.W))
			{
				lineRow.S = SVY(Z.PA.UserT5007, JVL.V(5463));
			}
			else
			{
				lineRow.S = 0.0;
			}
			if (!NAY(lineRow.S))
			{
				sourceCode = ((sourceCode != 0) ? 19 : 6);
			}
			lineRow.Q = SVY(Z.PA.UserT4AOAS, JVL.V(4275));
			if (!NAY(lineRow.Q))
			{
				sourceCode = ((sourceCode != 0) ? 19 : 7);
			}
			RK.RF = sourceCode;
			// RK.PW leaves out K, while the returned total includes it.
			RK.PW = lineRow.V + lineRow.S + lineRow.Q + lineRow.L + lineRow.W + lineRow.P;
			return lineRow.V + lineRow.W + lineRow.L + lineRow.P + lineRow.K + lineRow.S + lineRow.Q;
		}
	}

	/// <summary>
	/// Returns the sum of five RK amounts and stores in RK.HY which of them contributed: a code
	/// from 1 to 5 for one part, or 9 once a second part is found.
	/// </summary>
	private double HEY
	{
		get
		{
			int sourceCode = 0;
			if (!NAY(RK.YC))
			{
				sourceCode = 1;
			}
			// RK.DF has to be set before CC, because CC is derived from it.
			RK.DF = BAY(Z.PA.UserT1Line104, JVL.V(7670));
			RK.CC = ZVY(SVY(BK.RL1O, JVL.V(24918)), RK.DF);
			if (!NAY(RK.CC))
			{
				sourceCode = ((sourceCode != 0) ? 9 : 2);
			}
			RK.FC = SVY(BK.RL25, JVL.V(25054));
			if (!NAY(RK.FC))
			{
				sourceCode = ((sourceCode != 0) ? 9 : 3);
			}
			if (!NAY(RK.VC))
			{
				sourceCode = ((sourceCode != 0) ? 9 : 4);
			}
			if (!NAY(RK.KC))
			{
				sourceCode = ((sourceCode != 0) ? 9 : 5);
			}
			RK.HY = sourceCode;
			return RK.YC + RK.CC + RK.FC + RK.VC + RK.KC;
		}
	}

	/// <summary>
	/// Fills the first TP_D154 row from many slip tables and sets RK.ZF to a contributor code: 1 to
	/// 13 or 15 for a single part, and 66 for more than one.
	/// </summary>
	private double OEY
	{
		get
		{
			TaxQCDataRep.MRW lineRow = (TaxQCDataRep.MRW)BK.TP_D154.Rows[0];
			TaxQCDataRep.WZW formRow = (TaxQCDataRep.WZW)BK.TP_F.Rows[0];
			int sourceCode = 0;
			// formRow.O is reset and then collects only W, B and M, so repeated reads of this
			// getter do not pile up.
			formRow.O = 0.0;
			// sourceList starts with a fixed prefix and gets one marker appended for each
			// contributing part.
			string sourceList = JVL.V(25067);
			lineRow.V = SVY(BK.RL1O, JVL.V(23253));
			if (!NAY(lineRow.V))
			{
				sourceCode = 1;
				sourceList += JVL.V(25080);
			}
			lineRow.W = SVY(BK.RL1O, JVL.V(23266));
			if (!NAY(lineRow.W))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 2);
				formRow.O += lineRow.W;
				sourceList += JVL.V(25087);
			}
			// baseAmount is included in L, and P is derived from it through ZVY with K.
			double baseAmount = SVY(BK.RL1O, JVL.V(23279));
			lineRow.P = ZVY(baseAmount, lineRow.K);
			lineRow.L = SVY(BK.RL1O, JVL.V(23292)) + SVY(BK.RL1O, JVL.V(23305)) + SVY(BK.RL1O, JVL.V(23318)) + SVY(BK.RL16, JVL.V(24576)) + SVY(Z.PA.UserT4A, JVL.V(23715)) + SVY(BK.RL1O, JVL.V(23331)) + SVY(BK.RL1O, JVL.V(23344)) + SVY(BK.RL1O, JVL.V(23357)) + SVY(BK.RL1O, JVL.V(23370)) + SVY(BK.RL1O, JVL.V(23383)) + SVY(BK.RL1O, JVL.V(23396)) + SVY(BK.RL1O, JVL.V(23409)) + SVY(BK.RL1O, JVL.V(23422)) + SVY(BK.RL1O, JVL.V(23435)) + baseAmount;
			if (!NAY(lineRow.L))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 3);
				sourceList += JVL.V(25094);
			}
			lineRow.Q = SVY(BK.RL2, JVL.V(15899));
			if (!NAY(lineRow.Q))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 4);
				sourceList += JVL.V(25101);
			}
			if (!NAY(lineRow.B))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 5);
				formRow.O += lineRow.B;
				sourceList += JVL.V(25108);
			}
			lineRow.U = SVY(BK.RL2, JVL.V(23948));
			if (!NAY(lineRow.U))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 6);
				sourceList += JVL.V(25115);
			}
			// The extra RL2 column is added only when Z.NC is false.
			lineRow.R = SVY(BK.RL2, JVL.V(25122)) + SVY(BK.RL2, JVL.V(15888)) + SVY(BK.RL2, JVL.V(1289)) + SVY(BK.RL2, JVL.V(15932));
			if (!Z.NC)
			{
				lineRow.R += SVY(BK.RL2, JVL.V(5227));
			}
			if (!NAY(lineRow.R))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 7);
				sourceList += JVL.V(25135);
			}
			lineRow.Z = SVY(BK.RL16, JVL.V(24563)) + SVY(BK.RL16, JVL.V(14687));
			if (!NAY(lineRow.Z))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 8);
				sourceList += JVL.V(25142);
			}
			double totalAmount = SVY(BK.RL2, JVL.V(5249));
			double deductedAmount = SVY(BK.RL2, JVL.V(25149));
			// Both portions and the third term come from ZVY applied with the fixed limits shown.
			double firstPortion = ZVY(ZVY(totalAmount, deductedAmount), 25000.0);
			double secondPortion = ZVY(ZVY(totalAmount, firstPortion), 35000.0);
			lineRow.N = firstPortion + secondPortion + ZVY(SVY(BK.RL2, JVL.V(24856)), 10000.0);
			if (!NAY(lineRow.N))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 9);
				sourceList += JVL.V(25162);
			}
			lineRow.E = BAY(JVL.V(5979), JVL.V(25169)) + BAY(JVL.V(5979), JVL.V(25188));
			if (!NAY(lineRow.E))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 10);
				sourceList += JVL.V(25207);
			}
			if (!NAY(lineRow.D))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 11);
				sourceList += JVL.V(25216);
			}
			lineRow.M = SVY(BK.RL1O, JVL.V(23448));
			if (!NAY(lineRow.M))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 12);
				formRow.O += lineRow.M;
				sourceList += JVL.V(25225);
			}
			if (!NAY(lineRow.T))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 13);
				sourceList += JVL.V(25234);
			}
			if (!NAY(lineRow.IY))
			{
				sourceCode = ((sourceCode != 0) ? 66 : 15);
				sourceList += JVL.V(25243);
			}
			RK.ZF = sourceCode;
			// YY receives the generated list only when several parts contributed and YY is flagged
			// by DC(), is empty, or still starts with the generated prefix. Text already entered
			// by the user is kept.
			if (sourceCode == 66 && (lineRow.DC() || lineRow.YY.Length == 0 || lineRow.YY.StartsWith(JVL.V(25067))))
			{
				// Trailing commas are trimmed only when the list ends with the given suffix.
				if (sourceList.EndsWith(JVL.V(21270)))
				{
					sourceList = sourceList.TrimEnd(',');
				}
				lineRow.YY = sourceList;
			}
			// ZVY(L, baseAmount) is used here instead of L, because baseAmount also feeds P.
			// lineRow.O is a field of this row and is separate from formRow.O.
			return lineRow.V + lineRow.W + ZVY(lineRow.L, baseAmount) + lineRow.P + lineRow.Q + lineRow.B + lineRow.U + lineRow.R + lineRow.Z + lineRow.N + lineRow.E + lineRow.D + lineRow.M + lineRow.T + lineRow.O + lineRow.IY;
		}
	}

	/// <summary>
	/// Sets RK.YA to a contributor code for the first TP_D207 row, which is 1 to 9, 12 or 13 for a
	/// single part and 22 for several, and returns the sum of its parts.
	/// </summary>
	private double IDY
	{
		get
		{
			TaxQCDataRep.TRW lineRow = (TaxQCDataRep.TRW)BK.TP_D207.Rows[0];
			int sourceCode = 0;
			// When IL matches, K and U are cleared and XNY runs for 0 and 1 before ZZY and QZY.
			// This order lets those calls see the cleared values.
			if (IL.Equals(JVL.V(21250)))
			{
				lineRow.K = 0.0;
				lineRow.U = 0.0;
				XNY(0);
				XNY(1);
			}
			ZZY();
			QZY();
			if (!NAY(lineRow.V))
			{
				sourceCode = 1;
			}
			if (!NAY(lineRow.W))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 2);
			}
			if (!NAY(lineRow.L))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 3);
			}
			if (!NAY(lineRow.P))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 4);
			}
			if (!NAY(lineRow.K))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 5);
			}
			// B is always rebuilt as S plus Q before it is tested.
			lineRow.B = lineRow.S + lineRow.Q;
			if (!NAY(lineRow.B))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 6);
			}
			if (!NAY(lineRow.U))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 7);
			}
			if (!NAY(lineRow.R))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 8);
			}
			if (!NAY(lineRow.Z))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 9);
			}
			if (!NAY(lineRow.D))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 12);
			}
			if (!NAY(lineRow.M))
			{
				sourceCode = ((sourceCode != 0) ? 22 : 13);
			}
			RK.YA = sourceCode;
			return lineRow.V + lineRow.W + lineRow.L + lineRow.P + lineRow.K + lineRow.B + lineRow.U + lineRow.R + lineRow.Z + lineRow.D + lineRow.M;
		}
	}

	/// <summary>
	/// Builds the NK chain from RK amounts and the TP_D154 row that OEY fills, and returns EVY of
	/// the result at 0.06, capped at KP.
	/// </summary>
	private double YDY
	{
		get
		{
			TaxQCDataRep.MRW lineRow = (TaxQCDataRep.MRW)BK.TP_D154.Rows[0];
			// When OVY holds for NK, R is 0.0. Otherwise it is EY plus OY, plus TY only when TY is
			// positive, passed through ZVY with an RL1 value.
			if (!OVY(NK, JVL.V(25252)))
			{
				NK.R = RK.EY + RK.OY;
				if (RK.TY > 0.0)
				{
					NK.R += RK.TY;
				}
				NK.R = ZVY(NK.R, SVY(Z.PA.RL1, JVL.V(16635)));
			}
			else
			{
				NK.R = 0.0;
			}
			NK.N = ZVY(NK.R, NK.Z);
			NK.E = lineRow.W;
			NK.D = lineRow.P;
			NK.M = lineRow.M;
			NK.T = BAY(JVL.V(14525), JVL.V(14488));
			// A negative T is raised to 0.0, so it cannot lower the sum O.
			if (NK.T < 0.0)
			{
				NK.T = 0.0;
			}
			NK.O = NK.N + NK.E + NK.D + NK.M + NK.T;
			if (NAY(RK.WW))
			{
				NK.IY = 0.0;
			}
			else
			{
				NK.IY = SVY(Z.PA.RL1, JVL.V(24537));
			}
			NK.YY = ZVY(NK.O, NK.IY);
			NK.CY = EVY(NK.YY, 0.06);
			// If CY is above KP, KP is returned, while NK.CY keeps the value before the cap.
			if (NK.CY > KP)
			{
				return KP;
			}
			return NK.CY;
		}
	}

	/// <summary>
	/// Sums S over the T4 rows, skipping rows whose province code from Z.KF equals the given value
	/// when DC() is false, and skipping rows where MC() is true.
	/// </summary>
	private double CDY
	{
		get
		{
			double total = 0.0;
			DataTable t4Table = Z.PA.T4;
			for (int i = 0; i < t4Table.Rows.Count; i++)
			{
				TaxDataRep.WOV slipRow = (TaxDataRep.WOV)t4Table.Rows[i];
				// An exception on one row leaves that row out of the total, and the loop goes on
				// to the next row.
				try
				{
					if (!slipRow.DC() && Z.KF(slipRow.K).Equals(JVL.V(1256)))
					{
						continue;
					}
					if (!slipRow.MC())
					{
						total += slipRow.S;
					}
				}
				catch (Exception)
				{
				}
			}
			return total;
		}
	}

	/// <summary>
	/// Sets RK.ZY to a marker at the first T4 row that carries S, Z or N and whose province differs
	/// from the given value. If no row qualifies, RK.ZY is set to an empty string.
	/// </summary>
	private void FDY()
	{
		DataTable t4Table = Z.PA.T4;
		for (int i = 0; i < t4Table.Rows.Count; i++)
		{
			TaxDataRep.WOV slipRow = (TaxDataRep.WOV)t4Table.Rows[i];
			if ((!slipRow.MC() && RAY(slipRow.S)) || (!slipRow.WF() && RAY(slipRow.Z)) || (!slipRow.KF() && RAY(slipRow.N)))
			{
				// When DC() holds, the province counts as the given value, so the row cannot
				// trigger the marker.
				string province = (slipRow.DC() ? JVL.V(1256) : PVY(slipRow.K));
				if (!province.Equals(JVL.V(1256)))
				{
					RK.ZY = JVL.V(513);
					return;
				}
			}
		}
		RK.ZY = "";
	}
}
