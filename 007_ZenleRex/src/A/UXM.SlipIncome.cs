/*
 * Copies amounts keyed by row id from several source tables into target tables, then derives
 * summary totals and status codes. JVX and CVX each clear their target columns, gather the ids
 * found in the source tables, and write a value for an id only when IMX accepts it. JVX then sums
 * each ZR row into an XR column, so its steps must run in that order. NVX copies two text fields
 * between two tables, matching rows by position. The DVX, EVX, TVX, KJX and XJX getters write
 * fields of PS rows, OS and HS while computing their result, so reading one changes shared state;
 * PJX and ZJX scan the T4 rows.
 */
namespace A {
	using System; using System.IO; using System.Collections.Generic; using System.Collections;   using System.Globalization;
	using System.Data;
	using ZenleRex.TaxEngine2019;
	using System.Management;
	using static ZenleRex.TaxEngine2019.TaxDataRep;
	using static ZenleRex.TaxEngine2019.TaxQCDataRep;
	using System.Security.Cryptography;

	public partial class UXM : FZH {

		private void JVX()
		{
			// Both target tables are needed, because the totals step at the end reads ZR and
			// writes XR.
			if (XR == null || ZR == null)
				return;

			// The first two loops zero three XR columns and eleven ZR columns on every row, so an
			// id with no source amount keeps 0 instead of a stale value.
			int rowId;
			for (int i = 0; i < XR.Rows.Count; i++)
			{
				rowId = A.VO(XR, i);
				string[] columns = new string[] { KBH.Z(15888), KBH.Z(15921), KBH.Z(5249) };
				foreach (string column in columns)
				{
					A.NM(XR, column, rowId, 0d);
				}
			}
			for (int i = 0; i < ZR.Rows.Count; i++)
			{
				string[] columns = new string[] { KBH.Z(23448), KBH.Z(24957), KBH.Z(24918), KBH.Z(23279), KBH.Z(23253), KBH.Z(23331), KBH.Z(23344), KBH.Z(24931), KBH.Z(23409), KBH.Z(23383), KBH.Z(24944) };
				rowId = A.VO(ZR, i);
				foreach (string columnName in columns)
				{
					A.NM(ZR, columnName, rowId, 0d);
				}
			}
			// The id list starts with one entry per row index of UserT4A, bounded by
			// JS.Rows.Count, and then takes T4ARCA and T4 ids that are not -1 and not already
			// listed, so each id is processed once.
			List<int> ids = new List<int>();
			for (int i = 0; i < JS.Rows.Count; i++)
				ids.Add(A.VO(A.XM.UserT4A, i));
			for (int i = 0; i < A.XM.T4ARCA.Rows.Count; i++) {
				int id = A.VO(A.XM.T4ARCA, i);
				if (id != -1)
					if (!ids.Contains(id))
						ids.Add(id);
			}
			for (int i = 0; i < A.XM.T4.Rows.Count; i++) {
				int id = A.VO(A.XM.T4, i);
				if (id != -1)
					if (!ids.Contains(id))
						ids.Add(id);
			}
			double amount = 0;
			// Each target cell is written only when IMX accepts the summed amount; otherwise the
			// zero written above stays.
			foreach (int id in ids) {
				amount = A.FO(A.XM.UserT4A, KBH.Z(5486), id) + A.FO(A.XM.T4, KBH.Z(4182), id);
				if (IMX(amount))
					A.NM(XR, KBH.Z(15888), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(14550), id) + A.FO(A.XM.T4, KBH.Z(14550), id);
				if (IMX(amount))
					A.NM(XR, KBH.Z(15921), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(1379), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(23448), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(5046), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(24957), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(7655), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(24918), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(15710), id) + A.FO(A.XM.UserT4A, KBH.Z(15723), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(24944), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(15660), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(23279), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(24970), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(23253), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(6259), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(23331), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(4984), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(23344), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(23715), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(24931), id, amount);

				amount = A.FO(A.XM.UserT4A, KBH.Z(24985), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(23409), id, amount);

				// Four T4ARCA columns of the same id are added into one ZR value.
				amount = A.FO(A.XM.T4ARCA, KBH.Z(4686), id) + A.FO(A.XM.T4ARCA, KBH.Z(3726), id) + A.FO(A.XM.T4ARCA, KBH.Z(4753), id) + A.FO(A.XM.T4ARCA, KBH.Z(4182), id);
				if (IMX(amount))
					A.NM(ZR, KBH.Z(23383), id, amount);
			}
			// This runs after the fill loop because it reads the ZR values just written. Columns 0
			// and 1 are left out of the sum; with five columns, only indexes 2, 3 and 4 are added.
			// The total goes into the XR column that was zeroed at the start, under the ZR row's
			// id.
			for (int i = 0; i < ZR.Rows.Count; i++)
			{
				rowId = A.VO(ZR, i);
				double total = 0;
				for (int j = 2; j < ZR.Columns.Count; j++)
					total += A.FO(ZR, ZR.Columns[j].ColumnName, rowId);

				if (IMX(total))
					A.NM(XR, KBH.Z(5249), rowId, total);
			}
		}

		private void NVX()
		{
			DataTable targetTable = A.OM(KBH.Z(1223));
			DataTable sourceTable = A.OM(KBH.Z(5220));

			if (targetTable == null || sourceTable == null)
				return;

			int sourceCount = sourceTable.Rows.Count;
			int targetCount = targetTable.Rows.Count;

			// Rows are paired by position, so only min(sourceCount, targetCount) rows are handled;
			// with 5 source rows and 3 target rows, the last two source rows are ignored.
			for (int i = 0; i < sourceCount && i < targetCount; i++)
			{
				ODO source = (ODO)sourceTable.Rows[i];
				bool noName = source.TP();

				if (!noName) {
					if (source.N.Length > 0) {
						UTO target = (UTO)targetTable.Rows[i];
						// The name is replaced only when the target test LM() holds or QX begins
						// with the given prefix; any other existing QX text is kept.
						if (target.LM() || target.QX.StartsWith(KBH.Z(3930)))
							target.QX = source.N;
					}
				}

				bool noDetail = source.RZ();

				if (!noDetail) {
					if (source.KX.Length > 0) {
						UTO target = (UTO)targetTable.Rows[i];
						// The detail field follows the same rule: if neither JM() holds nor IX
						// begins with the prefix, continue skips the assignment.
						if (!target.JM() && !target.IX.StartsWith(KBH.Z(3930)))
							continue;
						target.IX = source.KX;
					}
				}
			}
		}

		private void CVX()
		{
			if (KR == null)
				return;

			for (int i = 0; i < KR.Rows.Count; i++)
			{
				int rowId = A.VO(KR, i);
				// Rows for which EOX returns true are not zeroed, and the fill loop below skips
				// the same ids, so their values stay as they were.
				if (!EOX(A.GO(KBH.Z(22646), KBH.Z(4779), rowId))) {
					string[] columns = new string[] { KBH.Z(5238), KBH.Z(25000), KBH.Z(25013), KBH.Z(23920), KBH.Z(23948), KBH.Z(15888), KBH.Z(5227), KBH.Z(15899), KBH.Z(1289), KBH.Z(15932), KBH.Z(24856), KBH.Z(5249) };

					foreach (string columnName in columns) {
						A.NM(KR, columnName, rowId, 0d);
					}
				}
			}

			// Ids come first from the UserT4A row indexes, bounded by JS.Rows.Count, then from
			// UserT4RSP, UserT4AP and UserT4RIF, skipping -1 and duplicates.
			List<int> ids = new List<int>();
			for (int i = 0; i < JS.Rows.Count; i++)
				ids.Add(A.VO(A.XM.UserT4A, i));
			for (int i = 0; i < ES.Rows.Count; i++) {
				int id = A.VO(A.XM.UserT4RSP, i);
				if (id != -1)
					if (!ids.Contains(id))
						ids.Add(id);
			}
			for (int i = 0; i < CS.Rows.Count; i++) {
				int id = A.VO(A.XM.UserT4AP, i);
				if (id != -1)
					if (!ids.Contains(id))
						ids.Add(id);
			}
			for (int i = 0; i < TS.Rows.Count; i++) {
				int id = A.VO(A.XM.UserT4RIF, i);
				if (id != -1)
					if (!ids.Contains(id))
						ids.Add(id);
			}
			double amount = 0;
			foreach (int id in ids) {
				if (EOX(A.GO(KBH.Z(22646), KBH.Z(4779), id))) {
					continue;
				}

				// Each term is added only when its source set (JS, ES, CS or TS) has rows, so an
				// empty source adds nothing to a sum.
				if (JS.Rows.Count != 0)
				{
					amount = A.FO(KBH.Z(4167), KBH.Z(3726), id) + A.FO(A.XM.UserT4A, KBH.Z(13555), id);
					if (IMX(amount))
						A.NM(KBH.Z(22646), KBH.Z(5238), id, amount);
				}

				// amount is reset before each sum, since the value left by the previous block
				// would otherwise carry into it.
				amount = 0;
				if (JS.Rows.Count != 0)
					amount += A.FO(A.XM.UserT4A, KBH.Z(25026), id);
				if (ES.Rows.Count != 0)
					amount += A.FO(KBH.Z(13872), KBH.Z(3726), id);
				if (TS.Rows.Count != 0)
					amount += A.FO(KBH.Z(7771), KBH.Z(3726), id);
				if (IMX(amount))
					A.NM(KBH.Z(22646), KBH.Z(25000), id, amount);

				if (JS.Rows.Count != 0)
				{
					amount = A.FO(KBH.Z(4167), KBH.Z(3109), id);
					if (IMX(amount))
						A.NM(KBH.Z(22646), KBH.Z(25013), id, amount);
				}

				if (CS.Rows.Count != 0)
				{
					// Four columns of the same table and id are added into one value.
					amount = A.FO(KBH.Z(4669), KBH.Z(4686), id) + A.FO(KBH.Z(4669), KBH.Z(3713), id) + A.FO(KBH.Z(4669), KBH.Z(3726), id) + A.FO(KBH.Z(4669), KBH.Z(4727), id);
					if (IMX(amount))
						A.NM(KBH.Z(22646), KBH.Z(23920), id, amount);
				}

				amount = 0;
				if (CS.Rows.Count != 0)
					amount += A.FO(KBH.Z(4669), KBH.Z(4753), id);
				if (ES.Rows.Count != 0)
					amount += A.FO(KBH.Z(13872), KBH.Z(7629), id);
				// When JS has rows, two of its columns are added on top of any CS and ES terms
				// already in amount.
				if (JS.Rows.Count != 0)
					amount += A.FO(KBH.Z(4167), KBH.Z(4753), id) + A.FO(KBH.Z(4167), KBH.Z(23700), id);
				if (IMX(amount))
					A.NM(KBH.Z(22646), KBH.Z(23948), id, amount);

				if (ES.Rows.Count != 0)
				{
					amount = A.FO(KBH.Z(13872), KBH.Z(4753), id);
					if (IMX(amount))
						A.NM(KBH.Z(22646), KBH.Z(15888), id, amount);

					amount = A.FO(KBH.Z(13872), KBH.Z(4182), id);
					if (IMX(amount))
						A.NM(KBH.Z(22646), KBH.Z(15899), id, amount);

					amount = A.FO(KBH.Z(13872), KBH.Z(3665), id);
					if (IMX(amount))
						A.NM(KBH.Z(22646), KBH.Z(24856), id, amount);
				}

				amount = 0;
				if (ES.Rows.Count != 0)
					amount += A.FO(KBH.Z(13872), KBH.Z(6346), id);
				if (TS.Rows.Count != 0)
					amount += A.FO(KBH.Z(7771), KBH.Z(4182), id);
				if (IMX(amount))
					A.NM(KBH.Z(22646), KBH.Z(1289), id, amount);

				amount = 0;
				if (ES.Rows.Count != 0)
					amount += A.FO(KBH.Z(13872), KBH.Z(7603), id);
				if (TS.Rows.Count != 0)
					amount += A.FO(KBH.Z(7771), KBH.Z(7629), id);
				if (IMX(amount))
					A.NM(KBH.Z(22646), KBH.Z(15932), id, amount);

				amount = 0;
				if (ES.Rows.Count != 0)
					amount += A.FO(KBH.Z(13872), KBH.Z(3678), id);
				if (TS.Rows.Count != 0)
					amount += A.FO(KBH.Z(7771), KBH.Z(4753), id);
				if (IMX(amount))
					A.NM(KBH.Z(22646), KBH.Z(5227), id, amount);

				if (ES.Rows.Count != 0)
				{
					amount = A.FO(KBH.Z(13872), KBH.Z(14488), id);
					if (IMX(amount))
						A.NM(KBH.Z(22646), KBH.Z(5249), id, amount);
				}
			}
		}

		/// <summary>
		/// Writes fields Z, M, O, B, S and R of the first TP_D148 row and sets OS.FZ and OS.TO as
		/// it goes. The code takes the number of the first field that LMX rejects and becomes 19
		/// once a second one is rejected. For example, a rejected Z sets 1, and a rejected M after
		/// that sets 19.
		/// </summary>
		private double DVX
		{
			get
			{
				EGB row = (EGB)PS.TP_D148.Rows[0];
				int code = 0;

				row.Z = SOX(PS.RL5, KBH.Z(14698)) + SOX(PS.RL1O, KBH.Z(25041));
				if (!LMX(row.Z))
					code = 1;

				row.M = SOX(PS.RL5, KBH.Z(5227));
				if (!LMX(row.M))
					code = (code == 0) ? 2 : 19;

				row.O = SOX(PS.RL5, KBH.Z(15888));
				if (!LMX(row.O))
					code = (code == 0) ? 3 : 19;

				row.B = SOX(PS.RL5, KBH.Z(24845));
				if (!LMX(row.B))
					code = (code == 0) ? 4 : 19;

				if (!LMX(row.U))
					code = (code == 0) ? 5 : 19;

				// S takes the UserT5007 value only when LMX accepts both the RL5 amount and row.M;
				// in every other case it is 0.
				if (LMX(SOX(PS.RL5, KBH.Z(14698))))
				{
					if (LMX(row.M))
						row.S = SOX(A.XM.UserT5007, KBH.Z(5463));
					else
						row.S = 0;
				}
				else
					row.S = 0;

				if (!LMX(row.S))
					code = (code == 0) ? 6 : 19;

				row.R = SOX(A.XM.UserT4AOAS, KBH.Z(4275));
				if (!LMX(row.R))
					code = (code == 0) ? 7 : 19;

				OS.FZ = code;
				// OS.TO leaves out row.U, while the returned sum includes it.
				OS.TO = row.Z + row.S + row.R + row.O + row.M + row.B;
				return row.Z + row.M + row.O + row.B + row.U + row.S + row.R;
			}
		}

		/// <summary>
		/// Works like DVX: codes 1 to 5 mark the first amount LMX rejects and 9 marks two or more;
		/// the result goes to OS.EX. KP, ZP and OP are only checked here, while IZ, XP and PP are
		/// recomputed.
		/// </summary>
		private double EVX
		{
			get
			{
				int code = 0;
				if (!LMX(OS.KP))
					code = 1;

				OS.IZ = FMX(A.XM.UserT1Line104, KBH.Z(7670));
				OS.XP = GOX(SOX(PS.RL1O, KBH.Z(24918)), OS.IZ);
				if (!LMX(OS.XP))
					code = (code == 0) ? 2 : 9;

				OS.PP = SOX(PS.RL25, KBH.Z(25054));
				if (!LMX(OS.PP))
					code = (code == 0) ? 3 : 9;

				if (!LMX(OS.ZP))
					code = (code == 0) ? 4 : 9;

				if (!LMX(OS.OP))
					code = (code == 0) ? 5 : 9;

				OS.EX = code;
				return OS.KP + OS.XP + OS.PP + OS.ZP + OS.OP;
			}
		}

		private double TVX
		{
			get
			{
				// The first rows of TP_D154 and TP_F are written. totals.T is reset to 0 and then
				// collects M, Q and D whenever LMX rejects them.
				TGB row = (TGB)PS.TP_D154.Rows[0];
				SLB totals = (SLB)PS.TP_F.Rows[0];

				int code = 0;
				totals.T = 0;
				// lines starts with a prefix, and each rejected field adds its own piece to it.
				// Code 66 marks two or more rejected fields.
				string lines = KBH.Z(25067);

				row.Z = SOX(PS.RL1O, KBH.Z(23253));
				if (!LMX(row.Z))
				{
					code = 1;
					lines += KBH.Z(25080);
				}

				row.M = SOX(PS.RL1O, KBH.Z(23266));
				if (!LMX(row.M))
				{
					code = (code == 0) ? 2 : 66;
					totals.T += row.M;
					lines += KBH.Z(25087);
				}

				double partialAmount = SOX(PS.RL1O, KBH.Z(23279));
				row.B = GOX(partialAmount, row.U);

				// row.O includes partialAmount, and partialAmount also feeds row.B through GOX
				// with row.U. The return value passes row.O through GOX with partialAmount as
				// well.
				row.O = SOX(PS.RL1O, KBH.Z(23292)) + SOX(PS.RL1O, KBH.Z(23305)) + SOX(PS.RL1O, KBH.Z(23318)) + SOX(PS.RL16, KBH.Z(24576)) + SOX(A.XM.UserT4A, KBH.Z(23715)) + SOX(PS.RL1O, KBH.Z(23331)) + SOX(PS.RL1O, KBH.Z(23344)) + SOX(PS.RL1O, KBH.Z(23357)) + SOX(PS.RL1O, KBH.Z(23370)) + SOX(PS.RL1O, KBH.Z(23383)) + SOX(PS.RL1O, KBH.Z(23396)) + SOX(PS.RL1O, KBH.Z(23409)) + SOX(PS.RL1O, KBH.Z(23422)) + SOX(PS.RL1O, KBH.Z(23435)) + partialAmount;
				if (!LMX(row.O))
				{
					code = (code == 0) ? 3 : 66;
					lines += KBH.Z(25094);
				}

				row.R = SOX(PS.RL2, KBH.Z(15899));
				if (!LMX(row.R))
				{
					code = (code == 0) ? 4 : 66;
					lines += KBH.Z(25101);
				}

				if (!LMX(row.Q))
				{
					code = (code == 0) ? 5 : 66;
					totals.T += row.Q;
					lines += KBH.Z(25108);
				}

				row.W = SOX(PS.RL2, KBH.Z(23948));
				if (!LMX(row.W))
				{
					code = (code == 0) ? 6 : 66;
					lines += KBH.Z(25115);
				}

				row.L = SOX(PS.RL2, KBH.Z(25122)) + SOX(PS.RL2, KBH.Z(15888)) + SOX(PS.RL2, KBH.Z(1289)) + SOX(PS.RL2, KBH.Z(15932));
				// The extra RL2 amount is added to L only when A.QP is false.
				if (!A.QP)
					row.L += SOX(PS.RL2, KBH.Z(5227));

				if (!LMX(row.L))
				{
					code = (code == 0) ? 7 : 66;
					lines += KBH.Z(25135);
				}

				row.A = SOX(PS.RL16, KBH.Z(24563)) + SOX(PS.RL16, KBH.Z(14687));
				if (!LMX(row.A))
				{
					code = (code == 0) ? 8 : 66;
					lines += KBH.Z(25142);
				}

				double totalAmount = SOX(PS.RL2, KBH.Z(5249));
				double reductionAmount = SOX(PS.RL2, KBH.Z(25149));

				// Both tiers come from nested GOX calls with the fixed limits 25000 and 35000. The
				// second tier uses the first tier's result, so their order matters. A third term
				// with the limit 10000 is added to V.
				double firstTier = GOX(GOX(totalAmount, reductionAmount), 25000);
				double secondTier = GOX(GOX(totalAmount, firstTier), 35000);

				row.V = firstTier + secondTier + GOX(SOX(PS.RL2, KBH.Z(24856)), 10000);
				if (!LMX(row.V))
				{
					code = (code == 0) ? 9 : 66;
					lines += KBH.Z(25162);
				}

				row.N = FMX(KBH.Z(5979), KBH.Z(25169)) + FMX(KBH.Z(5979), KBH.Z(25188));
				if (!LMX(row.N))
				{
					code = (code == 0) ? 10 : 66;
					lines += KBH.Z(25207);
				}

				if (!LMX(row.C))
				{
					code = (code == 0) ? 11 : 66;
					lines += KBH.Z(25216);
				}

				row.D = SOX(PS.RL1O, KBH.Z(23448));
				if (!LMX(row.D))
				{
					code = (code == 0) ? 12 : 66;
					totals.T += row.D;
					lines += KBH.Z(25225);
				}

				if (!LMX(row.E))
				{
					code = (code == 0) ? 13 : 66;
					lines += KBH.Z(25234);
				}

				if (!LMX(row.KX))
				{
					code = (code == 0) ? 15 : 66;
					lines += KBH.Z(25243);
				}

				OS.QZ = code;

				// The lines text is stored only when the code is 66 and XX is blank, GP() holds,
				// or XX begins with the same prefix lines started with, so any other XX text is
				// kept.
				if (code == 66 && (row.GP() || row.XX.Length == 0 || row.XX.StartsWith(KBH.Z(25067))))
				{
					// A trailing comma is trimmed so the joined list does not end with a
					// separator.
					if (lines.EndsWith(KBH.Z(21270)))
						lines = lines.TrimEnd(new char[] { ',' });

					row.XX = lines;
				}

				return row.Z + row.M + GOX(row.O, partialAmount) + row.B + row.R + row.Q + row.W + row.L + row.A + row.V + row.N + row.C + row.D + row.E + row.T + row.KX;
			}
		}

		private double KJX
		{
			get
			{
				KLB row = (KLB)PS.TP_D207.Rows[0];
				int code = 0;

				// When JB matches, U and W are zeroed and IAX runs for 0 and 1 before LLX and FLX,
				// which run in every case. The checks after that read the row as those calls leave
				// it.
				if (JB.Equals(KBH.Z(21250)))
				{
					row.U = 0;
					row.W = 0;
					IAX(0);
					IAX(1);
				}

				LLX();
				FLX();

				if (!LMX(row.Z))
					code = 1;

				if (!LMX(row.M))
					code = (code == 0) ? 2 : 22;

				if (!LMX(row.O))
					code = (code == 0) ? 3 : 22;

				if (!LMX(row.B))
					code = (code == 0) ? 4 : 22;

				if (!LMX(row.U))
					code = (code == 0) ? 5 : 22;

				// Q is rebuilt from S and R each time. The codes 10 and 11 are never set here, and
				// 22 marks two or more rejected fields; the result goes to OS.NZ.
				row.Q = row.S + row.R;
				if (!LMX(row.Q))
					code = (code == 0) ? 6 : 22;

				if (!LMX(row.W))
					code = (code == 0) ? 7 : 22;

				if (!LMX(row.L))
					code = (code == 0) ? 8 : 22;

				if (!LMX(row.A))
					code = (code == 0) ? 9 : 22;

				if (!LMX(row.C))
					code = (code == 0) ? 12 : 22;

				if (!LMX(row.D))
					code = (code == 0) ? 13 : 22;

				OS.NZ = code;

				return row.Z + row.M + row.O + row.B + row.U + row.Q + row.W + row.L + row.A + row.C + row.D;
			}
		}

		private double XJX
		{
			get
			{
				TGB row = (TGB)PS.TP_D154.Rows[0];

				if (!EOX(HS, KBH.Z(25252)))
				{
					// L is built only when EOX rejects HS. A DX above zero is added, while a
					// negative one is ignored, and GOX then combines L with the RL1 amount.
					HS.L = OS.VX + OS.TX;
					if (OS.DX > 0)
						HS.L += OS.DX;

					HS.L = GOX(HS.L, SOX(A.XM.RL1, KBH.Z(16635)));
				}
				else
					HS.L = 0;

				HS.V = GOX(HS.L, HS.A);
				HS.N = row.M;
				HS.C = row.B;
				HS.D = row.D;

				HS.E = FMX(KBH.Z(14525), KBH.Z(14488));
				// Negative values of E are raised to 0 so they cannot lower T.
				if (HS.E < 0)
					HS.E = 0;

				HS.T = HS.V + HS.N + HS.C + HS.D + HS.E;
				if (LMX(OS.DO))
					HS.KX = 0;
				else
					HS.KX = SOX(A.XM.RL1, KBH.Z(24537));

				HS.XX = GOX(HS.T, HS.KX);
				// The result is YOX of XX with 0.06, capped at UXM.KU.
				HS.PX = YOX(HS.XX, 0.06);

				if (HS.PX > UXM.KU)
					return UXM.KU;

				return HS.PX;
			}
		}

		private double PJX
		{
			get
			{
				double total = 0;
				DataTable table = A.XM.T4;

				for (int i = 0; i < table.Rows.Count; i++)
				{
					UTO row = (UTO)table.Rows[i];
					// A row that throws is skipped by the empty catch, and its S is not added, so
					// one bad row does not stop the sum.
					try
					{
						// Rows for which GP() is false and the OZ result for U matches the given
						// string are left out.
						if (!row.GP() && A.OZ(row.U).Equals(KBH.Z(1256)))
							continue;
						if (!row.AP())
							total += row.S;
					}
					catch (Exception)
					{
					}
				}
				return total;
			}
		}

		private void ZJX()
		{
			DataTable table = A.XM.T4;
			for (int i = 0; i < table.Rows.Count; i++)
			{
				UTO row = (UTO)table.Rows[i];
				// The first row that has a usable amount in S, A or V, fails GP(), and whose HOX
				// result for U does not match the given string sets OS.LX and ends the scan. If no
				// row qualifies, LX is cleared to an empty string.
				if ((!row.AP() && IMX(row.S)) || (!row.PZ() && IMX(row.A)) || (!row.OZ() && IMX(row.V)))
					if (!row.GP())
						if (!HOX(row.U).Equals(KBH.Z(1256))) {
							OS.LX = KBH.Z(513);
							return;
						}
			}

			OS.LX = "";
		}

	}
}
