/*
 * Part of FYA. DRY checks two kinds of record in BK.TP1029_RV, those with V of 0 and those with V
 * of 10, together with their detail rows in BK.TP1029_RV1, and appends one text per problem to the
 * caller's StringCollection. The file also computes amounts on the first rows of BK.TP776_1_ND and
 * BK.TP1029_9. DRY assigns a detail row to the first record when its V is below 10 and to the
 * second when it is 10 or more, and it uses JRY for the list of accepted codes. TRY writes its
 * capped result into RK.QL, and ORY writes UY plus JV into the first TP_D462 row, so each must run
 * after the fields it reads are filled. IZY copies the populated numbered columns of the first
 * TP1029_9 row into declaration arrays, while MRY, HRY and YZY are read-only tests over the same
 * data.
 */
using System;
using System.Globalization;

namespace A
{
	public partial class FYA:WFL
	{
		// Methods
		private void DRY(System.Collections.Specialized.StringCollection messages)
		{
			// Holds the TP1029_RV row whose V is 0. It stays null when no such row exists, and the
			// checks below use null to tell whether the first record is present.
			ZenleRex.TaxEngine2019.TaxQCDataRep.VNW tP1029_Enregistrement_PropPrincipale_RuineOuJumelee = null;
			// Holds the row whose V is 10, the second record, with the same null meaning.
			ZenleRex.TaxEngine2019.TaxQCDataRep.VNW tP1029_Enregistrement_PropPrincipale_RT = null;
			// Message templates. fieldFormat takes a record label and a field text, and
			// sectionFormat takes a label and a section text. codeFormat takes a label, the
			// rejected code and its section text. yearFormat has XAL.A minus 3 appended to its
			// text.
			string fieldFormat = JVL.V(18474);
			string sectionFormat = JVL.V(18601);
			string codeFormat = JVL.V(18684);
			string yearFormat = JVL.V(18781) + (XAL.A - 3).ToString();
			// When YAL.K equals XFL.A, every template is replaced by its alternate text. The
			// direct messages further down choose between two texts on the same test.
			if (YAL.K == XFL.A)
			{
				fieldFormat = JVL.V(19019);
				sectionFormat = JVL.V(19163);
				codeFormat = JVL.V(19262);
				yearFormat = JVL.V(19385) + (XAL.A - 3).ToString();
			}
			// If several rows share V of 0 or 10, the last one in table order is kept, because
			// each match overwrites the earlier one.
			foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.VNW tP1029_Enregistrement_PropPrincipale_SelectedRuineOuJumelee in BK.TP1029_RV.Rows)
			{
				if (tP1029_Enregistrement_PropPrincipale_SelectedRuineOuJumelee.V == 0)
				{
					tP1029_Enregistrement_PropPrincipale_RuineOuJumelee = tP1029_Enregistrement_PropPrincipale_SelectedRuineOuJumelee;
				}
				if (tP1029_Enregistrement_PropPrincipale_SelectedRuineOuJumelee.V == 10)
				{
					tP1029_Enregistrement_PropPrincipale_RT = tP1029_Enregistrement_PropPrincipale_SelectedRuineOuJumelee;
				}
			}
			// When neither record exists, the method returns here, so the date loop at the end is
			// skipped even if detail rows exist.
			if (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee == null && tP1029_Enregistrement_PropPrincipale_RT == null)
			{
				return;
			}
			// Flags a second record whose MY exceeds 0.01 when the first record is absent or NAY
			// accepts the first record's MY. An MY of exactly 0.01 counts as no amount.
			if (tP1029_Enregistrement_PropPrincipale_RT != null && tP1029_Enregistrement_PropPrincipale_RT.MY > 0.01 && (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee == null || this.NAY(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.MY)))
			{
				messages.Add((YAL.K == XFL.A) ? JVL.V(19783) : JVL.V(19605));
			}
			// Every first-record check runs only when its MY exceeds 0.01, so a present record
			// with MY of 0 gets no messages from this block.
			if (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee != null && tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.MY > 0.01)
			{
				if (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.CC() || tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.W.Length == 0)
				{
					messages.Add(string.Format(fieldFormat, JVL.V(489), JVL.V(17726)));
				}
				// When W is anything other than the JVL.V(489) text, P, K and S must be non-empty
				// and B must be exactly six characters. A five-character B fails here, and the
				// postal format check below then skips it.
				if (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.CC() || !tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.W.Equals(JVL.V(489)))
				{
					if (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.KC() || (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.P.Length == 0 || (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.UC() || (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.K.Length == 0 || (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.RC() || (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.S.Length == 0 || (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.EC() || tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.B.Length != 6)))))))
					{
						messages.Add(string.Format(fieldFormat, JVL.V(489), JVL.V(17726)));
					}
				}
				// QEY checks P only once P is present, so an empty P produces the missing-field
				// message rather than the invalid street number message.
				if (!tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.KC() && tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.P.Length != 0 && !FYA.QEY(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.P))
				{
					messages.Add(BKW.B(SKW.InvalidStreetNumb, JVL.V(19971), JVL.V(357)));
				}
				// SEY sees B only when B is exactly six characters; other lengths were already
				// reported by the completeness test above.
				if (!tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.EC() && tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.B.Length == 6 && !FYA.SEY(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.B))
				{
					messages.Add(BKW.Q(SKW.SFDInvalidPostalCode, JVL.V(19971)));
				}
				// U must be four characters. Only then is it parsed and range-checked; any other
				// length gives the field message instead.
				if (tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.JC() || tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.U.Length != 4)
				{
					messages.Add(string.Format(fieldFormat, JVL.V(489), JVL.V(17733)));
				}
				else
				{
					int year = 0;
					// TryParse leaves year at 0 for four characters that are not a number. A year
					// of 0 fails the 1700 lower bound, so such text still gets the year message.
					int.TryParse(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.U, out year);
					// Accepted years run from 1700 to XAL.A minus 4, both inclusive; for example,
					// 1699 is rejected, and so is XAL.A minus 3.
					if (year < 1700 || year > XAL.A - 4)
					{
						messages.Add(string.Format(yearFormat, new object[]
						{
							JVL.V(489)
						}));
					}
				}
				// Counts how many of the five choices R, Z, N, E and D are set. A choice counts
				// only when its null test is false and OVY accepts it. Exactly one is required, so
				// both zero and two produce the message.
				int selectedCount = 0;
				if (!tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.TC() && this.OVY(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.R))
				{
					selectedCount++;
				}
				if (!tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.OC() && this.OVY(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.Z))
				{
					selectedCount++;
				}
				if (!tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.YF() && this.OVY(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.N))
				{
					selectedCount++;
				}
				if (!tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.FF() && this.OVY(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.E))
				{
					selectedCount++;
				}
				if (!tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.VF() && this.OVY(tP1029_Enregistrement_PropPrincipale_RuineOuJumelee.D))
				{
					selectedCount++;
				}
				if (selectedCount != 1)
				{
					messages.Add(string.Format(fieldFormat, JVL.V(489), JVL.V(19998)));
				}
				// Per-row flags for the detail scan. They are reset at the start of each matching
				// row, and the loop breaks on the first failing row, so after the loop they
				// describe that row. They start false here: with no row below 10, no section
				// message appears, but allRowsIncomplete stays true and the incomplete message
				// still fires.
				bool rowIncomplete = false;
				bool firstSectionMissing = false;
				bool secondSectionMissing = false;
				bool codesValid = true;
				// invalidCode keeps the last rejected code found in the row. invalidSection starts
				// as the first-section text, is switched only by a bad second-section code, and is
				// not reset between rows.
				string invalidCode = "";
				string invalidSection = JVL.V(20005);
				bool allRowsIncomplete = true;
				// Only detail rows with V below 10 belong to the first record. The rest are
				// scanned under the second record.
				foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement in BK.TP1029_RV1.Rows)
				{
					if (tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.V < 10)
					{
						rowIncomplete = false;
						firstSectionMissing = false;
						secondSectionMissing = false;
						codesValid = true;
						// The first section applies only when NAY rejects D. A row whose D passes
						// NAY skips both the completeness test and the first-section codes, and
						// cannot clear allRowsIncomplete.
						if (!this.NAY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.D))
						{
							firstSectionMissing = true;
							// The row is complete only when K is non-empty, N has exactly eight
							// characters, and both E and D are above 0, each with its null test
							// false. For example, E of 0 marks the row incomplete.
							rowIncomplete = !(!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.YC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.K.Length != 0 && !tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.DC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.N.Length == 8 && !tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.MC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.E > 0.0 && !tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.HC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.D > 0.0);
							// One complete row before the scan stops is enough to clear
							// allRowsIncomplete for this record.
							if (!rowIncomplete)
							{
								allRowsIncomplete = false;
							}
							// Any non-empty code among M, T, O, IY, YY and CY clears the first
							// section's missing flag, and each non-empty one is looked up with
							// JRY. When several codes are rejected, the last one in this order is
							// reported.
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.IF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.M.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.M))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.M;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.CF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.T.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.T))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.T;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.AF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.O.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.O))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.O;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.WF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.IY.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.IY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.IY;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.KF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.YY.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.YY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.YY;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.CY.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.CY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.CY;
								}
							}
						}
						// The second section mirrors the first. KY decides whether it applies, and
						// the codes are SY, QY, BY, UY, XY and RY. A rejected code here also
						// switches invalidSection to the second-section text.
						if (!this.NAY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.KY))
						{
							secondSectionMissing = true;
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.FA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.SY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.SY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.SY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.VA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.PA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.BY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.BY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.BY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.UY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.UY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.UY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.XA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.XY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.XY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.XY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.ZA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.RY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.RY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.RY;
									invalidSection = JVL.V(20010);
								}
							}
						}
						// The scan stops at the first row with any problem, so the reported flags
						// and code all come from one row and later rows are not examined.
						if (rowIncomplete || firstSectionMissing || secondSectionMissing)
						{
							break;
						}
						if (!codesValid)
						{
							break;
						}
					}
				}
				// allRowsIncomplete also fires when no scanned row passed the completeness test,
				// and when there are no matching rows at all.
				if (rowIncomplete || allRowsIncomplete)
				{
					messages.Add(string.Format(fieldFormat, JVL.V(489), JVL.V(17740)));
				}
				if (firstSectionMissing)
				{
					messages.Add(string.Format(sectionFormat, JVL.V(489), JVL.V(20005)));
				}
				if (secondSectionMissing)
				{
					messages.Add(string.Format(sectionFormat, JVL.V(489), JVL.V(20010)));
				}
				if (!codesValid)
				{
					// The code message receives the record label, the rejected code and the
					// section it came from.
					messages.Add(string.Format(codeFormat, JVL.V(489), invalidCode, invalidSection));
				}
			}
			// The second record's checks mirror the first record's, with label JVL.V(492) and
			// address label JVL.V(20015). Here the address completeness test runs without the W
			// condition, and the postal check precedes the street number check, which only changes
			// message order.
			if (tP1029_Enregistrement_PropPrincipale_RT != null && tP1029_Enregistrement_PropPrincipale_RT.MY > 0.01)
			{
				if (tP1029_Enregistrement_PropPrincipale_RT.KC() || (tP1029_Enregistrement_PropPrincipale_RT.P.Length == 0 || (tP1029_Enregistrement_PropPrincipale_RT.UC() || (tP1029_Enregistrement_PropPrincipale_RT.K.Length == 0 || (tP1029_Enregistrement_PropPrincipale_RT.RC() || (tP1029_Enregistrement_PropPrincipale_RT.S.Length == 0 || (tP1029_Enregistrement_PropPrincipale_RT.EC() || tP1029_Enregistrement_PropPrincipale_RT.B.Length != 6)))))))
				{
					messages.Add(string.Format(fieldFormat, JVL.V(492), JVL.V(17726)));
				}
				if (!tP1029_Enregistrement_PropPrincipale_RT.EC() && tP1029_Enregistrement_PropPrincipale_RT.B.Length == 6 && !FYA.SEY(tP1029_Enregistrement_PropPrincipale_RT.B))
				{
					messages.Add(BKW.Q(SKW.SFDInvalidPostalCode, JVL.V(20015)));
				}
				if (!tP1029_Enregistrement_PropPrincipale_RT.KC() && tP1029_Enregistrement_PropPrincipale_RT.P.Length != 0 && !FYA.QEY(tP1029_Enregistrement_PropPrincipale_RT.P))
				{
					messages.Add(BKW.B(SKW.InvalidStreetNumb, JVL.V(20015), JVL.V(357)));
				}
				if (tP1029_Enregistrement_PropPrincipale_RT.JC() || tP1029_Enregistrement_PropPrincipale_RT.U.Length != 4)
				{
					messages.Add(string.Format(fieldFormat, JVL.V(492), JVL.V(17733)));
				}
				else
				{
					int year = 0;
					int.TryParse(tP1029_Enregistrement_PropPrincipale_RT.U, out year);
					if (year < 1700 || year > XAL.A - 4)
					{
						messages.Add(string.Format(yearFormat, new object[]
						{
							JVL.V(492)
						}));
					}
				}
				// Unlike the first record, only the case where none of the five choices is set is
				// reported; two or more set choices pass.
				if ((tP1029_Enregistrement_PropPrincipale_RT.TC() || !this.OVY(tP1029_Enregistrement_PropPrincipale_RT.R)) && (tP1029_Enregistrement_PropPrincipale_RT.OC() || !this.OVY(tP1029_Enregistrement_PropPrincipale_RT.Z)) && (tP1029_Enregistrement_PropPrincipale_RT.YF() || !this.OVY(tP1029_Enregistrement_PropPrincipale_RT.N)) && (tP1029_Enregistrement_PropPrincipale_RT.FF() || !this.OVY(tP1029_Enregistrement_PropPrincipale_RT.E)) && (tP1029_Enregistrement_PropPrincipale_RT.VF() || !this.OVY(tP1029_Enregistrement_PropPrincipale_RT.D)))
				{
					messages.Add(string.Format(fieldFormat, JVL.V(492), JVL.V(19998)));
				}
				// These flags start true, so when no detail row has V of 10 or more, the
				// incomplete, first-section and second-section messages are all added. Any
				// matching row resets them before its own checks.
				bool rowIncomplete = true;
				bool firstSectionMissing = true;
				bool secondSectionMissing = true;
				bool codesValid = true;
				string invalidCode = "";
				string invalidSection = JVL.V(20005);
				bool allRowsIncomplete = true;
				foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement in BK.TP1029_RV1.Rows)
				{
					// Rows with V of 10 or more belong to the second record.
					if (tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.V >= 10)
					{
						rowIncomplete = false;
						firstSectionMissing = false;
						secondSectionMissing = false;
						codesValid = true;
						if (!this.NAY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.D))
						{
							rowIncomplete = !(!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.YC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.K.Length != 0 && !tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.DC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.N.Length == 8 && !tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.MC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.E > 0.0 && !tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.HC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.D > 0.0);
							if (!rowIncomplete)
							{
								allRowsIncomplete = false;
							}
							// The first section is marked missing only after the completeness
							// test, which gives the same result as the first record's order: the
							// section stays missing until a non-empty code is found.
							firstSectionMissing = true;
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.IF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.M.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.M))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.M;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.CF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.T.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.T))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.T;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.AF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.O.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.O))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.O;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.WF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.IY.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.IY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.IY;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.KF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.YY.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.YY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.YY;
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QF() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.CY.Length > 0)
							{
								firstSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.CY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.CY;
								}
							}
						}
						// The second-section test is the same as for the first record, including
						// switching invalidSection on a rejected code.
						if (!this.NAY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.KY))
						{
							secondSectionMissing = true;
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.FA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.SY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.SY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.SY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.VA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.PA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.BY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.BY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.BY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.QA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.UY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.UY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.UY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.XA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.XY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.XY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.XY;
									invalidSection = JVL.V(20010);
								}
							}
							if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.ZA() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.RY.Length > 0)
							{
								secondSectionMissing = false;
								if (!this.JRY(tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.RY))
								{
									codesValid = false;
									invalidCode = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement.RY;
									invalidSection = JVL.V(20010);
								}
							}
						}
						// As above, the first failing row ends the scan, so the messages after the
						// loop describe that row.
						if (rowIncomplete || firstSectionMissing || secondSectionMissing)
						{
							break;
						}
						if (!codesValid)
						{
							break;
						}
					}
				}
				if (rowIncomplete || allRowsIncomplete)
				{
					messages.Add(string.Format(fieldFormat, JVL.V(492), JVL.V(17740)));
				}
				if (firstSectionMissing)
				{
					messages.Add(string.Format(sectionFormat, JVL.V(492), JVL.V(20005)));
				}
				if (secondSectionMissing)
				{
					messages.Add(string.Format(sectionFormat, JVL.V(492), JVL.V(20010)));
				}
				if (!codesValid)
				{
					messages.Add(string.Format(codeFormat, JVL.V(492), invalidCode, invalidSection));
				}
			}
			// The date check runs over every detail row, whichever record it belongs to, and
			// labels each message by whether V is below 10. It runs whenever either record exists,
			// regardless of MY.
			foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.WNW tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement2 in BK.TP1029_RV1.Rows)
			{
				string dateText = "";
				bool dateInvalid = false;
				bool dateOutOfRange = false;
				string propertyLabel = (tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement2.V < 10) ? JVL.V(489) : JVL.V(492);
				// N is parsed only when its null test is false and it has exactly eight
				// characters. Any other length leaves dateText empty and skips both date messages.
				if (!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement2.DC() && tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement2.N.Length == 8)
				{
					dateText = tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement2.N;
					DateTime date;
					// TryParseExact with the JVL.V(419) pattern and the invariant culture rejects
					// text that does not match the pattern exactly. A rejected value also feeds
					// the prefix message below.
					dateInvalid = !DateTime.TryParseExact(dateText, JVL.V(419), CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
					if (!dateInvalid)
					{
						// A parsed date must fall between a fixed start date and an end date in
						// year XAL.A, both inclusive, because only dates strictly before or after
						// them are flagged.
						DateTime startDate = new DateTime(2016, 3, 18);
						DateTime endDate = new DateTime(XAL.A, 3, 31);
						dateOutOfRange = (date < startDate || date > endDate);
					}
				}
				if (dateText.Length == 8)
				{
					// N must begin with XAL.V, with the text of XAL.A minus 1, or with
					// JVL.V(20042). A value that matches none of the three, or that failed to
					// parse, gets this message. A date can pass here and still be out of range,
					// which adds the second message.
					if ((!tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement2.N.StartsWith(XAL.V) && !tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement2.N.StartsWith(Convert.ToString(XAL.A - 1)) && !tP1029_Enregistrement_PropPrincipale_Rivieres_Enregistrement2.N.StartsWith(JVL.V(20042))) || dateInvalid)
					{
						messages.Add((YAL.K == XFL.A) ? (JVL.V(20074) + propertyLabel + JVL.V(17984) + XAL.V + JVL.V(16626)) : (JVL.V(20051) + propertyLabel + JVL.V(17747) + XAL.V + JVL.V(16626)));
					}
				}
				if (dateOutOfRange)
				{
					messages.Add((YAL.K == XFL.A) ? (JVL.V(20074) + propertyLabel + JVL.V(20256) + Convert.ToString(XAL.A) + JVL.V(20243)) : (JVL.V(20051) + propertyLabel + JVL.V(20101) + Convert.ToString(XAL.A) + JVL.V(20243)));
				}
			}
		}
		/// <summary>
		/// Returns true when the trimmed value equals one of 11 fixed codes, compared with
		/// case-sensitive ordinal Equals in a linear scan. A null value throws on Trim; DRY passes
		/// only strings it has checked to be non-empty. Leading or trailing spaces are ignored,
		/// inner spaces are not.
		/// </summary>
		private bool JRY(string value)
		{
			string[] validCodes = new string[]
			{
				JVL.V(20375),
				JVL.V(20380),
				JVL.V(20385),
				JVL.V(20390),
				JVL.V(20395),
				JVL.V(20400),
				JVL.V(20405),
				JVL.V(20410),
				JVL.V(20415),
				JVL.V(20418),
				JVL.V(20421)
			};
			for (int i = 0; i < validCodes.Length; i++)
			{
				string code = validCodes[i];
				if (code.Equals(value.Trim()))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// True when RAY accepts DY on the first TP776_1_ND row. The table must hold at least one
		/// row, or the indexer throws.
		/// </summary>
		public bool MRY
		{
			get
			{
				ZenleRex.TaxEngine2019.TaxQCDataRep.ONW tP776_1_e = (ZenleRex.TaxEngine2019.TaxQCDataRep.ONW) this.BK.TP776_1_ND.Rows[0];
				return this.RAY(tP776_1_e.DY);
			}
		}
		/// <summary>
		/// Computes the credit on the first TP776_1_ND row from RK values through three capped
		/// stages, then stores the final DY in RK.QL. Each stage reads fields set by the stage
		/// before it, so the order of the assignments matters.
		/// </summary>
		private void TRY()
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.ONW tP776_1_e = (ZenleRex.TaxEngine2019.TaxQCDataRep.ONW) this.BK.TP776_1_ND.Rows[0];
			// Fixed limits: WY of 8000 and BY of 10000 feed the two ZVY steps, and EY of 3000 is
			// the final cap on the credit.
			tP776_1_e.WY = 8000.0;
			tP776_1_e.BY = 10000.0;
			tP776_1_e.EY = 3000.0;
			tP776_1_e.T = this.RK.OL;
			tP776_1_e.IY = this.RK.EW + this.RK.DW + this.RK.JW;
			// O is NVY of IY at 0.15. O is added to YY to form CY, which ZVY then combines with T
			// to give the limit FY.
			tP776_1_e.O = this.NVY(tP776_1_e.IY, 0.15);
			tP776_1_e.YY = this.RK.SL + this.RK.JL;
			tP776_1_e.CY = tP776_1_e.O + tP776_1_e.YY;
			tP776_1_e.FY = this.ZVY(tP776_1_e.T, tP776_1_e.CY);
			// KY is PY capped at VY, where VY is NVY of AY at 0.4. For example, PY of 1200 with VY
			// of 900 gives KY of 900.
			tP776_1_e.VY = this.NVY(tP776_1_e.AY, 0.4);
			tP776_1_e.PY = this.ZVY(tP776_1_e.WY, tP776_1_e.LY);
			tP776_1_e.KY = tP776_1_e.PY;
			if (tP776_1_e.KY > tP776_1_e.VY)
			{
				tP776_1_e.KY = tP776_1_e.VY;
			}
			// NY is ZY capped at QY in the same way. RY, which feeds ZY, includes XY, a copy of
			// KY, so KY must be final before this point.
			tP776_1_e.QY = this.NVY(tP776_1_e.SY, 0.4);
			tP776_1_e.XY = tP776_1_e.KY;
			tP776_1_e.RY = tP776_1_e.UY + tP776_1_e.XY;
			tP776_1_e.ZY = this.ZVY(tP776_1_e.BY, tP776_1_e.RY);
			tP776_1_e.NY = tP776_1_e.ZY;
			if (tP776_1_e.NY > tP776_1_e.QY)
			{
				tP776_1_e.NY = tP776_1_e.QY;
			}
			// The credit is GY capped first by FY and then by EY. For example, GY of 5000 with FY
			// of 4000 gives 4000, and an EY of 3000 then reduces it to 3000.
			tP776_1_e.GY = tP776_1_e.KY + tP776_1_e.NY;
			double credit = tP776_1_e.GY;
			if (credit > tP776_1_e.FY)
			{
				credit = tP776_1_e.FY;
			}
			if (credit > tP776_1_e.EY)
			{
				credit = tP776_1_e.EY;
			}
			// DY is overwritten with the credit when SV() is true or OVY rejects JY. Otherwise an
			// already entered DY is kept.
			if (tP776_1_e.SV() || !this.OVY(tP776_1_e.JY))
			{
				tP776_1_e.DY = credit;
			}
			// A kept DY above the credit is cut back to the credit unless Z.WA is set, in which
			// case the larger entered value stands. A kept value below the credit is never raised.
			if (tP776_1_e.DY > credit && !this.Z.WA)
			{
				tP776_1_e.DY = credit;
			}
			this.RK.QL = tP776_1_e.DY;
		}
		/// <summary>
		/// True when RAY accepts either UY or JV on the TP1029_9 row at index. The index must be
		/// within that table's rows.
		/// </summary>
		public bool HRY(int index)
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.YNW tP1029_9_e = (ZenleRex.TaxEngine2019.TaxQCDataRep.YNW) this.BK.TP1029_9.Rows[index];
			return this.RAY(tP1029_9_e.UY) || this.RAY(tP1029_9_e.JV);
		}
		/// <summary>
		/// Computes two parts on the first TP1029_9 row and stores their sum in L of the first
		/// TP_D462 row. The percentage block must run before the second part, because JV reads DV.
		/// </summary>
		private void ORY()
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.YNW tP1029_9_e = (ZenleRex.TaxEngine2019.TaxQCDataRep.YNW) this.BK.TP1029_9.Rows[0];
			ZenleRex.TaxEngine2019.TaxQCDataRep.AZW tP_D462_e = (ZenleRex.TaxEngine2019.TaxQCDataRep.AZW) this.BK.TP_D462.Rows[0];
			// The first part runs only when FL() is false and OVY accepts T. Otherwise every field
			// of this part is set to 0, so values from an earlier run do not remain.
			if (!tP1029_9_e.FL() && this.OVY(tP1029_9_e.T))
			{
				tP1029_9_e.YY = 584.0;
				tP1029_9_e.VY = tP1029_9_e.CY + tP1029_9_e.FY + tP1029_9_e.AY;
				// LY is 584 capped at WY, which is EVY of VY at 0.02. For example, a WY of 300
				// makes LY and UY 300. PY, KY, SY and BY are 0 on both branches.
				tP1029_9_e.WY = this.EVY(tP1029_9_e.VY, 0.02);
				tP1029_9_e.LY = tP1029_9_e.YY;
				if (tP1029_9_e.LY > tP1029_9_e.WY)
				{
					tP1029_9_e.LY = tP1029_9_e.WY;
				}
				tP1029_9_e.PY = 0.0;
				tP1029_9_e.KY = 0.0;
				tP1029_9_e.SY = 0.0;
				tP1029_9_e.BY = 0.0;
				tP1029_9_e.UY = tP1029_9_e.LY;
			}
			else
			{
				tP1029_9_e.YY = 0.0;
				tP1029_9_e.VY = 0.0;
				tP1029_9_e.WY = 0.0;
				tP1029_9_e.LY = 0.0;
				tP1029_9_e.PY = 0.0;
				tP1029_9_e.KY = 0.0;
				tP1029_9_e.SY = 0.0;
				tP1029_9_e.BY = 0.0;
				tP1029_9_e.UY = 0.0;
			}
			// factor multiplies together, as fractions, each of CV, FV, AV and KV that RAY
			// accepts. For example, CV of 50 and FV of 80 give 0.5 × 0.8 = 0.4, so DV and SV
			// become 40.
			double factor = 1.0;
			if (this.RAY(tP1029_9_e.CV))
			{
				factor *= tP1029_9_e.CV / 100.0;
			}
			if (this.RAY(tP1029_9_e.FV))
			{
				factor *= tP1029_9_e.FV / 100.0;
			}
			if (this.RAY(tP1029_9_e.AV))
			{
				factor *= tP1029_9_e.AV / 100.0;
			}
			if (this.RAY(tP1029_9_e.KV))
			{
				factor *= tP1029_9_e.KV / 100.0;
			}
			// When EAY reports the product equal to 1, for example when no percentage is set or
			// all are 100, DV and SV are stored as 0 rather than 100.
			if (!this.EAY(factor, 1.0))
			{
				tP1029_9_e.DV = (tP1029_9_e.SV = factor * 100.0);
			}
			else
			{
				tP1029_9_e.DV = (tP1029_9_e.SV = 0.0);
			}
			// The second part needs WL() false and OVY accepting O. UV is NVY of 584 and BV,
			// capped at GV, which is EVY of NV at 0.02.
			if (!tP1029_9_e.WL() && this.OVY(tP1029_9_e.O))
			{
				tP1029_9_e.QV = 584.0;
				tP1029_9_e.UV = this.NVY(tP1029_9_e.QV, tP1029_9_e.BV);
				tP1029_9_e.NV = tP1029_9_e.XV + tP1029_9_e.RV + tP1029_9_e.ZV;
				tP1029_9_e.GV = this.EVY(tP1029_9_e.NV, 0.02);
				tP1029_9_e.EV = tP1029_9_e.UV;
				if (tP1029_9_e.EV > tP1029_9_e.GV)
				{
					tP1029_9_e.EV = tP1029_9_e.GV;
				}
				// JV is EV scaled by DV over 100 when RAY accepts DV; for example, DV of 40 gives
				// NVY of EV at 0.4. Otherwise JV equals EV.
				if (this.RAY(tP1029_9_e.DV))
				{
					tP1029_9_e.JV = this.NVY(tP1029_9_e.EV, tP1029_9_e.DV / 100.0);
				}
				else
				{
					tP1029_9_e.JV = tP1029_9_e.EV;
				}
			}
			else
			{
				tP1029_9_e.QV = 0.0;
				tP1029_9_e.UV = 0.0;
				tP1029_9_e.NV = 0.0;
				tP1029_9_e.GV = 0.0;
				tP1029_9_e.EV = 0.0;
				tP1029_9_e.JV = 0.0;
			}
			// Each part contributes 0 when its condition is off, so L can be 0, UY alone, JV
			// alone, or their sum.
			tP_D462_e.L = tP1029_9_e.UY + tP1029_9_e.JV;
		}
		/// <summary>
		/// Fills two declaration arrays from numbered columns of the first TP1029_9 row: up to 8
		/// permit slots and up to 3 share slots. Each array is sized exactly and is left unassigned
		/// when no slot is populated.
		/// </summary>
		private void IZY(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1D declaration)
		{
			ZenleRex.TaxEngine2019.TaxQCDataRep.YNW tP1029_9_e = (ZenleRex.TaxEngine2019.TaxQCDataRep.YNW) this.BK.TP1029_9.Rows[0];
			int permitCount = 0;
			// The first pass counts the slots whose JVL.V(20424)-prefixed column is non-null and
			// accepted by RAY. The second pass repeats the same test, so permitIndex fills the
			// array exactly. For example, slots 2 and 5 set give an array of length 2 with slot 2
			// at index 0.
			for (int i = 1; i <= 8; i++)
			{
				string columnName = JVL.V(20424) + i.ToString();
				// Unboxing with the double cast requires the column to hold a double, or it throws
				// InvalidCastException.
				if (!tP1029_9_e.IsNull(columnName) && this.RAY((double) tP1029_9_e[columnName]))
				{
					permitCount++;
				}
			}
			if (permitCount != 0)
			{
				declaration.TP10299_Permis_proprietaire_Formulaire_1 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1[permitCount];
				int permitIndex = 0;
				for (int j = 1; j <= 8; j++)
				{
					string column = JVL.V(20424) + j.ToString();
					if (!tP1029_9_e.IsNull(column) && this.RAY((double) tP1029_9_e[column]))
					{
						ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1 tP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_ = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1();
						declaration.TP10299_Permis_proprietaire_Formulaire_1[permitIndex++] = tP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_;
						double permitAmount = (double) tP1029_9_e[column];
						// The amount goes through the JVL.V(3209) format in the invariant culture. The optional
						// text fields are copied only when their columns are not null.
						tP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_.TAXI31E0 = string.Format(CultureInfo.InvariantCulture, JVL.V(3209), permitAmount);
						tP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_.TAXI31E0Specified = true;
						// column is reused for the text columns of the same slot j under three
						// other prefixes. Each one is copied through ToString only when it is not
						// null.
						column = JVL.V(20433) + j.ToString();
						if (!tP1029_9_e.IsNull(column))
						{
							tP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_.TAXI31A0 = tP1029_9_e[column].ToString();
						}
						column = JVL.V(20442) + j.ToString();
						if (!tP1029_9_e.IsNull(column))
						{
							tP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_.TAXI31B0 = tP1029_9_e[column].ToString();
						}
						column = JVL.V(20451) + j.ToString();
						if (!tP1029_9_e.IsNull(column))
						{
							tP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_.TAXI31C0 = tP1029_9_e[column].ToString();
						}
						column = JVL.V(20460) + j.ToString();
						if (!tP1029_9_e.IsNull(column))
						{
							tP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_.TAXI31D0 = tP1029_9_e[column].ToString();
						}
					}
				}
			}
			// The share slots follow the same count-then-fill scheme over three slots with prefix
			// JVL.V(20469). The allocation and the fill must keep using identical tests.
			int shareCount = 0;
			for (int k = 1; k <= 3; k++)
			{
				string shareColumnName = JVL.V(20469) + k.ToString();
				if (!tP1029_9_e.IsNull(shareColumnName) && this.RAY((double) tP1029_9_e[shareColumnName]))
				{
					shareCount++;
				}
			}
			if (shareCount != 0)
			{
				declaration.TP10299_Pourcentage_participation_SP_Formulaire_1 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1[shareCount];
				int shareIndex = 0;
				for (int m = 1; m <= 3; m++)
				{
					string shareColumn = JVL.V(20469) + m.ToString();
					if (!tP1029_9_e.IsNull(shareColumn) && this.RAY((double) tP1029_9_e[shareColumn]))
					{
						ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1 tP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_ = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1();
						declaration.TP10299_Pourcentage_participation_SP_Formulaire_1[shareIndex++] = tP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_;
						double shareAmount = (double) tP1029_9_e[shareColumn];
						tP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_.TAXI50E0 = string.Format(CultureInfo.InvariantCulture, JVL.V(3209), shareAmount);
						tP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_.TAXI50E0Specified = true;
						shareColumn = JVL.V(20478) + m.ToString();
						if (!tP1029_9_e.IsNull(shareColumn))
						{
							tP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_.TAXI50B0 = tP1029_9_e[shareColumn].ToString();
						}
						shareColumn = JVL.V(20487) + m.ToString();
						if (!tP1029_9_e.IsNull(shareColumn))
						{
							tP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_.TAXI50C0 = tP1029_9_e[shareColumn].ToString();
						}
						shareColumn = JVL.V(20496) + m.ToString();
						if (!tP1029_9_e.IsNull(shareColumn))
						{
							// Unlike the other text fields, TAXI50D0 passes through ZLY instead of
							// taking the raw column text.
							tP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_.TAXI50D0 = this.ZLY(tP1029_9_e[shareColumn].ToString());
						}
					}
				}
			}
		}
		/// <summary>
		/// True when RAY accepts JF on row N of TP_V and RK.RL is above 40. An RL of exactly 40
		/// fails.
		/// </summary>
		public bool YZY
		{
			get
			{
				ZenleRex.TaxEngine2019.TaxQCDataRep.TZW ZV_e = (ZenleRex.TaxEngine2019.TaxQCDataRep.TZW) this.BK.TP_V.Rows[this.N];
				return this.RAY(ZV_e.JF) && this.RK.RL > 40.0;
			}
		}
	}
}
