/*
 * Fills the RénoVert parts of a TP1D declaration form from two tables of BK. GRY builds the first
 * set of co-owner, contractor and merchant records, and ERY builds the second. Each method picks
 * one owner row from TP1029_RV by its V value (0 or 10) and reads the detail rows of TP1029_RV1,
 * which are split by V: rows below 10 feed the first set and rows of 10 or more feed the second.
 * Co-owners are counted first and then written into an array of exactly that size. Contractors and
 * merchants go into ten-slot buffers, which are copied into right-sized arrays at the end. A field
 * is written only when its paired check method (BF, XF, DY and so on) returns false and its text
 * passes a length test.
 */
using System;
using ZenleRex.TaxEngine2019;

namespace A
{
    public partial class FYA : WFL
    {
		#region Private methods

		/// <summary>
		/// Builds the first set, whose fields end in 0 (such as RV220 and RV360). It reads the
		/// owner row with V equal to 0 and the detail rows with V below 10, and it writes only the
		/// form's Formulaire_1 properties.
		/// </summary>
		private void GRY(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1D form)
		{
			// Stays null unless a TP1029_RV row has V equal to 0. The counting below reads it
			// directly, so such a row must exist.
			ZenleRex.TaxEngine2019.TaxQCDataRep.VNW owners = null;
			int count;
			ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[] contractors;
			ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[] merchants;
			int contractorCount, merchantCount;
			// On récupère les données n'existe qu'une seule ligne de type indefini (vNumero = 0). 
			// Pour le moment, il n'est pas question d'entrepreneurs ou de commercants sans information  
			// de propriétaires
			foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.VNW ownerRow in this.BK.TP1029_RV.Rows)
			{
				// If several rows have V equal to 0, the loop keeps the last one.
				if (ownerRow.V == 0)
				{
					owners = ownerRow;
				}
			}

			// The count is the number of co-owner records the fill pass will write, and it sizes
			// that array exactly.
			count = 0;

			// The owner row holds two co-owner slots: O with IY, checked by BF and XF, and CY with
			// FY, checked by DF and MF. A slot counts only when both of its texts are non-empty.
			if (!owners.BF() && owners.O.Length > 0 && !owners.XF() && owners.IY.Length > 0)
				count++;
			if (!owners.DF() && owners.CY.Length > 0 && !owners.MF() && owners.FY.Length > 0)
				count++;

			// Each detail row with V below 10 adds one co-owner when W and L are both non-empty
			// and DY and MY return false.
			foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW row in this.BK.TP1029_RV1.Rows)
				if (row.V < 10)
				{
					if (!row.DY() && row.W.Length > 0 && !row.MY() && row.L.Length > 0)
						count++;
				}

			// When no co-owner qualifies, the form's co-owner array is not assigned.
			if (count != 0)
			{
				ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1 coOwner = null;
				form.TP1D_Coproprietaires_RenoVert_Formulaire_1 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1[count];
				// Reset to serve as the write index. The fill pass must test exactly the same
				// conditions in the same order as the count pass, or the array would end with an
				// empty slot or run past its end.
				count = 0;

				if (!owners.BF() && owners.O.Length > 0 && !owners.XF() && owners.IY.Length > 0)
				{
					coOwner = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
					// RV220 and RV230 take the two texts through JWY, O first and then IY.
					coOwner.RV220 = this.JWY(owners.O);
					coOwner.RV230 = this.JWY(owners.IY);
					if (!owners.ZF() && owners.YY > 0)
					{
						// Convert.ToString gives the plain decimal digits, so only a nine-digit
						// whole number is kept. For example, 123456789 passes, while 12345678
						// yields eight characters and RV240 stays unset.
						string number = Convert.ToString(owners.YY);
						if (number.Length == 9)
							coOwner.RV240 = number;
					}

					form.TP1D_Coproprietaires_RenoVert_Formulaire_1[count++] = coOwner;
				}
				// The second slot follows the same rules, with CY and FY as the texts and AY,
				// guarded by HF, as the number.
				if (!owners.DF() && owners.CY.Length > 0 && !owners.MF() && owners.FY.Length > 0)
				{
					coOwner = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
					coOwner.RV220 = this.JWY(owners.CY);
					coOwner.RV230 = this.JWY(owners.FY);
					if (!owners.HF() && owners.AY > 0)
					{
						string number = Convert.ToString(owners.AY);
						if (number.Length == 9)
							coOwner.RV240 = number;
					}

					form.TP1D_Coproprietaires_RenoVert_Formulaire_1[count++] = coOwner;
				}

				// Uses the same walk and filter as the count pass, so detail co-owners follow the
				// owner row's two slots in table order.
				foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW row in this.BK.TP1029_RV1.Rows)
					if (row.V < 10)
					{
						if (!row.DY() && row.W.Length > 0 && !row.MY() && row.L.Length > 0)
						{
							coOwner = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
							coOwner.RV220 = this.JWY(row.W);
							coOwner.RV230 = this.JWY(row.L);
							// The number comes from P, under the same nine-digit rule.
							if (!row.HY() && row.P > 0)
							{
								string number = Convert.ToString(row.P);
								if (number.Length == 9)
									coOwner.RV240 = number;
							}

							form.TP1D_Coproprietaires_RenoVert_Formulaire_1[count++] = coOwner;
						}
					}
			}

			// Scratch buffers of ten slots each. Each detail row adds at most one contractor and
			// one merchant, so the buffers hold the records of up to ten rows with V below 10.
			contractors = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[10];	// 0 à 9 enregistrement
			merchants = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[10];		// 0 à 9 enregistrement

			contractorCount = merchantCount = 0;
			foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW row in this.BK.TP1029_RV1.Rows)
				if (row.V < 10)
				{
					// Il ne faut passer que si un montant est total affecté à l'entrepreneur
					if (row.D > 0)
					{
						// A contractor record is made only when D is positive. A single row can
						// yield both a contractor and a merchant, or neither.
						ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1 contractor = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1();

						// The pattern "{0:0.##}" keeps at most two decimals and drops trailing
						// zeros: 1500 gives "1500", 1234.5 gives "1234.5", and 99.999 rounds to
						// "100".
						contractor.RV360 = string.Format("{0:0.##}", row.D);
						// Each Specified flag is set together with its value to mark the element
						// as present. RV350 stays unmarked when E is zero or less.
						contractor.RV360Specified = true;
						if (row.E > 0)
						{
							contractor.RV350 = string.Format("{0:0.##}", row.E);
							contractor.RV350Specified = true;
						}

						// Each optional field is copied only when its check method returns false
						// and its text passes a length test: more than two characters for K,
						// exactly ten for B, more than five for Z and exactly eight for N.
						if (!row.YC() && row.K.Length > 2)
							contractor.RV300 = row.K;
						if (!row.SC() && row.B.Length == 10)
						{
							contractor.RV310 = row.B;
							contractor.RV310Specified = true;
						}
						// U (ten characters) and R (four characters) are joined with a hyphen into
						// a fifteen-character value. If either one fails its test, RV320 stays
						// unset.
						if (!row.XC() && row.U.Length == 10 && !row.ZC() && row.R.Length == 4)
							contractor.RV320 = row.U + "-" + row.R;
						if (!row.GC() && row.Z.Length > 5)
							contractor.RV330 = row.Z;
						// N is passed through ZLY rather than copied as is.
						if (!row.DC() && row.N.Length == 8)
							contractor.RV340 = this.ZLY(row.N);
						// The six texts M, T, O, IY, YY and CY fill RV3700 to RV3705 whenever they
						// are non-empty.
						if (!row.IF() && row.M.Length > 0)
							contractor.RV3700 = row.M;
						if (!row.CF() && row.T.Length > 0)
							contractor.RV3701 = row.T;
						if (!row.AF() && row.O.Length > 0)
							contractor.RV3702 = row.O;
						if (!row.WF() && row.IY.Length > 0)
							contractor.RV3703 = row.IY;
						if (!row.KF() && row.YY.Length > 0)
							contractor.RV3704 = row.YY;
						if (!row.QF() && row.CY.Length > 0)
							contractor.RV3705 = row.CY;

						contractors[contractorCount++] = contractor;
					}

					// Il ne faut passer que si un montant est total affecté au commercant
					if (row.KY > 0)
					{
						// Merchant records are gated on KY in the same way contractors are gated
						// on D. KY and PY are formatted with the same two-decimal pattern.
						ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1 merchant = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1();

						merchant.RV440 = string.Format("{0:0.##}", row.KY);
						merchant.RV440Specified = true;
						if (row.PY > 0)
						{
							merchant.RV430 = string.Format("{0:0.##}", row.PY);
							merchant.RV430Specified = true;
						}

						// FY needs more than two characters. WY and LY must be exactly ten and
						// four characters long, and they are joined with a hyphen into RV420.
						if (!row.UF() && row.FY.Length > 2)
							merchant.RV410 = row.FY;
						if (!row.JF() && row.WY.Length == 10 && !row.TF() && row.LY.Length == 4)
							merchant.RV420 = row.WY + "-" + row.LY;
						// SY, QY, BY, UY, XY and RY fill RV4500 to RV4505 whenever they are
						// non-empty.
						if (!row.FA() && row.SY.Length > 0)
							merchant.RV4500 = row.SY;
						if (!row.VA() && row.QY.Length > 0)
							merchant.RV4501 = row.QY;
						if (!row.PA() && row.BY.Length > 0)
							merchant.RV4502 = row.BY;
						if (!row.QA() && row.UY.Length > 0)
							merchant.RV4503 = row.UY;
						if (!row.XA() && row.XY.Length > 0)
							merchant.RV4504 = row.XY;
						if (!row.ZA() && row.RY.Length > 0)
							merchant.RV4505 = row.RY;

						merchants[merchantCount++] = merchant;
					}
				}

			// The buffer is copied into an array of exactly contractorCount entries, so no
			// trailing empty slots reach the form. When the count is zero, the property is left as
			// it was.
			if (contractorCount > 0)
			{
				form.TP1D_Entrepreneurs_RenoVert_Formulaire_1 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[contractorCount];
				for (int index = 0; index < contractorCount; index++)
					form.TP1D_Entrepreneurs_RenoVert_Formulaire_1[index] = contractors[index];
			}

			// The merchants buffer is trimmed the same way.
			if (merchantCount > 0)
			{
				form.TP1D_Commercants_RenoVert_Formulaire_1 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[merchantCount];
				for (int index = 0; index < merchantCount; index++)
					form.TP1D_Commercants_RenoVert_Formulaire_1[index] = merchants[index];
			}
		}

		/// <summary>
		/// Builds the second set, whose fields end in 1 (such as RV221 and RV361). It reads the
		/// owner row with V equal to 10 and the detail rows with V of 10 or more, and it writes
		/// only the Formulaire_2 properties. Apart from these keys and field names, it follows GRY
		/// step for step.
		/// </summary>
		private void ERY(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1D form)
		{
			// Needs a TP1029_RV row with V equal to 10. If there are several, the last one is
			// kept, and the counting reads it directly.
			ZenleRex.TaxEngine2019.TaxQCDataRep.VNW owners = null;
			int count;
			ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[] contractors;
			ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[] merchants;
			int contractorCount, merchantCount;
			// On récupère les données n'existe qu'une seule ligne de type indefini (vNumero = 10). 
			// Pour le moment, il n'est pas question d'entrepreneurs ou de commercants sans information  
			// de propriétaires
			foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.VNW ownerRow in this.BK.TP1029_RV.Rows)
			{
				if (ownerRow.V == 10)
				{
					owners = ownerRow;
				}
			}

			// The count again covers the owner row's two slots plus the qualifying detail rows,
			// here those with V of 10 or more.
			count = 0;

			if (!owners.BF() && owners.O.Length > 0 && !owners.XF() && owners.IY.Length > 0)
				count++;
			if (!owners.DF() && owners.CY.Length > 0 && !owners.MF() && owners.FY.Length > 0)
				count++;

			// This filter is the complement of GRY's V < 10, so each detail row is considered by
			// exactly one of the two methods.
			foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW row in this.BK.TP1029_RV1.Rows)
				if (row.V >= 10)
				{
					if (!row.DY() && row.W.Length > 0 && !row.MY() && row.L.Length > 0)
						count++;
				}

			// Skipped when no co-owner qualifies, which leaves the Formulaire_2 co-owner array
			// unassigned.
			if (count != 0)
			{
				ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2 coOwner = null;
				form.TP1D_Coproprietaires_RenoVert_Formulaire_2 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2[count];
				// The write index restarts at zero. The tests below must stay identical to the
				// count pass above.
				count = 0;

				if (!owners.BF() && owners.O.Length > 0 && !owners.XF() && owners.IY.Length > 0)
				{
					coOwner = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
					coOwner.RV221 = this.JWY(owners.O);
					coOwner.RV231 = this.JWY(owners.IY);
					// RV241 is set only when YY, guarded by ZF, is a nine-digit whole number.
					if (!owners.ZF() && owners.YY > 0)
					{
						string number = Convert.ToString(owners.YY);
						if (number.Length == 9)
							coOwner.RV241 = number;
					}

					form.TP1D_Coproprietaires_RenoVert_Formulaire_2[count++] = coOwner;
				}
				if (!owners.DF() && owners.CY.Length > 0 && !owners.MF() && owners.FY.Length > 0)
				{
					coOwner = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
					coOwner.RV221 = this.JWY(owners.CY);
					coOwner.RV231 = this.JWY(owners.FY);
					if (!owners.HF() && owners.AY > 0)
					{
						string number = Convert.ToString(owners.AY);
						if (number.Length == 9)
							coOwner.RV241 = number;
					}

					form.TP1D_Coproprietaires_RenoVert_Formulaire_2[count++] = coOwner;
				}

				// Detail-row co-owners follow the owner slots, in table order.
				foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW row in this.BK.TP1029_RV1.Rows)
					if (row.V >= 10)
					{
						if (!row.DY() && row.W.Length > 0 && !row.MY() && row.L.Length > 0)
						{
							coOwner = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
							coOwner.RV221 = this.JWY(row.W);
							coOwner.RV231 = this.JWY(row.L);
							if (!row.HY() && row.P > 0)
							{
								string number = Convert.ToString(row.P);
								if (number.Length == 9)
									coOwner.RV241 = number;
							}

							form.TP1D_Coproprietaires_RenoVert_Formulaire_2[count++] = coOwner;
						}
					}
			}

			// Ten slots per buffer, filled from detail rows with V of 10 or more.
			contractors = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[10];	// 0 à 9 enregistrement
			merchants = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[10];		// 0 à 9 enregistrement

			contractorCount = merchantCount = 0;
			foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW row in this.BK.TP1029_RV1.Rows)
				if (row.V >= 10)
				{
					// Il ne faut passer que si un montant est affecté total à l'entrepreneur
					if (row.D > 0)
					{
						// A contractor is added only when D is positive, and it uses the same
						// formatting and length rules as in GRY.
						ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2 contractor = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2();

						contractor.RV361 = string.Format("{0:0.##}", row.D);
						contractor.RV361Specified = true;
						if (row.E > 0)
						{
							contractor.RV351 = string.Format("{0:0.##}", row.E);
							contractor.RV351Specified = true;
						}

						if (!row.YC() && row.K.Length > 2)
							contractor.RV301 = row.K;
						if (!row.SC() && row.B.Length == 10)
						{
							contractor.RV311 = row.B;
							contractor.RV311Specified = true;
						}
						// Joined as ten characters, a hyphen and four characters.
						if (!row.XC() && row.U.Length == 10 && !row.ZC() && row.R.Length == 4)
							contractor.RV321 = row.U + "-" + row.R;
						if (!row.GC() && row.Z.Length > 5)
							contractor.RV331 = row.Z;
						if (!row.DC() && row.N.Length == 8)
							contractor.RV341 = this.ZLY(row.N);
						// RV3710 to RV3715 take M, T, O, IY, YY and CY.
						if (!row.IF() && row.M.Length > 0)
							contractor.RV3710 = row.M;
						if (!row.CF() && row.T.Length > 0)
							contractor.RV3711 = row.T;
						if (!row.AF() && row.O.Length > 0)
							contractor.RV3712 = row.O;
						if (!row.WF() && row.IY.Length > 0)
							contractor.RV3713 = row.IY;
						if (!row.KF() && row.YY.Length > 0)
							contractor.RV3714 = row.YY;
						if (!row.QF() && row.CY.Length > 0)
							contractor.RV3715 = row.CY;

						contractors[contractorCount++] = contractor;
					}

					// Il ne faut passer que si un montant est affecté total au commercant
					if (row.KY > 0)
					{
						// A merchant needs a positive KY. PY fills RV431 only when it is positive.
						ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2 merchant = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2();

						merchant.RV441 = string.Format("{0:0.##}", row.KY);
						merchant.RV441Specified = true;
						if (row.PY > 0)
						{
							merchant.RV431 = string.Format("{0:0.##}", row.PY);
							merchant.RV431Specified = true;
						}

						if (!row.UF() && row.FY.Length > 2)
							merchant.RV411 = row.FY;
						// The two parts of RV421 must be exactly ten and four characters long.
						if (!row.JF() && row.WY.Length == 10 && !row.TF() && row.LY.Length == 4)
							merchant.RV421 = row.WY + "-" + row.LY;
						if (!row.FA() && row.SY.Length > 0)
							merchant.RV4510 = row.SY;
						if (!row.VA() && row.QY.Length > 0)
							merchant.RV4511 = row.QY;
						if (!row.PA() && row.BY.Length > 0)
							merchant.RV4512 = row.BY;
						if (!row.QA() && row.UY.Length > 0)
							merchant.RV4513 = row.UY;
						if (!row.XA() && row.XY.Length > 0)
							merchant.RV4514 = row.XY;
						if (!row.ZA() && row.RY.Length > 0)
							merchant.RV4515 = row.RY;

						merchants[merchantCount++] = merchant;
					}
				}

			// Copied into an exactly sized array. With zero entries, the property is not assigned.
			if (contractorCount > 0)
			{
				form.TP1D_Entrepreneurs_RenoVert_Formulaire_2 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[contractorCount];
				for (int index = 0; index < contractorCount; index++)
					form.TP1D_Entrepreneurs_RenoVert_Formulaire_2[index] = contractors[index];
			}

			// The merchants buffer is handled the same way.
			if (merchantCount > 0)
			{
				form.TP1D_Commercants_RenoVert_Formulaire_2 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[merchantCount];
				for (int index = 0; index < merchantCount; index++)
					form.TP1D_Commercants_RenoVert_Formulaire_2[index] = merchants[index];
			}
		}

		#endregion
	}
}
