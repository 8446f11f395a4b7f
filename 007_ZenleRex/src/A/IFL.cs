/*
 * Computes and exports one indexed instance of a business-income form held in a shared
 * TaxQCDataRep dataset. The constructor picks out the seven rows whose V equals the index, and all
 * later work reads and writes those same row objects. MT and QOY drive recalculation: QOY applies
 * the add_values transfers once per reset, then runs the capital-cost, other-expense and workspace
 * steps in a fixed order, because each step fills fields that the next step sums. UOY turns the
 * computed rows into an MRQXML declaration, including a financial-information block built from the
 * TP80 mapping table. The static helpers reset the KEY80 table, test the instalment tables by
 * index, and NOY copies one instance's values into KEY80.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2019;
using MRQXML = ZenleRex.TaxEngine2019.MRQXML;

namespace A
{
	/// <summary>
	/// Holds one instance of the form selected by the index passed to the constructor. Every row
	/// field below refers to the row found for that index.
	/// </summary>
	public class IFL : YVL
	{
		/// <summary>
		/// Character 13, written after each record by WriteAmountLines.
		/// </summary>
		private static char CarriageReturn = System.Convert.ToChar(13);

		private TaxQCDataRep taxData;

		private TaxQCDataRep.AGW identificationRow;

		private TaxQCDataRep.VGW incomeRow;

		private TaxQCDataRep.WGW capitalCostRow;

		private TaxQCDataRep.LGW workspaceRow;

		private TaxQCDataRep.FGW allocationRow;

		private TaxQCDataRep.SNW instalmentRow;

		private TaxQCDataRep.BNW instalmentContinuationRow;

		/// <summary>
		/// False until QOY has run ApplyAddValues, so the full add_values pass runs once per reset
		/// instead of on every recalculation. The constructor and MT with an "8X8" sheet clear it.
		/// </summary>
		private bool addValuesApplied;

		/// <summary>
		/// When true, ApplyAddValues, ComputeSummaryTotals and the add_values step in MT(C, A) do
		/// nothing. The rest of QOY still runs.
		/// </summary>
		private bool suspendCalculation;

		/// <summary>
		/// Lazily loads the add_values table from the embedded resource named YYA.TFY plus
		/// "qcprntre.xml" and caches a copy in a static field. Every instance then shares that one
		/// table, and the resource is read only while the cache is null.
		/// </summary>
		private static System.Data.DataTable AddValues
        {
            get {
				if (IFL.addValuesTable != null)
                {
					return IFL.addValuesTable;
                }
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(YYA.TFY + "qcprntre.xml");
				DataSet dataSet = new DataSet();
				System.Data.XmlReadMode readMode = dataSet.ReadXml(stream);
				IFL.addValuesTable = dataSet.Tables["add_values"].Copy();
				return IFL.addValuesTable;
			}
		}

		/// <summary>
		/// Static cache behind AddValues; null until the first read.
		/// </summary>
		private static DataTable addValuesTable = null;

		/// <summary>
		/// True when either incomeRow.Q or incomeRow.UC fails the NAY test, so it depends on the
		/// values the last QOY pass stored in those fields.
		/// </summary>
		public override bool IH
		{
			get
			{
				return !this.NAY(this.incomeRow.Q) || !this.NAY(this.incomeRow.UC);
			}
		}

		/// <summary>
		/// Write-only switch that sets suspendCalculation. Nothing else in this class reads or
		/// clears it.
		/// </summary>
		protected override bool QCY
		{
			set
			{
				this.suspendCalculation = value;
			}
		}

		/// <summary>
		/// Each loop keeps the last row it cast and stops at the first row whose V equals A. If no
		/// row matches, the field holds the last row of that table, or null when the table is
		/// empty. The instalment rows are null-checked later, but the other rows are used without a
		/// check.
		/// </summary>
		public IFL(XAL C, int A)
			: base(C, A)
		{
			this.taxData = (C.VC as TaxQCDataRep);
			foreach (DataRow dataRow in this.taxData.TP80P1.Rows)
			{
				this.identificationRow = (dataRow as TaxQCDataRep.AGW);
				if (this.identificationRow.V == A)
				{
					break;
				}
			}
			foreach (DataRow dataRow2 in this.taxData.TP80P2.Rows)
			{
				this.incomeRow = (dataRow2 as TaxQCDataRep.VGW);
				if (this.incomeRow.V == A)
				{
					break;
				}
			}
			foreach (DataRow dataRow3 in this.taxData.TP80P3.Rows)
			{
				this.capitalCostRow = (dataRow3 as TaxQCDataRep.WGW);
				if (this.capitalCostRow.V == A)
				{
					break;
				}
			}
			foreach (DataRow dataRow4 in this.taxData.TP80P4.Rows)
			{
				this.workspaceRow = (dataRow4 as TaxQCDataRep.LGW);
				if (this.workspaceRow.V == A)
				{
					break;
				}
			}
			foreach (DataRow dataRow5 in this.taxData.TP80_1.Rows)
			{
				this.allocationRow = (dataRow5 as TaxQCDataRep.FGW);
				if (this.allocationRow.V == A)
				{
					break;
				}
			}
			foreach (DataRow dataRow6 in this.taxData.TP1086_23_12_p.Rows)
			{
				this.instalmentRow = (dataRow6 as TaxQCDataRep.SNW);
				if (this.instalmentRow.V == A)
				{
					break;
				}
			}
			foreach (DataRow dataRow7 in this.taxData.TP1086_23_12A_p.Rows)
			{
				this.instalmentContinuationRow = (dataRow7 as TaxQCDataRep.BNW);
				if (this.instalmentContinuationRow.V == A)
				{
					break;
				}
			}
			// Stores "1111" in exactly one of P, K or S for the active period flag and empties the
			// other two. SCC is tested first, then BCC, then QCC, so at most one branch runs. If
			// none is set, the three fields are left as they were.
			if (this.SCC)
			{
				this.identificationRow.P = "1111";
				this.identificationRow.K = "";
				this.identificationRow.S = "";
			}
			else if (this.BCC)
			{
				this.identificationRow.P = "";
				this.identificationRow.K = "1111";
				this.identificationRow.S = "";
			}
			else if (this.QCC)
			{
				this.identificationRow.P = "";
				this.identificationRow.K = "";
				this.identificationRow.S = "1111";
			}
			// Makes the first QOY call run the full ApplyAddValues pass.
			this.addValuesApplied = false;
		}

		/// <summary>
		/// Walks every add_values row and copies the YW value of source sheet Income_Source and
		/// column Form_Column into the target column and line. Then it recomputes the 8X9 totals
		/// and copies three fixed X-sheet cells into sheet 8X8.
		/// </summary>
		private void ApplyAddValues()
		{
			if (!this.suspendCalculation)
			{
				string incomeSource = "";
				string formColumn = "";
				string addToColumn = "";
				string addToLine = "";
				foreach (DataRow dataRow in IFL.AddValues.Rows)
				{
					incomeSource = (string)dataRow["Income_Source"];
					formColumn = (string)dataRow["Form_Column"];
					addToColumn = (string)dataRow["Add_to_Column"];
					addToLine = (string)dataRow["Add_to_Line"];
					// A row is applied when its Form_Column is anything but "-1". A "-1" row is
					// applied only when OV returns a non-empty string for that source and column.
					if (!(formColumn.Equals("-1")) || this.Z.OV(incomeSource, formColumn, this.DM).Length != 0)
					{
						this.Z.AV(addToColumn, addToLine, this.DM, this.Z.YW(incomeSource, formColumn, this.DM));
					}
				}
				// Runs after the transfers so the 8X9 totals add up values the loop has just
				// written.
				this.ComputeSummaryTotals();
				this.Z.AV("8X8", "A", this.DM, this.Z.OV("X", "8-84", this.DM));
				this.Z.AV("8X8", "Y", this.DM, this.Z.OV("X", "8-85", this.DM));
				this.Z.AV("8X8", "W", this.DM, this.Z.OV("X", "8-94", this.DM));
			}
		}

		/// <summary>
		/// Fills five 8X9 lines, X through V, each as the sum of two to four fixed T-sheet cells
		/// read through JV. The sums are rewritten every time, so calling this again gives the same
		/// result for the same inputs.
		/// </summary>
		private void ComputeSummaryTotals()
		{
			if (!this.suspendCalculation)
			{
				this.Z.AV("8X9", "X", this.DM, this.Z.JV("T", "8-52", this.DM) + this.Z.JV("T", "8-53", this.DM));
				this.Z.AV("8X9", "Y", this.DM, this.Z.JV("T", "8-55", this.DM) + this.Z.JV("T", "8-57", this.DM) + this.Z.JV("T", "8-58", this.DM) + this.Z.JV("T", "8-59", this.DM));
				this.Z.AV("8X9", "Z", this.DM, this.Z.JV("T", "8-60", this.DM) + this.Z.JV("T", "8-63", this.DM));
				this.Z.AV("8X9", "W", this.DM, this.Z.JV("T", "8-64", this.DM) + this.Z.JV("T", "9-67", this.DM));
				this.Z.AV("8X9", "V", this.DM, this.Z.JV("T", "9-70", this.DM) + this.Z.JV("T", "9-71", this.DM));
			}
		}

		/// <summary>
		/// Recalculates after a single cell, with sheet C and column A, is changed. A change to
		/// sheet 8X8 forces the next QOY to re-run the full add_values pass. A change to column
		/// 8-62 or 8-65 only refreshes the 8X9 totals. Any other change re-applies just the
		/// matching add_values row. QOY always runs last.
		/// </summary>
		public override string MT(string C, string A)
		{
			string result = base.MT();
			if (C.StartsWith("8X8"))
			{
				this.addValuesApplied = false;
			}
			// StartsWith is used, so a column such as "8-621" also takes this branch.
			if (A.StartsWith("8-62") || A.StartsWith("8-65"))
			{
				this.ComputeSummaryTotals();
			}
			else if (!this.suspendCalculation)
			{
				DataTable addValues = IFL.AddValues;
				string incomeSource = "";
				string formColumn = "";
				string addToColumn = "";
				string addToLine = "";
				// Only the first row whose Form_Column equals A and whose Income_Source equals C
				// is applied, because of the break. A column that appears in no row leaves the
				// targets unchanged.
				foreach (DataRow dataRow in addValues.Rows)
				{
					incomeSource = (string)dataRow["Income_Source"];
					formColumn = (string)dataRow["Form_Column"];
					if (formColumn.Equals(A))
					{
						if (incomeSource.Equals(C))
						{
							addToColumn = (string)dataRow["Add_to_Column"];
							addToLine = (string)dataRow["Add_to_Line"];
							this.Z.AV(addToColumn, addToLine, this.DM, this.Z.YW(incomeSource, formColumn, this.DM));
							break;
						}
					}
				}
			}
			// Runs even when suspendCalculation is set, so the form totals below stay current.
			this.QOY();
			return result;
		}

		/// <summary>
		/// Recalculates without a changed cell. Pending add_values transfers run only if
		/// addValuesApplied is still false.
		/// </summary>
		public override string MT()
		{
			string result = base.MT();
			this.QOY();
			return result;
		}

		/// <summary>
		/// Picks the factor that multiplies the 8J column in ComputeCapitalCostAllowance by
		/// comparing the class value C with EAY. For example, 54.0 or 43.1 give about 2.33, 53.0 or
		/// 43.2 give 1.0, 50.0 gives about 0.818, and 55.0 gives 1.5. Any other class gives 0.5.
		/// </summary>
		protected double BOY(double C)
		{
			if (this.EAY(C, 54.0) || this.EAY(C, 43.1))
			{
				return 2.3333333333333335;
			}
			if (this.EAY(C, 53.0) || this.EAY(C, 43.2))
			{
				return 1.0;
			}
			if (this.EAY(C, 50.0))
			{
				return 0.8181818181818182;
			}
			if (this.EAY(C, 55.0))
			{
				return 1.5;
			}
			return 0.5;
		}

		private void ComputeCapitalCostAllowance()
		{
			// Each flag is true when the VK or PK test is false and OVY reports the AY or VY
			// value. When the flag is true, the matching step below is skipped for every line and
			// the stored 8L/8T or X0 values are kept.
			bool halfYearOverridden = !this.capitalCostRow.VK() && this.OVY(this.capitalCostRow.AY);
			bool allowanceOverridden = !this.capitalCostRow.PK() && this.OVY(this.capitalCostRow.VY);
			// i takes the values 1, 11, 21 and so on up to 81, which is nine lines. The first line
			// uses the prefix "A1_" and the others use "D11_" through "D81_", so column names such
			// as "D21_8T" are built from the prefix and a suffix.
			for (int i = 1; i < 90; i += 10)
			{
				string prefix = "D" + i.ToString() + "_";
				if (i == 1)
				{
					prefix = "A" + i.ToString() + "_";
				}
				double assetClass = (double)this.capitalCostRow[prefix + "5"];
				double acceleratedFactor = this.BOY(assetClass);
				this.capitalCostRow[prefix + "E"] = this.MYC(assetClass);
				// Column 8 is 6 plus 7 minus 4. For example, 6 = 1000, 7 = 500 and 4 = 200 give
				// 1300.
				this.capitalCostRow[prefix + "8"] = (double)this.capitalCostRow[prefix + "6"] + (double)this.capitalCostRow[prefix + "7"] - (double)this.capitalCostRow[prefix + "4"];
				this.capitalCostRow[prefix + "8A"] = this.ZVY((double)this.capitalCostRow[prefix + "4"] + (double)this.capitalCostRow[prefix + "8G"], (double)this.capitalCostRow[prefix + "7"]);
				// The 8J amount is the ZVY result of 8G and 8A multiplied by the BOY factor for
				// this line's class, so the class drives the result through both E and 8J.
				this.capitalCostRow[prefix + "8J"] = this.ZVY((double)this.capitalCostRow[prefix + "8G"], (double)this.capitalCostRow[prefix + "8A"]) * acceleratedFactor;
				double netAdditions = this.ZVY((double)this.capitalCostRow[prefix + "7"], (double)this.capitalCostRow[prefix + "4"] + (double)this.capitalCostRow[prefix + "8G"]);
				// The 8L amount is half of netAdditions only when YCC accepts the class and
				// amount; otherwise it is 0. The 8T amount is then computed from 8, 8J and 8L.
				if (!halfYearOverridden)
				{
					// Z.HA is set to true only around these assignments and then put back to its
					// earlier value, so later code sees the original setting.
					bool previousHA = this.Z.HA;
					this.Z.HA = true;
					if (this.YCC(assetClass, netAdditions))
					{
						this.capitalCostRow[prefix + "8L"] = netAdditions / 2.0;
					}
					else
					{
						this.capitalCostRow[prefix + "8L"] = 0.0;
					}
					this.capitalCostRow[prefix + "8T"] = this.ZVY((double)this.capitalCostRow[prefix + "8"] + (double)this.capitalCostRow[prefix + "8J"], (double)this.capitalCostRow[prefix + "8L"]);
					this.Z.HA = previousHA;
				}
				// The limit comes from 8T and the E rate taken as a fraction. For example, an E of
				// 30 is passed to NVY as 0.3.
				double maximumAllowance = this.NVY((double)this.capitalCostRow[prefix + "8T"], (double)this.capitalCostRow[prefix + "E"] / 100.0);
				if (!allowanceOverridden)
				{
					bool previousHA = this.Z.HA;
					this.Z.HA = true;
					// X0 is rewritten only when EAY says it differs from the limit. Whether or not
					// the override flag is set, the check below still lowers any X0 that is above
					// the limit.
					if (!this.EAY(this.capitalCostRow[prefix + "X0"], maximumAllowance))
					{
						this.capitalCostRow[prefix + "X0"] = maximumAllowance;
					}
					this.Z.HA = previousHA;
				}
				if (maximumAllowance < (double)this.capitalCostRow[prefix + "X0"])
				{
					this.capitalCostRow[prefix + "X0"] = maximumAllowance;
				}
				// Column 4B is recomputed from column 8 and the final X0 on every pass.
				this.capitalCostRow[prefix + "4B"] = this.ZVY((double)this.capitalCostRow[prefix + "8"], (double)this.capitalCostRow[prefix + "X0"]);
			}
			// LW adds nine row fields, and KW is derived from LW and PW through ZVY. KW becomes
			// the ceiling for workspaceRow.O unless Z.WA is set.
			this.capitalCostRow.LW = this.capitalCostRow.NY + this.capitalCostRow.WC + this.capitalCostRow.TC + this.capitalCostRow.QF + this.capitalCostRow.IA + this.capitalCostRow.ZA + this.capitalCostRow.AV + this.capitalCostRow.GV + this.capitalCostRow.VW;
			this.capitalCostRow.KW = this.ZVY(this.capitalCostRow.LW, this.capitalCostRow.PW);
			double value = this.capitalCostRow.KW;
			bool overridesAllowed = this.Z.WA;
			if (this.workspaceRow.O > value && !overridesAllowed)
			{
				this.workspaceRow.O = value;
			}
			value = this.ZVY(value, this.workspaceRow.O);
			this.capitalCostRow.KL = this.capitalCostRow.YL + this.capitalCostRow.VL + this.capitalCostRow.PL;
			this.incomeRow.WC = this.capitalCostRow.KL;
			this.incomeRow.DY = value;
			// BA is rebuilt from the eight instalment fields on every pass. When a continuation
			// row exists, its five fields are added. XOY and UOY later test the resulting total.
			if (this.instalmentRow != null)
			{
				this.instalmentRow.BA = this.instalmentRow.RY + this.instalmentRow.HY + this.instalmentRow.UC + this.instalmentRow.MC + this.instalmentRow.VF + this.instalmentRow.RF + this.instalmentRow.IA + this.instalmentRow.QA;
			}
			if (this.instalmentRow != null && this.instalmentContinuationRow != null)
			{
				this.instalmentRow.BA += this.instalmentContinuationRow.R + this.instalmentContinuationRow.YY + this.instalmentContinuationRow.SY + this.instalmentContinuationRow.EY + this.instalmentContinuationRow.FC;
			}
			// Caps the percentage at 100, so the period code test in UOY and the NVY scaling in
			// QOY never see a value above 100.
			if (this.identificationRow.VY > 100.0)
			{
				this.identificationRow.VY = 100.0;
			}
		}

		/// <summary>
		/// Builds the other-expense total on capitalCostRow and stores it in incomeRow.SY, which
		/// QOY adds into OY. Each field is reassigned, so the result depends only on the current
		/// inputs.
		/// </summary>
		private void ComputeOtherExpenses()
		{
			// When L passes RAY, the rate passed to NVY is 100 divided by L. For example, L = 4
			// gives 25.0. Otherwise P is 0, which also makes YY 0 below.
			if (this.RAY(this.capitalCostRow.L))
			{
				this.capitalCostRow.P = this.NVY(this.capitalCostRow.W, 1.0 / this.capitalCostRow.L * 100.0);
			}
			else
			{
				this.capitalCostRow.P = 0.0;
			}
			// B comes from S and 10 through NVY only when S is at most YYA.AVY. Above that it is
			// 0, which also forces U to 0.
			if (this.capitalCostRow.S <= YYA.AVY)
			{
				this.capitalCostRow.B = this.NVY(this.capitalCostRow.S, 10.0);
			}
			else
			{
				this.capitalCostRow.B = 0.0;
			}
			// U is K capped at B. For example, K = 800 and B = 500 give U = 500.
			this.capitalCostRow.U = this.capitalCostRow.K;
			if (this.capitalCostRow.U > this.capitalCostRow.B)
			{
				this.capitalCostRow.U = this.capitalCostRow.B;
			}
			this.capitalCostRow.Z = this.capitalCostRow.U + this.capitalCostRow.R;
			this.capitalCostRow.D = this.capitalCostRow.Z;
			this.capitalCostRow.O = this.capitalCostRow.M + this.capitalCostRow.T;
			this.capitalCostRow.IY = this.capitalCostRow.N + this.capitalCostRow.E + this.capitalCostRow.D + this.capitalCostRow.O;
			// A P of 100.001 or more makes YY 0, so a percentage far above 100 adds nothing.
			if (this.capitalCostRow.P < 100.001)
			{
				this.capitalCostRow.YY = this.NVY(this.capitalCostRow.IY, this.capitalCostRow.P / 100.0);
			}
			else
			{
				this.capitalCostRow.YY = 0.0;
			}
			this.capitalCostRow.FY = this.capitalCostRow.YY + this.capitalCostRow.CY;
			this.incomeRow.SY = this.capitalCostRow.FY;
		}

		/// <summary>
		/// Main recalculation entry. It applies the pending add_values transfers, fills
		/// identificationRow from JM for the active period, and then runs capital cost, the income
		/// lines, other expenses and workspace, in that order. Last it fills the allocation, the
		/// period totals row and the four QW/RW/EW/TW amounts. Later steps read fields that earlier
		/// steps write, so the order matters.
		/// </summary>
		public void QOY()
		{
			if (!this.addValuesApplied)
			{
				this.ApplyAddValues();
				this.addValuesApplied = true;
			}
			// For SCC or QCC the FC and WC values come from one set of JM fields, and for BCC from
			// another. BCC also sets incomeRow.W, but only when calculation is not suspended for
			// SCC/QCC, because the else-if is evaluated then.
			if (!this.suspendCalculation && (this.SCC || this.QCC))
			{
				this.identificationRow.FC = this.JM.UY + this.JM.EY;
				// WC is taken from JM only when OVY does not report column "8-85" on the row, so a
				// value shown as overridden is kept.
				if (!this.OVY(this.identificationRow, "8-85"))
				{
					this.identificationRow.WC = this.JM.DY;
				}
			}
			else if (this.BCC)
			{
				this.identificationRow.FC = this.JM.JY + this.JM.HY;
				if (!this.OVY(this.identificationRow, "8-85"))
				{
					this.identificationRow.WC = this.JM.OY;
				}
				this.incomeRow.W = this.JM.CC;
			}
			this.identificationRow.UC = this.identificationRow.VC + this.identificationRow.WC + this.identificationRow.SC;
			this.identificationRow.XC = this.ZVY(this.identificationRow.FC, this.identificationRow.UC);
			this.ComputeCapitalCostAllowance();
			this.incomeRow.Q = this.identificationRow.XC + this.incomeRow.W + this.incomeRow.L + this.incomeRow.P + this.incomeRow.K;
			this.incomeRow.D = this.incomeRow.B + this.incomeRow.U + this.incomeRow.R + this.incomeRow.Z + this.incomeRow.N;
			this.incomeRow.T = this.ZVY(this.incomeRow.D, this.incomeRow.M);
			this.incomeRow.O = this.incomeRow.Q - this.incomeRow.T;
			this.incomeRow.KY = this.JM.DF;
			// KY starts as JM.DF and is limited only when DF passes RAY. The limit band depends on
			// Q. For example, Q = 40000 falls in the middle band, so the limit is 650, and a KY of
			// 800 becomes 650.
			if (this.RAY(this.JM.DF))
			{
				double limit;
				if (this.incomeRow.Q < 32500.0)
				{
					limit = this.NVY(this.incomeRow.Q, 0.02);
				}
				else if (this.incomeRow.Q < 52000.0)
				{
					limit = 650.0;
				}
				else
				{
					limit = this.NVY(this.incomeRow.Q, 0.0125);
				}
				if (this.incomeRow.KY > limit)
				{
					this.incomeRow.KY = limit;
				}
			}
			// Runs before OY is summed, because it sets incomeRow.SY, one of the terms below.
			this.ComputeOtherExpenses();
			this.incomeRow.OY = this.incomeRow.IY + this.incomeRow.YY + this.incomeRow.CY + this.incomeRow.FY + this.incomeRow.AY + this.incomeRow.VY + this.incomeRow.WY + this.incomeRow.LY + this.incomeRow.PY + this.incomeRow.KY + this.incomeRow.SY + this.incomeRow.QY + this.incomeRow.BY + this.incomeRow.UY + this.incomeRow.XY + this.incomeRow.RY + this.incomeRow.ZY + this.incomeRow.NY + this.incomeRow.GY + this.incomeRow.EY + this.incomeRow.DY + this.incomeRow.JY + this.incomeRow.TY;
			this.incomeRow.YC = this.incomeRow.O - this.incomeRow.OY;
			// When VY passes RAY, CC is YC scaled by VY as a fraction, for example 60 becomes 0.6.
			// Otherwise CC equals YC.
			if (this.RAY(this.identificationRow.VY))
			{
				this.incomeRow.CC = this.NVY(this.incomeRow.YC, this.identificationRow.VY / 100.0);
			}
			else
			{
				this.incomeRow.CC = this.incomeRow.YC;
			}
			this.incomeRow.VC = this.incomeRow.CC + this.incomeRow.FC;
			this.incomeRow.KC = this.incomeRow.VC - this.incomeRow.WC;
			// Needs KC from the line above, and it sets incomeRow.SC, which is subtracted on the
			// next line. Moving the call would leave SC stale for one pass.
			this.ComputeWorkspaceExpenses();
			// UC and XC both become KC minus SC. XC may be replaced by the allocated amount below.
			this.incomeRow.XC = (this.incomeRow.UC = this.incomeRow.KC - this.incomeRow.SC);
            
            // The allocation runs only when both OM.ZF and OM.GF are above zero, which also keeps
            // the KY division from dividing by zero.
            if (this.OM.ZF > 0)
			{
				if (this.OM.GF > 0)
				{
					this.allocationRow.T = this.incomeRow.UC;
					this.allocationRow.YY = this.allocationRow.O;
					if (this.allocationRow.YY > this.allocationRow.IY)
					{
						this.allocationRow.YY = this.allocationRow.IY;
					}
					// CY is T less YY, where YY is O capped at IY. FY keeps CY only when it is
					// positive, otherwise 0.
					this.allocationRow.CY = this.allocationRow.T - this.allocationRow.YY;
					this.allocationRow.AY = (double)this.OM.ZF;
					this.allocationRow.VY = (double)this.OM.GF;
					this.allocationRow.FY = ((this.allocationRow.CY > 0.0) ? this.allocationRow.CY : 0.0);
					// KY is ZF divided by GF as doubles. For example, ZF = 3 and GF = 4 give 0.75,
					// where integer division would give 0.
					this.allocationRow.KY = (double)this.OM.ZF / (double)this.OM.GF;
					this.allocationRow.WY = this.NVY(this.allocationRow.FY, this.allocationRow.KY);
					// LY takes WY when MF() is true or OVY does not report PY. Otherwise a
					// user-entered LY is kept, but it is lowered to WY unless Z.WA is set.
					if (this.allocationRow.MF() || !this.OVY(this.allocationRow.PY))
					{
						this.allocationRow.LY = this.allocationRow.WY;
					}
					else if (this.allocationRow.LY > this.allocationRow.WY && !this.Z.WA)
					{
						this.allocationRow.LY = this.allocationRow.WY;
					}
					this.incomeRow.XC = this.allocationRow.LY;
				}
			}
			// Assumes TP_L has at least one row, since Rows[0] has no check. Each period writes
			// its own pair of columns, and UYC is given offset 0, 6 or 12, the same offsets CH
			// uses to number days.
			TaxQCDataRep.BZW totalsRow = this.taxData.TP_L.Rows[0] as TaxQCDataRep.BZW;
			if (this.SCC)
			{
				totalsRow.L = this.UYC(0, this.taxData.TP80P2.Rows, "QC_8-52");
				totalsRow.P = this.UYC(0, this.taxData.TP80P2.Rows, "QC_8-64");
			}
			else if (this.QCC)
			{
				totalsRow.IY = this.UYC(6, this.taxData.TP80P2.Rows, "QC_8-52");
				totalsRow.YY = this.UYC(6, this.taxData.TP80P2.Rows, "QC_8-64");
			}
			else if (this.BCC)
			{
				totalsRow.E = this.UYC(12, this.taxData.TP80P2.Rows, "QC_8-52");
				totalsRow.T = this.UYC(12, this.taxData.TP80P2.Rows, "QC_8-64");
			}
			// Each of the four amounts is YC scaled by a rate column taken as a fraction. UOY
			// writes an amount only when both it and its rate pass RAY.
			this.capitalCostRow.QW = this.NVY(this.incomeRow.YC, this.capitalCostRow.BW / 100.0);
			this.capitalCostRow.RW = this.NVY(this.incomeRow.YC, this.capitalCostRow.ZW / 100.0);
			this.capitalCostRow.EW = this.NVY(this.incomeRow.YC, this.capitalCostRow.DW / 100.0);
			this.capitalCostRow.TW = this.NVY(this.incomeRow.YC, this.capitalCostRow.HW / 100.0);
		}

		/// <summary>
		/// Computes the workspace claim on workspaceRow and stores the allowed amount in
		/// incomeRow.SC. It must run after incomeRow.KC is set, because KC is the ceiling for the
		/// claim.
		/// </summary>
		private void ComputeWorkspaceExpenses()
		{
			this.workspaceRow.W = this.XCC;
			double rcc = this.RCC;
			this.workspaceRow.P = this.ZVY(this.workspaceRow.W, this.workspaceRow.L);
			this.workspaceRow.Z = this.workspaceRow.K + this.workspaceRow.S + this.workspaceRow.Q + this.workspaceRow.B + this.workspaceRow.U;
			this.workspaceRow.D = this.ZVY(this.workspaceRow.Z, this.workspaceRow.N);
			// The ceiling is D with 0.5 passed to NVY. When OVY reports "P25_16" the ceiling
			// becomes D itself.
			double limit = this.NVY(this.workspaceRow.D, 0.5);
			if (this.OVY(this.workspaceRow, "P25_16"))
			{
				limit = this.workspaceRow.D;
			}
			// T is set to the ceiling unless OVY reports "P26_15". An entered T above the ceiling
			// is still lowered unless Z.WA is set.
			if (!this.OVY(this.workspaceRow, "P26_15"))
			{
				this.workspaceRow.T = limit;
			}
			if (this.workspaceRow.T > limit && !this.Z.WA)
			{
				this.workspaceRow.T = limit;
			}
			this.workspaceRow.YY = this.workspaceRow.P + this.workspaceRow.T + this.workspaceRow.O + this.workspaceRow.IY;
			// FY follows YY unless an override is reported and the entered FY does not exceed YY.
			if (!this.OVY(this.workspaceRow, "P27FED_fin") || this.workspaceRow.FY > this.workspaceRow.YY)
			{
				this.workspaceRow.FY = this.workspaceRow.YY;
			}
			this.workspaceRow.WY = this.workspaceRow.FY + this.workspaceRow.VY;
			// A negative KC is treated as 0. For example, WY = 1200 and KC = -300 give LY = 0 and
			// KY = 0, so nothing is passed to SC.
			this.workspaceRow.LY = this.incomeRow.KC;
			if (this.workspaceRow.LY < 0.0)
			{
				this.workspaceRow.LY = 0.0;
			}
			// PY is derived from WY and LY through ZVY, while KY, the amount passed to SC, is WY
			// capped at LY.
			this.workspaceRow.PY = this.ZVY(this.workspaceRow.WY, this.workspaceRow.LY);
			this.workspaceRow.KY = this.workspaceRow.WY;
			if (this.workspaceRow.KY > this.workspaceRow.LY)
			{
				this.workspaceRow.KY = this.workspaceRow.LY;
			}
			this.incomeRow.SC = this.workspaceRow.KY;
		}

		/// <summary>
		/// Maps the active period flag to the code written to U5 in UOY: SCC gives 2, QCC gives 6,
		/// BCC gives 3, and none gives 0. SCC is tested first, so it wins if several flags are
		/// true.
		/// </summary>
		private int BusinessTypeCode
		{
			get
			{
				if (this.SCC)
				{
					return 2;
				}
				if (this.QCC)
				{
					return 6;
				}
				if (this.BCC)
				{
					return 3;
				}
				return 0;
			}
		}

		/// <summary>
		/// Writes two or three records that start with "D" and the index, each ended by
		/// CarriageReturn, and returns lineCount plus the number written. The first record always
		/// carries "00".
		/// </summary>
		private int WriteAmountLines(StreamWriter writer, int lineCount, int index, double amount, double rate)
		{
			string code = "00";
			writer.Write("D" + index.ToString() + "A2" + code + IFL.CarriageReturn);
			lineCount++;
			// The cast truncates toward zero, so an amount of 12.349 becomes 1234 and a negative
			// amount keeps its sign.
			int cents = (int)(amount * 100.0);
			writer.Write("D" + index.ToString() + "B2" + cents.ToString() + IFL.CarriageReturn);
			lineCount++;
			// For example, a rate of 5.5 becomes 550 and is written as "000550". A rate that
			// truncates to 0 writes no third record.
			int scaledRate = (int)(rate * 100.0);
			if (scaledRate != 0)
			{
				string text = Convert.ToString(scaledRate);
				while (text.Length < 6)
				{
					text = "0" + text;
				}
				// Keeps the first six characters when the value is longer than six digits.
				text = text.Substring(0, 6);
				writer.Write("D" + index.ToString() + "B2" + text + IFL.CarriageReturn);
				lineCount++;
			}
			return lineCount;
		}

		/// <summary>
		/// Fills declaration C in place with identification, address, allocation and period values,
		/// using byte A as UG. It also rewrites instalment fields on instalmentRow and
		/// instalmentContinuationRow. Then it replaces Informations_financieres with a block built
		/// from the TP80 mapping rows. Call it after QOY so the computed fields are current.
		/// </summary>
		public MRQXML.TP1DDeclarationFormulaire_TP1DTP_80 UOY(MRQXML.TP1DDeclarationFormulaire_TP1DTP_80 C, byte A)
        {
			MRQXML.TP1DDeclarationFormulaire_TP1DTP_80 declaration = C;
			declaration.UG = A;
			declaration.UGSpecified = true;
			// U12 is written only when both the AY and VY values on allocationRow, which QOY
			// stores from OM.ZF and OM.GF, are above zero.
			if (this.allocationRow.AY > 0.0)
			{
				if (this.allocationRow.VY > 0.0)
				{
					declaration.U12 = Convert.ToString(this.allocationRow.A);
				}
			}
			if (!this.identificationRow.MC() && this.identificationRow.L.Length > 0)
			{
				declaration.U4 = this.identificationRow.L;
			}
			declaration.U5 = Convert.ToString(this.BusinessTypeCode);
			string text;
			// Only the first indicator that passes its test is marked, checked in the order U6,
			// U7, U8, to match the P/K/S flags the constructor sets.
			if (!this.identificationRow.HC() && this.OVY(this.identificationRow.P))
			{
				declaration.U6 = MRQXML.indicateur.Item1;
				declaration.U6Specified = true;
			}
			else if (!this.identificationRow.IF() && this.OVY(this.identificationRow.K))
			{
				declaration.U7 = MRQXML.indicateur.Item1;
				declaration.U7Specified = true;
			}
			else if (!this.identificationRow.CF() && this.OVY(this.identificationRow.S))
			{
				declaration.U8 = MRQXML.indicateur.Item1;
				declaration.U8Specified = true;
			}
			// The two name values are cut to 30 characters and the EPN text to 50. An empty EPN
			// falls back to IY.W, which is not cut.
			text = this.JWY(this.IY.V);
			if (text.Length > 30)
			{
				text = text.Substring(0, 30);
			}
			declaration.U11 = text;
			text = this.JWY(this.IY.W);
			if (text.Length > 30)
			{
				text = text.Substring(0, 30);
			}
			declaration.U10 = text;
			declaration.U21 = Convert.ToString(this.identificationRow.A);
			text = this.UAY(this.identificationRow, "NEQ");
			if (text.Length > 0)
			{
				declaration.U121 = text;
			}
			text = this.EWY(this.UAY(this.identificationRow, "EPN"));
			if (text.Length == 0)
			{
				text = this.IY.W;
			}
			else if (text.Length > 50)
			{
				text = text.Substring(0, 50);
			}
			declaration.U14 = text;
			// Both lines are joined with a space. When only the second is present it is used
			// alone, and when only the first is present U16 is left unset.
			string text2 = this.UAY(this.identificationRow, "TL1A");
			string text3 = this.UAY(this.identificationRow, "TL1B");
			if (text2.Length > 0 && text3.Length > 0)
			{
				declaration.U16 = text2 + " " + text3;
			}
			else if (text3.Length > 0)
			{
				declaration.U16 = text3;
			}
			declaration.U18 = this.UAY(this.identificationRow, "NAD");
			text = this.UAY(this.identificationRow, "NAG");
			if (text.Length > 0)
			{
				declaration.U181 = text;
			}
			declaration.U19 = this.XLY(this.UAY(this.identificationRow, "CPO"));
			declaration.U20 = this.identificationRow.D;
			// U22 is built only when every test passes, including that T is not "O" and M does not
			// start with "C/O ".
			if (!this.identificationRow.TF() && !this.identificationRow.OF() && this.identificationRow.M.Length > 0 && this.identificationRow.T.Length > 0 && !this.identificationRow.T.Equals("O") && !this.identificationRow.M.StartsWith("C/O "))
			{
				declaration.U22 = this.UAY(this.identificationRow, "APP") + "#" + this.UAY(this.identificationRow, "ACH");
			}
			if (!this.identificationRow.YA() && !this.identificationRow.FA() && this.identificationRow.O.Length > 0 && this.identificationRow.IY.Length > 0)
			{
				declaration.U24 = this.UAY(this.identificationRow, "CPU") + " " + this.UAY(this.identificationRow, "CPD");
			}
			declaration.U28 = this.ZLY(this.identificationRow.YY);
			declaration.U30 = this.ZLY(this.identificationRow.CY);
			if (this.OVY(this.identificationRow, "MG_FGE"))
			{
				declaration.U32 = MRQXML.indicateur.Item1;
			}
			// U34 is set only when the NCL text parses as an unsigned integer, so a blank or
			// non-numeric value leaves it unset.
			uint clientNumber;
			if (uint.TryParse(this.UAY(this.identificationRow, "NCL"), out clientNumber))
			{
				declaration.U34 = clientNumber;
			}
			if (this.RAY(this.identificationRow.VY))
			{
				declaration = (this.ELY(declaration, "QC_INCPER_PERIOD", this.identificationRow.VY) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				declaration.U38Specified = true;
			}
			if (!this.identificationRow.GA() && this.identificationRow.WY.Length > 5)
			{
				declaration.U40 = this.identificationRow.WY;
			}
			if (!this.identificationRow.DA() && this.identificationRow.LY.Length > 5)
			{
				declaration.U41 = this.identificationRow.LY;
			}
			if (!this.identificationRow.TA() && this.identificationRow.PY.Length > 5)
			{
				declaration.U42 = this.identificationRow.PY;
			}
			int allocationCount = 1;
			string text4;
			// Each of the four blocks writes its identifier only when that value is non-zero and
			// has exactly nine digits. Its amount and rate are added through ELY and marked as
			// specified.
			if (this.RAY(this.capitalCostRow.QW) && this.RAY(this.capitalCostRow.BW))
			{
				if (this.capitalCostRow.UW != 0L && Convert.ToString(this.capitalCostRow.UW).Length == 9)
				{
					declaration.U46A = Convert.ToString(this.capitalCostRow.UW);
				}
				declaration = (this.ELY(declaration, "QC_PROR_PPM_AMT", this.capitalCostRow.QW) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				declaration = (this.ELY(declaration, "QC_PROR_PPM_FRM_TX", this.capitalCostRow.BW) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				allocationCount++;
				declaration.U470Specified = true;
				declaration.U471Specified = true;
			}
			if (this.RAY(this.capitalCostRow.RW) && this.RAY(this.capitalCostRow.ZW))
			{
				if (this.capitalCostRow.NW != 0L && Convert.ToString(this.capitalCostRow.NW).Length == 9)
				{
					declaration.U46B = Convert.ToString(this.capitalCostRow.NW);
				}
				declaration = (this.ELY(declaration, "QC_PROR_BPM_AMT", this.capitalCostRow.RW) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				declaration = (this.ELY(declaration, "QC_PROR_BPM_FRM_TAX", this.capitalCostRow.ZW) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				declaration.U472Specified = true;
				declaration.U473Specified = true;
				allocationCount++;
			}
			if (this.RAY(this.capitalCostRow.EW) && this.RAY(this.capitalCostRow.DW))
			{
				if (this.capitalCostRow.JW != 0L && Convert.ToString(this.capitalCostRow.JW).Length == 9)
				{
					declaration.U46C = Convert.ToString(this.capitalCostRow.JW);
				}
				declaration = (this.ELY(declaration, "QC_PROR_IPM_AMT", this.capitalCostRow.EW) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				declaration = (this.ELY(declaration, "QC_PROR_IPM_FRM_TX", this.capitalCostRow.DW) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				declaration.U474Specified = true;
				declaration.U475Specified = true;
				allocationCount++;
			}
			if (this.RAY(this.capitalCostRow.TW) && this.RAY(this.capitalCostRow.HW))
			{
				if (this.capitalCostRow.OW != 0L && Convert.ToString(this.capitalCostRow.OW).Length == 9)
				{
					declaration.U46D = Convert.ToString(this.capitalCostRow.OW);
				}
				declaration = (this.ELY(declaration, "QC_PROR_SANTE_AMT", this.capitalCostRow.TW) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				declaration = (this.ELY(declaration, "QC_PROR_SANTE_FRM_TAX", this.capitalCostRow.HW) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80);
				declaration.U476Specified = true;
				declaration.U477Specified = true;
				allocationCount++;
			}
			// Instalment fields are touched only when a row exists and BA passes RAY. TA takes the
			// code of the first reported option in the order 1 to 6 and is left unchanged when
			// none is reported.
			if (this.instalmentRow != null && this.RAY(this.instalmentRow.BA))
            {
				if (this.OVY(this.instalmentRow, "QC_120_EMR_MTH"))
				{
					this.instalmentRow.TA = 1;
				}
				else if (this.OVY(this.instalmentRow, "QC_120_EMR_QUA"))
				{
					this.instalmentRow.TA = 2;
				}
				else if (this.OVY(this.instalmentRow, "QC_120_HFC_MTH"))
				{
					this.instalmentRow.TA = 3;
				}
				else if (this.OVY(this.instalmentRow, "QC_120_HFC_QUA"))
				{
					this.instalmentRow.TA = 4;
				}
				else if (this.OVY(this.instalmentRow, "QC_120_ARS_MTH"))
				{
					this.instalmentRow.TA = 5;
				}
				else if (this.OVY(this.instalmentRow, "QC_120_ARS_QUA"))
				{
					this.instalmentRow.TA = 6;
				}
				// Each pair is joined with "#", and the result is kept only when it is exactly 16
				// characters long. Any other length empties the field.
				if (!this.instalmentRow.BL() && !this.instalmentRow.XL())
				{
					this.instalmentRow.XA = this.instalmentRow.UY + "#" + this.instalmentRow.XY;
					if (this.instalmentRow.XA.Length != 16)
					{
						this.instalmentRow.XA = "";
					}
				}
				if (!this.instalmentRow.WP() && !this.instalmentRow.PP())
				{
					this.instalmentRow.RA = this.instalmentRow.MY + "#" + this.instalmentRow.TY;
					if (this.instalmentRow.RA.Length != 16)
					{
						this.instalmentRow.RA = "";
					}
				}
				if (!this.instalmentRow.OP() && !this.instalmentRow.YK())
				{
					this.instalmentRow.ZA = this.instalmentRow.KC + "#" + this.instalmentRow.SC;
					if (this.instalmentRow.ZA.Length != 16)
					{
						this.instalmentRow.ZA = "";
					}
				}
				if (!this.instalmentRow.EK() && !this.instalmentRow.JK())
				{
					this.instalmentRow.NA = this.instalmentRow.DC + "#" + this.instalmentRow.JC;
					if (this.instalmentRow.NA.Length != 16)
					{
						this.instalmentRow.NA = "";
					}
				}
				if (!this.instalmentRow.BS() && !this.instalmentRow.RS())
				{
					this.instalmentRow.GA = this.instalmentRow.FF + "#" + this.instalmentRow.AF;
					if (this.instalmentRow.GA.Length != 16)
					{
						this.instalmentRow.GA = "";
					}
				}
				if (!this.instalmentRow.LQ() && !this.instalmentRow.SQ())
				{
					this.instalmentRow.EA = this.instalmentRow.UF + "#" + this.instalmentRow.XF;
					if (this.instalmentRow.EA.Length != 16)
					{
						this.instalmentRow.EA = "";
					}
				}
				if (!this.instalmentRow.IB() && !this.instalmentRow.CB())
				{
					this.instalmentRow.DA = this.instalmentRow.HF + "#" + this.instalmentRow.OF;
					if (this.instalmentRow.DA.Length != 16)
					{
						this.instalmentRow.DA = "";
					}
				}
				if (!this.instalmentRow.JB() && !this.instalmentRow.HB())
				{
					this.instalmentRow.JA = this.instalmentRow.PA + "#" + this.instalmentRow.KA;
					if (this.instalmentRow.JA.Length != 16)
					{
						this.instalmentRow.JA = "";
					}
				}
			}
			// Uses the same 16-character rule for the continuation row, and only when both rows
			// exist and BA passes RAY.
			if (this.instalmentRow != null && this.instalmentContinuationRow != null && this.RAY(this.instalmentRow.BA))
			{
				if (!this.instalmentContinuationRow.AF() && !this.instalmentContinuationRow.WF())
				{
					this.instalmentContinuationRow.VC = this.instalmentContinuationRow.B + "#" + this.instalmentContinuationRow.U;
					if (this.instalmentContinuationRow.VC.Length != 16)
					{
						this.instalmentContinuationRow.VC = "";
					}
				}
				if (!this.instalmentContinuationRow.OF() && !this.instalmentContinuationRow.YA())
				{
					this.instalmentContinuationRow.WC = this.instalmentContinuationRow.O + "#" + this.instalmentContinuationRow.IY;
					if (this.instalmentContinuationRow.WC.Length != 16)
					{
						this.instalmentContinuationRow.WC = "";
					}
				}
				if (!this.instalmentContinuationRow.DA() && !this.instalmentContinuationRow.TA())
				{
					this.instalmentContinuationRow.KC = this.instalmentContinuationRow.PY + "#" + this.instalmentContinuationRow.KY;
					if (this.instalmentContinuationRow.KC.Length != 16)
					{
						this.instalmentContinuationRow.KC = "";
					}
				}
				if (!this.instalmentContinuationRow.XV() && !this.instalmentContinuationRow.ZV())
				{
					this.instalmentContinuationRow.SC = this.instalmentContinuationRow.NY + "#" + this.instalmentContinuationRow.GY;
					if (this.instalmentContinuationRow.SC.Length != 16)
					{
						this.instalmentContinuationRow.SC = "";
					}
				}
				if (!this.instalmentContinuationRow.WW() && !this.instalmentContinuationRow.PW())
				{
					this.instalmentContinuationRow.UC = this.instalmentContinuationRow.YC + "#" + this.instalmentContinuationRow.CC;
					if (this.instalmentContinuationRow.UC.Length != 16)
					{
						this.instalmentContinuationRow.UC = "";
					}
				}
			}
			// Code 2 means VY lies strictly between 0 and 100. A VY of 0 or 100 gives code 1.
			int periodCode = 1;
			if (this.identificationRow.VY > 0.0 && this.identificationRow.VY < 100.0)
			{
				periodCode = 2;
			}
			declaration.U50 = Convert.ToString(periodCode);
			// A fresh, empty block is turned into an XmlDocument, elements are appended to its
			// root for each mapped TP80 row, and the document is deserialized back into the block
			// at the end.
			MRQXML.TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres financialInfo = new MRQXML.TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres();
			declaration.Informations_financieres = financialInfo;
			QCNetfileDS mo = FYA.HGY;
			XmlDocument xmlDocument = YYA.JLY(this.MLY(declaration.Informations_financieres));
			XmlElement documentElement = xmlDocument.DocumentElement;
			double amount = 0.0;
			int code = 0;
			foreach (DataRow dataRow in mo.TP80.Rows)
			{
				// Rows with a null or empty parent type or form type are skipped. Value is
				// preferred, Value2 is used when Value is empty, and rows with neither are
				// skipped.
				if (!dataRow.IsNull("Form_Parent_Type") && !dataRow.IsNull("Form_Type"))
				{
					if (dataRow["Form_Parent_Type"].ToString().Length != 0)
					{
						if (dataRow["Form_Type"].ToString().Length != 0)
						{
							string text5 = "";
							if (!dataRow.IsNull("Value") && dataRow["Value"].ToString().Length != 0)
							{
								text5 = dataRow["Value"].ToString();
							}
							else if (!dataRow.IsNull("Value2") && dataRow["Value2"].ToString().Length != 0)
							{
								text5 = dataRow["Value2"].ToString();
							}
							else
							{
								continue;
							}
							// The mapping value decides how the cell is read and written. A value
							// matching no case adds nothing.
							switch (text5)
							{
							case "A10":
							case "QUEBEC A-5":
							case "Gross_Business_Income":
								{
									code = this.XAY((string)dataRow["Form_Parent_Type"], (string)dataRow["Form_Type"], this.DM);
									if (code != 0)
									{
										XmlNode node = xmlDocument.CreateElement((string)dataRow["Form_Type"]);
										node.InnerText = Convert.ToString(code);
										documentElement.AppendChild(node);
									}
									break;
								}
							// EAY matches map 10.1 to 101 and 8.1 to 81. Other values are
							// truncated, so 5.9 becomes 5, and a zero result writes nothing.
							case "QUEBEC A-11":
								{
									amount = this.BAY((string)dataRow["Form_Parent_Type"], (string)dataRow["Form_Type"], this.DM);
									if (this.EAY(amount, 10.1))
									{
										code = 101;
									}
									else if (this.EAY(amount, 8.1))
									{
										code = 81;
									}
									else
									{
										code = (int)amount;
									}
									if (code != 0)
									{
										XmlNode node = xmlDocument.CreateElement((string)dataRow["Form_Type"]);
										node.InnerText = Convert.ToString(code);
										documentElement.AppendChild(node);
									}
									break;
								}
							case "B12":
							case "B":
								{
									amount = this.BAY((string)dataRow["Form_Parent_Type"], (string)dataRow["Form_Type"], this.DM);
									// The amount is rounded to two places away from zero and
									// written only when it passes RAY and is outside plus or minus
									// 0.009. For example, 3.456 is written as 3.46.
									amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
									if (this.RAY(amount) && (amount > 0.009 || amount < -0.009))
									{
										XmlNode node = xmlDocument.CreateElement((string)dataRow["Form_Type"]);
										node.InnerText = string.Format("{0:0.00}", amount);
										documentElement.AppendChild(node);
									}
									break;
								}
							// Writes the literal "5" when OVY reports the cell, and nothing
							// otherwise.
							case "5":
								{
									if (this.OVY((string)dataRow["Form_Parent_Type"], (string)dataRow["Form_Type"], this.DM))
									{
										XmlNode node = xmlDocument.CreateElement((string)dataRow["Form_Type"]);
										node.InnerText = "5";
										documentElement.AppendChild(node);
									}
									break;
								}
							case "QUEBEC A-19":
							case "QC_7_EARNED_INCOME":
							case "QC_5_EMPLOYMENT_INCOME":
							case "QC_5_COMMISSIONS":
							case "QC_5_EMPLOYEE_PROFIT_SHARING_PLAN":
							case "B-10":
								{
									// Text cells are written trimmed, and only when the
									// unformatted value is non-empty.
									text4 = this.UAY((string)dataRow["Form_Parent_Type"], (string)dataRow["Form_Type"], this.DM);
									if (text4.Length != 0)
									{
										XmlNode node = xmlDocument.CreateElement((string)dataRow["Form_Type"]);
										node.InnerText = text4.Trim();
										documentElement.AppendChild(node);
									}
									break;
								}
							}
						}
					}
				}
			}
			// Elements are appended in TP80 row order, and DLY reads the document back through an
			// XmlSerializer for the block type.
			declaration.Informations_financieres = this.DLY(xmlDocument, new XmlSerializer(typeof(MRQXML.TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres))) as MRQXML.TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres;
			return declaration;
		}

		/// <summary>
		/// Adds this instance's warnings to the base list. The day text numbers DM from 1 after
		/// removing the period offset: 0 for SCC, 6 for QCC and 12 for BCC. For example, DM = 7
		/// under QCC gives day 2.
		/// </summary>
		protected override StringCollection CH
		{
			get
			{
				StringCollection stringCollection = base.CH;
				string str = "";
				if (this.SCC)
				{
					str = " (Journée " + (this.DM + 1).ToString() + " de la période fiscale independente de 16 mois)";
				}
				else if (this.QCC)
				{
					str = " (Journée " + (this.DM - 6 + 1).ToString() + " de la période fiscale independente de 16 mois)";
				}
				else if (this.BCC)
				{
					str = " (Journée " + (this.DM - 12 + 1).ToString() + " de la période fiscale independente de 16 mois)";
				}
				// The workspace warnings are added only when an amount is present, the matching
				// value fails NAY, and RCC is not equal to 1.0 under EAY.
				if (this.RAY(this.workspaceRow.W) && this.NAY(this.workspaceRow.L) && !this.EAY(this.RCC, 1.0))
				{
					stringCollection.Add(BKW.S(SKW.PROF_HM1));
				}
				if (this.RAY(this.workspaceRow.Z) && this.NAY(this.workspaceRow.N) && !this.EAY(this.RCC, 1.0))
				{
					stringCollection.Add(BKW.S(SKW.PROF_HM2));
				}
				if (this.UAY(this.identificationRow, "EPN").Length == 0)
				{
					stringCollection.Add(BKW.S(SKW.PROF_PROD));
				}
				if (this.UAY(this.identificationRow, "TL1B").Length == 0)
				{
					stringCollection.Add(BKW.Q(SKW.PROF_ADDR1, "L'adresse de l'entreprise (" + str + ") est absente."));
				}
				if (this.UAY(this.identificationRow, "NAD").Length == 0)
				{
					stringCollection.Add(BKW.Q(SKW.PROF_ADDR2, "L'adresse de l'entreprise (" + str + ") est absente."));
				}
				// The CPO text must be exactly 2 characters and the CPU text exactly 6, so a
				// longer value also raises the warning.
				if (this.UAY(this.identificationRow, "CPO").Length != 2)
				{
					stringCollection.Add(BKW.Q(SKW.PROF_ADDR3, "L'adresse de l'entreprise (" + str + ") est absente."));
				}
				if (this.UAY(this.identificationRow, "CPU").Length != 6)
				{
					stringCollection.Add(BKW.Q(SKW.PROF_ADDR4, "L'adresse de l'entreprise (" + str + ") est absente."));
				}
				// Each of the four identifiers is checked only when its flag method is false and
				// it is non-zero. A value that fails VVY adds a warning with that number.
				if (!this.capitalCostRow.HE() && this.capitalCostRow.UW != 0L && !this.VVY(this.capitalCostRow.UW))
				{
					stringCollection.Add(BKW.B(SKW.SIN_NOT_VALID2, Convert.ToString(this.capitalCostRow.UW), "L'adresse de l'entreprise (" + str + ") est absente."));
				}
				if (!this.capitalCostRow.KD() && this.capitalCostRow.NW != 0L && !this.VVY(this.capitalCostRow.NW))
				{
					stringCollection.Add(BKW.B(SKW.SIN_NOT_VALID2, Convert.ToString(this.capitalCostRow.NW), "L'adresse de l'entreprise (" + str + ") est absente."));
				}
				if (!this.capitalCostRow.ND() && this.capitalCostRow.JW != 0L && !this.VVY(this.capitalCostRow.JW))
				{
					stringCollection.Add(BKW.B(SKW.SIN_NOT_VALID2, Convert.ToString(this.capitalCostRow.JW), "L'adresse de l'entreprise (" + str + ") est absente."));
				}
				if (!this.capitalCostRow.OD() && this.capitalCostRow.OW != 0L && !this.VVY(this.capitalCostRow.OW))
				{
					stringCollection.Add(BKW.B(SKW.SIN_NOT_VALID2, Convert.ToString(this.capitalCostRow.OW), "L'adresse de l'entreprise (" + str + ") est absente."));
				}
				return stringCollection;
			}
		}

		/// <summary>
		/// Clears every row of KEY80 through the engine from YAL.RC. V and W are zeroed first, then
		/// every column is set to 0.0, 0 or "" by its data type. NOY can then refill the rows by
		/// index.
		/// </summary>
		public static void ZOY()
        {
			XAL engine = YAL.RC;
			TaxQCDataRep taxQCDataRep = YAL.RC.VC as TaxQCDataRep;
			for (int i = 0; i < taxQCDataRep.KEY80.Rows.Count; i++)
			{
				TaxQCDataRep.KXW keyRow = taxQCDataRep.KEY80.Rows[i] as TaxQCDataRep.KXW;
				keyRow.V = 0;
				keyRow.W = 0;
				foreach (DataColumn dataColumn in taxQCDataRep.KEY80.Columns)
				{
					if (dataColumn.DataType == typeof(double))
					{
						engine.AV(taxQCDataRep.KEY80, dataColumn.ColumnName, i, 0.0);
					}
					else if (dataColumn.DataType == typeof(int))
					{
						engine.AV(taxQCDataRep.KEY80, dataColumn.ColumnName, i, 0);
					}
					else
					{
						engine.AV(taxQCDataRep.KEY80, dataColumn.ColumnName, i, "");
					}
				}
			}
		}

		/// <summary>
		/// Finds the instalment row whose V equals C and returns true when its BA is at least
		/// 0.0001 away from zero. As in the constructor, a missed match leaves the last row
		/// scanned, and an empty table returns false.
		/// </summary>
		public static bool XOY(int C)
		{
			TaxQCDataRep taxQCDataRep = YAL.RC.VC as TaxQCDataRep;
			TaxQCDataRep.SNW instalment = null;
			foreach (DataRow dataRow in taxQCDataRep.TP1086_23_12_p.Rows)
			{
				instalment = (dataRow as TaxQCDataRep.SNW);
				if (instalment.V == C)
				{
					break;
				}
			}
			if (instalment != null)
			{
				return instalment.BA <= -0.0001 || instalment.BA >= 0.0001;
			}
			return false;
		}

		/// <summary>
		/// Same lookup on the continuation table, but it sums the five fields itself instead of
		/// reading BA. An empty table gives a total of 0, so it returns false.
		/// </summary>
		public static bool ROY(int C)
		{
			TaxQCDataRep taxQCDataRep = YAL.RC.VC as TaxQCDataRep;
			TaxQCDataRep.BNW continuation = null;
			foreach (DataRow dataRow in taxQCDataRep.TP1086_23_12A_p.Rows)
			{
				continuation = (dataRow as TaxQCDataRep.BNW);
				if (continuation.V == C)
				{
					break;
				}
			}
			double total = 0.0;
			if (continuation != null)
            {
				total = continuation.R + continuation.YY + continuation.SY + continuation.EY + continuation.FC;
			}
			return total <= -0.0001 || total >= 0.0001;
		}

        /// <summary>
        /// Returns false for every index.
        /// </summary>
        public static bool IIC(int C)
		{
			return false;
		}

		/// <summary>
		/// Fills KEY80 row C from this instance. After writing index and A2_1, each other column
		/// except A1_2 is copied from the first of the identification, income, capital-cost and
		/// workspace rows that has a column of that name. Nulls become 0.0, 0 or "" by type, and
		/// columns found in none of them are left untouched. Row C must already exist, because
		/// Rows[C] is read directly.
		/// </summary>
		public void NOY(int C)
		{
			this.Z.AV(this.taxData.KEY80, "index", C, C);
			this.Z.AV(this.taxData.KEY80, "A2_1", C, this.identificationRow.A);
			DataRow dataRow = this.taxData.KEY80.Rows[C];
			foreach (DataColumn dataColumn in this.taxData.KEY80.Columns)
			{
				if (!dataColumn.ColumnName.Equals("index") && !dataColumn.ColumnName.Equals("A1_2") && !dataColumn.ColumnName.Equals("A2_1"))
				{
					DataRow sourceRow = null;
					// The order sets precedence: a column name shared by several rows takes the
					// identification value first, and the instalment and allocation rows are never
					// consulted.
					if (this.identificationRow.Table.Columns.Contains(dataColumn.ColumnName))
					{
						sourceRow = this.identificationRow;
					}
					else if (this.incomeRow.Table.Columns.Contains(dataColumn.ColumnName))
					{
						sourceRow = this.incomeRow;
					}
					else if (this.capitalCostRow.Table.Columns.Contains(dataColumn.ColumnName))
					{
						sourceRow = this.capitalCostRow;
					}
					else if (this.workspaceRow.Table.Columns.Contains(dataColumn.ColumnName))
					{
						sourceRow = this.workspaceRow;
					}
					if (sourceRow != null)
					{
						if (!sourceRow.IsNull(dataColumn.ColumnName))
						{
							this.Z.AV(this.taxData.KEY80, dataColumn.ColumnName, C, sourceRow[dataColumn.ColumnName]);
						}
						else
						{
							if (dataColumn.DataType == typeof(double))
							{
								this.Z.AV(this.taxData.KEY80, dataColumn.ColumnName, C, 0.0);
							}
							else if (dataColumn.DataType == typeof(int))
							{
								this.Z.AV(this.taxData.KEY80, dataColumn.ColumnName, C, 0);
							}
							else
							{
								this.Z.AV(this.taxData.KEY80, dataColumn.ColumnName, C, "");
							}
						}
					}
				}
			}
		}
	}
}
