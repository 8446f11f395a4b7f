/*
 * Holds one dependant's tax data and moves it between a ChildInfoCollection and the current tax
 * engine's dependant and dependant-expense tables. The static Init rebuilds the collection from
 * the stored rows and resets the shared key counters. AddChild and SetSequence then issue new row
 * keys from nextSeq, so Init must run first for new keys to land above the loaded ones.
 * CommitChanges writes every child that has a key inside one engine transaction. When returns are
 * linked it mirrors the values to the spouse's return and sets the spouse's claim flags so the two
 * returns do not both claim the same item.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ZenleRex.TaxEngine;



namespace ZenleRex
{
	/// <summary>
	/// SEQ is the row key in the dependant table, and it is the only link between an instance and
	/// its stored row. Expense rows carry their own keys inside each ChildCareExp.
	/// </summary>
	public class ChildInfo
	{


        /// <summary>
        /// -1 means no row yet: CommitChanges skips such children entirely, and Init leaves unused
        /// pre-created slots at -1.
        /// </summary>
        public int SEQ;

        public string dob;  
        public double adoption;
        public double adoptionP;

        /// <summary>
        /// Replaced by a new collection on every call to the instance Init, so references obtained
        /// earlier through Expenses stop tracking this child after a reset.
        /// </summary>
        public ChildCareExpCollection _expenses;

        public string sin;

        /// <summary>
        /// Kept as a string and defaults to "0", both in Init and when the stored column is blank.
        /// </summary>
        public string infirm;
        public double netIncome;
        public double qcNetIncome;
        public bool incomeNil;

        public double medicalExp_F;
        public double medicalExp_P;
        public bool med_claim;
        public bool eligible_dep_claim;
        public bool infirm_claim;
        public bool caregiver_claim;

        public double tuitionTrsf;
        public bool tuitionTrsf_claim;
        public double tuitionTrsf_P;
        public bool tuitionTrsf_P_claim;
        public double tuitionTrsf_P2;

        public double fitness;
        public double arts;

        public double medicalExpA;
        public bool medAov;
        public double medicalExpV;
        public double medicalExpM;
        public double medicalExpO;

        public string firstName { get; set; }
        public string lastName { get; set; }

        public string relation;
        public string address;
        public bool withTP;  //true if living with taxpayer, false otherwise, for FAQ
        public string infirmDesc;

        /// <summary>
        /// Created only in the constructor and not by Init, so ClearContent keeps the same transfer
        /// object and its values.
        /// </summary>
        public DependTrsfer transfer;
         
		
        /// <summary>
        /// Init runs first because it blanks firstName and lastName; the names are assigned
        /// afterwards so they survive. SEQ stays -1 until AddChild, SetSequence or the static Init
        /// sets it.
        /// </summary>
        public ChildInfo(string firstName, string lastName)
		{
			this.SEQ = -1;

            Init();
          
			this.firstName=firstName;
			this.lastName = lastName;

			transfer = new DependTrsfer();
		}
        
		
		/// <summary>
		/// Resets the editable fields and gives the instance a fresh expense collection. SEQ,
		/// transfer, adoptionP, incomeNil, the three tuition amounts and the medical, caregiver,
		/// dependant and infirm claim flags keep their current values.
		/// </summary>
		public void Init()//need this so i can clear content
		{
			firstName = "";
			lastName = "";
			dob = "";
			this._expenses = new ChildCareExpCollection();
			netIncome = qcNetIncome = 0.0;
			medicalExp_F = medicalExp_P = 0.0;
			medicalExpA = medicalExpV = medicalExpM = medicalExpO = 0;
			medAov = false;
			adoption = fitness = arts = 0;
			sin = "";
			infirm = "0";
			relation = "";
			address = "";
			withTP = true;
			infirmDesc="";

            tuitionTrsf_claim = false;
            tuitionTrsf_P_claim = false;
		}

		/// <summary>
		/// Runs Init and then blanks Org and zeroes Board, Exp, ExpQC and ExpFed on each entry of
		/// _expenses as it stands after Init. SEQ and transfer are untouched, so a later
		/// CommitChanges still targets the same row.
		/// </summary>
		public void ClearContent()//so this remove all but keep the object
		{
			Init();
            for (int count = 0; count < _expenses.Count; count++)
			{
				this._expenses[count].Org = "";
				this._expenses[count].Board= 0;
				this._expenses[count].Exp= 0;
                this._expenses[count].ExpQC = 0;
                this._expenses[count].ExpFed = 0;

            }
		}

		/// <summary>
		/// Returns the live collection, not a copy, so callers that add or edit entries change this
		/// child directly.
		/// </summary>
		public ChildCareExpCollection Expenses
		{
            get { return _expenses; }
		}

        /// <summary>
        /// Copies the fields from cp into this instance, including SEQ. fitness, arts, adoptionP,
        /// incomeNil, infirmDesc and the claim flags other than the tuition ones are not copied.
        /// Expenses are rebuilt as new objects that keep the sequence of each copied expense.
        /// </summary>
        public void MakeCopy(ChildInfo cp)
        {
            this.SEQ = cp.SEQ;

            this.firstName = cp.firstName;
            this.lastName = cp.lastName;
            this.dob = cp.dob;
            this.address = cp.address;
            this.withTP = cp.withTP;

            this.netIncome = cp.netIncome;
            this.qcNetIncome = cp.qcNetIncome;
            this.adoption = cp.adoption;

            this.medicalExp_F = cp.medicalExp_F;
            this.medicalExp_P = cp.medicalExp_P;

            this.medicalExpA = cp.medicalExpA;
            this.medAov = cp.medAov;
            this.medicalExpV = cp.medicalExpV;
            this.medicalExpM = cp.medicalExpM;
            this.medicalExpO = cp.medicalExpO;

            this.tuitionTrsf = cp.tuitionTrsf;
            this.tuitionTrsf_claim = cp.tuitionTrsf_claim;
            this.tuitionTrsf_P = cp.tuitionTrsf_P;
            this.tuitionTrsf_P_claim = cp.tuitionTrsf_P_claim;
            this.tuitionTrsf_P2 = cp.tuitionTrsf_P2;

            // Takes the object returned by cp.transfer.MakeCopy rather than assigning cp.transfer
            // itself.
            this.transfer = cp.transfer.MakeCopy();

            this.sin = cp.sin;
            this.infirm = cp.infirm;
            this.relation = cp.relation;

            // Clearing first stops expenses already held here from surviving the copy. Because
            // Expenses returns the same collection, copying an instance onto itself ends with no
            // expenses.
            this._expenses.Clear();

            for (int i = 0; i < cp.Expenses.Count; i++)
            {
                this._expenses.Add(new ChildCareExp(cp.Expenses[i].SEQ, cp.Expenses[i].Org, cp.Expenses[i].Board,
                    cp.Expenses[i].Exp, cp.Expenses[i].ExpQC, cp.Expenses[i].ExpFed));
            }

        }

        /// <summary>
        /// Read on every access, so each static method works against whichever engine manager is
        /// current at the moment of the call.
        /// </summary>
        private static TaxEngineManager taxEngine
        {
            get { return TaxApplication.CurrentEngineManager; }
        }

        /// <summary>
        /// Reset to false by the static Init; CommitChanges checks it only after the transaction
        /// commits, to decide whether to notify PickNameHandler.
        /// </summary>
        public static bool Modified { get; set; }


        /// <summary>
        /// The key comes from the shared nextSeq. For example, if Init loaded keys 0, 2 and 5,
        /// nextSeq is 6, so this child gets 6 and the next one gets 7.
        /// </summary>
        public static ChildInfo AddChild(ChildInfoCollection ChildInfos, string fname, string lname)
        {
            ChildInfo c = new ChildInfo(fname, lname);
            c.SEQ = nextSeq++;
            ChildInfos.Add(c);

            return c;
        }

        /// <summary>
        /// Gives this instance the next free key. An instance that already had a key moves to the
        /// new one, and CommitChanges no longer writes its old row.
        /// </summary>
        public void SetSequence()
        {
            this.SEQ = nextSeq++;
        }

        /// <summary>
        /// The two arrays are parallel: each holds 17 entries, and the same index names the same
        /// relation in French and English, ending with the catch-all "Other" entry.
        /// </summary>
        public static string[] Relation_fr = { "Fille", "Fils", "Petite-fille", "Petit-fils", "Nièce", "Neveu", "Soeur", "Frère", "Tante", "Oncle", "Mère", "Père", "Grand-mère", "Grand-père", "Belle-mère", "Beau-père", "Autre" };
        public static string[] Relation_en = { "Daughter", "Son", "Granddaughter", "Grandson", "Niece", "Nephew", "Sister", "Brother", "Aunt", "Uncle", "Mother", "Father", "Grandmother", "Grandfather", "Mother-in-law", "Father-in-law", "Other" };


        /// <summary>
        /// Fills an empty ChildInfos from the engine cache and resets nextSeq,
        /// ChildCareExp.nextExpSeq and Modified. Slots are indexed from 0, so entries already in
        /// the collection would be overwritten by the loaded rows.
        /// </summary>
        public static void Init(ChildInfoCollection ChildInfos)
        {
            GC.Collect();
            int i, k;
            int expCount;
            string firstName;

            TaxDataRep.DependantDataTable dt = taxEngine.DataCache.Dependant;
            TaxDataRep.DependExpDataTable edt = taxEngine.DataCache.DependExp;

            // Both counters restart at zero and are then raised past the highest stored key in the
            // loops below, so new keys cannot collide with loaded rows.
            ChildCareExp.nextExpSeq = 0;
            nextSeq = 0;
            Modified = false;

            int dep_cnt = taxEngine.RowCount(dt);

            // Records the raw row count in UserT778, on the spouse's return as well when returns
            // are linked.
            LocalSetData("UserT778", "dep_count", dep_cnt);


            // One blank slot is created per row up front. Rows without a full name fill no slot,
            // so trailing slots stay blank with SEQ -1 and are skipped by CommitChanges.
            for (i = 0; i < dep_cnt; i++)
            {
                ChildInfos.Add(new ChildInfo("",""));
            }

            // k counts only accepted rows. With three rows where the second has no last name,
            // slots 0 and 1 take rows 0 and 2, and slot 2 stays blank.
            k = -1;
            for (i = 0; i < dep_cnt; i++)
            {
                int seq = taxEngine.GetSeq(dt, i);
                string fn = taxEngine.GetString(dt, dt.fnameColumn, seq);
                string ln = taxEngine.GetString2(dt, dt.lnameColumn, seq);

                if (fn.Length > 0 && ln.Length > 0)
                {
                    // Only rows with both names raise nextSeq, so a nameless row with a higher key
                    // can later have that key handed out again.
                    if (seq >= nextSeq)
                    {
                        nextSeq = seq + 1;
                    }

                    k++;

                    ChildInfos[k].SEQ = seq;
                    ChildInfos[k].firstName = fn;
                    ChildInfos[k].lastName = ln;

                    ChildInfos[k].netIncome = taxEngine.GetValue2(dt, dt.incColumn, seq);
                    ChildInfos[k].qcNetIncome = taxEngine.GetValue2(dt, dt.QC275Column, seq);
                    // Only the exact string "Yes" sets a flag; any other stored value, including
                    // blank, reads as false.
                    ChildInfos[k].incomeNil = taxEngine.GetString2(dt, dt.IncNilColumn, seq).Equals("Yes");


                    ChildInfos[k].adoption = taxEngine.GetValue2(dt, dt.AdpColumn, seq);
                    ChildInfos[k].adoptionP = taxEngine.GetValue2(dt, dt.Adp_pColumn, seq);

                    ChildInfos[k].tuitionTrsf = taxEngine.GetValue2(dt, dt.TuiTrColumn, seq);
                    // A claim is on unless the column says "No", but only when an amount exists.
                    // Blank with 500 gives true, "No" with 500 gives false, and any text with 0
                    // gives false.
                    ChildInfos[k].tuitionTrsf_claim = !taxEngine.GetString2(dt, dt.TuiTrClColumn, seq).Equals("No") && ChildInfos[k].tuitionTrsf > 0.0;

                    ChildInfos[k].tuitionTrsf_P = taxEngine.GetValue2(dt, dt.TuiTr_pColumn, seq);
                    // This flag is tested against tuitionTrsf_P, so a dependant with no provincial
                    // tuition transfer loads with the _P claim off.
                    ChildInfos[k].tuitionTrsf_P_claim = !taxEngine.GetString2(dt, dt.TuiTr_pClColumn, seq).Equals("No") && ChildInfos[k].tuitionTrsf_P > 0.0;

                    ChildInfos[k].tuitionTrsf_P2 = taxEngine.GetValue2(dt, dt.TuiTr_p2Column, seq);

                    ChildInfos[k].fitness = taxEngine.GetValue2(dt, dt.FitnColumn, seq);
                    ChildInfos[k].arts = taxEngine.GetValue2(dt, dt.ArtColumn, seq);

                    ChildInfos[k].medicalExp_F = taxEngine.GetValue2(dt, dt.medColumn, seq);
                    ChildInfos[k].medicalExp_P = taxEngine.GetValue2(dt, dt.medPColumn, seq);

                    ChildInfos[k].medicalExpA = taxEngine.GetValue2(dt, dt.medAColumn, seq);
                    ChildInfos[k].medAov = taxEngine.GetString2(dt, dt.medAovColumn, seq).Equals("Yes");
                    ChildInfos[k].medicalExpV = taxEngine.GetValue2(dt, dt.medVColumn, seq);
                    ChildInfos[k].medicalExpM = taxEngine.GetValue2(dt, dt.medMColumn, seq);
                    ChildInfos[k].medicalExpO = taxEngine.GetValue2(dt, dt.medOColumn, seq);

                    // These four claim flags need an explicit "Yes", unlike the tuition flags,
                    // which default to on.
                    ChildInfos[k].med_claim = taxEngine.GetString2(dt, dt.MedClmColumn, seq).Equals("Yes");
                    ChildInfos[k].caregiver_claim = taxEngine.GetString2(dt, dt.CaregiverClmColumn, seq).Equals("Yes");
                    ChildInfos[k].eligible_dep_claim = taxEngine.GetString2(dt, dt.DependClmColumn, seq).Equals("Yes");
                    ChildInfos[k].infirm_claim = taxEngine.GetString2(dt, dt.InfirmClmColumn, seq).Equals("Yes");

                    // The transfer worksheet values are loaded only when the claim column is
                    // "Yes". Otherwise transfer keeps the values it got in the constructor.
                    if (taxEngine.GetString2(dt, dt.claimColumn, seq).Equals("Yes"))
                    {
                        ChildInfos[k].transfer.canClaimIt = true;
                        ChildInfos[k].transfer.fedLine2 = taxEngine.GetValue2(dt, dt.FWS_2Column, seq);
                        ChildInfos[k].transfer.fedLine2Over = taxEngine.GetString2(dt, dt.FWS_2OverColumn, seq).Equals("Yes");
                        ChildInfos[k].transfer.fedLine4 = taxEngine.GetValue2(dt, dt.FWS_4Column, seq);
                        ChildInfos[k].transfer.fedLine4Over = taxEngine.GetString2(dt, dt.FWS_4OverColumn, seq).Equals("Yes");
                        ChildInfos[k].transfer.fedLine6 = taxEngine.GetValue2(dt, dt.FWS_6Column, seq);
                        ChildInfos[k].transfer.Line6836 = taxEngine.GetValue2(dt, dt.L6836Column, seq);
                        ChildInfos[k].transfer.provLine2 = taxEngine.GetValue2(dt, dt.PWS_2Column, seq);
                        ChildInfos[k].transfer.provLine2Over = taxEngine.GetString2(dt, dt.PWS_2OverColumn, seq).Equals("Yes");
                        ChildInfos[k].transfer.provLine4 = taxEngine.GetValue2(dt, dt.PWS_4Column, seq);
                        ChildInfos[k].transfer.provLine4Over = taxEngine.GetString2(dt, dt.PWS_4OverColumn, seq).Equals("Yes");
                        ChildInfos[k].transfer.provLine6 = taxEngine.GetValue2(dt, dt.PWS_6Column, seq);
                    }

                    ChildInfos[k].infirm = taxEngine.GetString2(dt, dt.infirmColumn, seq).ToString();

                    // A blank stored value becomes "0", matching the default Init sets.
                    if (ChildInfos[k].infirm.Length == 0) {
                        ChildInfos[k].infirm = "0";
                    }

                    ChildInfos[k].sin = taxEngine.GetString2(dt, dt.sin_dColumn, seq).ToString();

                    String tmp_wtp = taxEngine.GetString2(dt, dt.withTPColumn, seq).ToString();

                    ChildInfos[k].withTP = (tmp_wtp.Length == 0 || tmp_wtp.Equals("Yes"));

                    ChildInfos[k].address = taxEngine.GetString2(dt, dt.addrColumn, seq).ToString();
                    // An empty address marks the dependant as living with the taxpayer, and any
                    // address marks them as living elsewhere. This decides the final value of
                    // withTP.
                    if ((ChildInfos[k].address.Length == 0))
                    {
                        ChildInfos[k].withTP = true;
                    }
                    else
                    {
                        ChildInfos[k].withTP = false;
                    }

                    ChildInfos[k].infirmDesc = taxEngine.GetString2(dt, dt.infdescColumn, seq).ToString();

                    ChildInfos[k].dob = taxEngine.GetString2(dt, dt.dobColumn, seq).ToString();

                    ChildInfos[k].relation = taxEngine.GetString2(dt, dt.relatColumn, seq).ToString();

                    // Each loaded child starts with no expenses, so only rows matched in the
                    // expense loop below end up attached.
                    ChildInfos[k].Expenses.Clear();
                }
            }

            // Expense rows are read after all children exist because they are matched to children
            // by name.
            expCount = taxEngine.RowCount(edt);
            LocalSetData("UserT778", "exp_count", expCount);
            for (int j = 0; j < expCount; j++)
            {
                int seq = taxEngine.GetSeq(edt, j);

                // Every expense row raises nextExpSeq, including rows that match no child or are
                // skipped, so their keys are never handed out again.
                if (seq >= ChildCareExp.nextExpSeq)
                {
                    ChildCareExp.nextExpSeq = seq + 1;
                }


                firstName = taxEngine.GetString2(edt, edt.fnameColumn, seq).ToString();
                // Matching uses the first name only and stops at the first hit. With two children
                // both named Alex, every Alex expense goes to the first. An empty first name never
                // matches, so blank slots receive nothing.
                for (int m = 0; m < ChildInfos.Count; m++)
                {
                    if (firstName.Length > 0 && firstName.Equals(ChildInfos[m].firstName))
                    {
                        double exp = taxEngine.GetValue2(edt, edt.expColumn, seq);
                        double exp_qc = taxEngine.GetValue2(edt, edt.exp_qcColumn, seq);
                        double exp_fed = taxEngine.GetValue2(edt, edt.exp_fedColumn, seq);

                        // A row with a zero amount is not attached to the child, but its key was
                        // already counted above.
                        if (exp == 0)
                        {
                            break;
                        }

                        String prov = taxEngine.GetString2(edt, edt.provColumn, seq);

                        int board = taxEngine.GetNumber(edt, edt.boardColumn, seq);

                        // The expense keeps its stored key, so CommitChanges writes back to the
                        // same row.
                        ChildInfos[m].Expenses.Add(new ChildCareExp(seq, prov, board, exp, exp_qc, exp_fed));

                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes the collection back through the engine. The dependant and expense values go to
        /// both returns when linked. Claim flags are arranged so that a claim on this return is
        /// switched off on the spouse's, and the FS5 name lines are refreshed from the caregiver
        /// and eligible dependant claims.
        /// </summary>
        public static void CommitChanges(ChildInfoCollection ChildInfos)
        {
            TaxDataRep.DependantDataTable dt = taxEngine.DataCache.Dependant;
            TaxDataRep.DependExpDataTable edt = taxEngine.DataCache.DependExp;

            TaxDataRep.DependantDataTable spdt = null;
            TaxDataRep.DependExpDataTable spedt = null;

            // spdt and spedt stay null unless returns are linked, and the table-based LocalSetData
            // overloads use that null to skip mirroring.
            if (taxEngine.IsLinkedReturns)
            {
                spdt = (TaxDataRep.DependantDataTable)taxEngine.SpouseEngineMgr.DataCache.Dependant;
                spedt = (TaxDataRep.DependExpDataTable)taxEngine.SpouseEngineMgr.DataCache.DependExp;
            }

            // All writes up to CommitTransaction belong to one transaction. RefreshTable runs
            // after the commit.
            taxEngine.StartTransaction();

            int seqfs5 = 0;
            int seqfs5Exp = 0;

            // seqfs5Exp counts written expenses across all children, not per child, and
            // errorMaxExp keeps the warning to a single report.
            bool errorMaxExp = false;
            int seqfs5MedClm = 0;
            bool seqfs5DepClm = false;

            for (int i = 0; i < ChildInfos.Count; i++)
            {
                if (ChildInfos[i].SEQ != -1)
                {
                    int seq = ChildInfos[i].SEQ;

                    // The child column gets the full name built as first name, space, last name.
                    LocalSetData(dt, spdt, dt.childColumn, seq, ChildInfos[i].firstName + " " + ChildInfos[i].lastName);
                    LocalSetData(dt, spdt, dt.fnameColumn, seq, ChildInfos[i].firstName);
                    LocalSetData(dt, spdt, dt.lnameColumn, seq, ChildInfos[i].lastName);
                    LocalSetData(dt, spdt, dt.dobColumn, seq, ChildInfos[i].dob);
                    LocalSetData(dt, spdt, dt.incColumn, seq, ChildInfos[i].netIncome);
                    LocalSetData(dt, spdt, dt.QC275Column, seq, ChildInfos[i].qcNetIncome);
                    LocalSetData(dt, spdt, dt.IncNilColumn, seq, ChildInfos[i].incomeNil ? "Yes" : "No");
                    LocalSetData(dt, spdt, dt.AdpColumn, seq, ChildInfos[i].adoption);
                    LocalSetData(dt, spdt, dt.Adp_pColumn, seq, ChildInfos[i].adoptionP);
                    LocalSetData(dt, spdt, dt.TuiTr_pColumn, seq, ChildInfos[i].tuitionTrsf_P);
                    // Each tuition claim goes to exactly one return: the spouse gets the opposite
                    // of this return's flag. For example, if this return claims, the spouse is set
                    // to "No"; if not, the spouse is set to "Yes".
                    taxEngine.SetData2(dt, dt.TuiTr_pClColumn, seq, ChildInfos[i].tuitionTrsf_P_claim ? "Yes" : "No");

                    if (taxEngine.IsLinkedReturns)
                    {
                        TaxEngineManager spouseTaxEngine = taxEngine.SpouseEngineMgr;
                        spouseTaxEngine.SetData2(spdt, dt.TuiTr_pClColumn, seq, ChildInfos[i].tuitionTrsf_P_claim ? "No" : "Yes");
                    }
                    LocalSetData(dt, spdt, dt.TuiTr_p2Column, seq, ChildInfos[i].tuitionTrsf_P2);
                    LocalSetData(dt, spdt, dt.TuiTrColumn, seq, ChildInfos[i].tuitionTrsf);

                    taxEngine.SetData2(dt, dt.TuiTrClColumn, seq, ChildInfos[i].tuitionTrsf_claim ? "Yes" : "No");

                    if (taxEngine.IsLinkedReturns)
                    {
                        TaxEngineManager spouseTaxEngine = taxEngine.SpouseEngineMgr;
                        spouseTaxEngine.SetData2(spdt, dt.TuiTrClColumn, seq, ChildInfos[i].tuitionTrsf_claim ? "No" : "Yes");
                    }

                    LocalSetData(dt, spdt, dt.FitnColumn, seq, ChildInfos[i].fitness);
                    LocalSetData(dt, spdt, dt.ArtColumn, seq, ChildInfos[i].arts);
                    LocalSetData(dt, spdt, dt.medColumn, seq, ChildInfos[i].medicalExp_F);
                    LocalSetData(dt, spdt, dt.medPColumn, seq, ChildInfos[i].medicalExp_P);
                    LocalSetData(dt, spdt, dt.medAColumn, seq, ChildInfos[i].medicalExpA);
                    LocalSetData(dt, spdt, dt.medAovColumn, seq, ChildInfos[i].medAov ? "Yes" : "No");
                    LocalSetData(dt, spdt, dt.medVColumn, seq, ChildInfos[i].medicalExpV);
                    LocalSetData(dt, spdt, dt.medMColumn, seq, ChildInfos[i].medicalExpM);
                    LocalSetData(dt, spdt, dt.medOColumn, seq, ChildInfos[i].medicalExpO);

                    // For the medical, caregiver, dependant and infirm flags, the spouse is forced
                    // to "No" only when this return claims. When this return does not claim, the
                    // spouse's flag is left as it was.
                    taxEngine.SetData2(dt, dt.MedClmColumn, seq, ChildInfos[i].med_claim ? "Yes" : "No");

                    if (taxEngine.IsLinkedReturns && ChildInfos[i].med_claim)
                    {
                        TaxEngineManager spouseTaxEngine = taxEngine.SpouseEngineMgr;
                        spouseTaxEngine.SetData2(spdt, dt.MedClmColumn, seq, "No");
                    }

                    taxEngine.SetData2(dt, dt.CaregiverClmColumn, seq, ChildInfos[i].caregiver_claim ? "Yes" : "No");

                    if (taxEngine.IsLinkedReturns && ChildInfos[i].caregiver_claim)
                    {
                        TaxEngineManager spouseTaxEngine = taxEngine.SpouseEngineMgr;
                        spouseTaxEngine.SetData2(spdt, dt.CaregiverClmColumn, seq, "No");
                    }

                    // Each caregiver claim fills the next FS5List row in collection order.
                    // Leftover rows up to index 4 are blanked after the loop.
                    if (ChildInfos[i].caregiver_claim)
                    {
                        taxEngine.SetData2(taxEngine.DataCache.FS5List, taxEngine.DataCache.FS5List.L307FNColumn, seqfs5MedClm, ChildInfos[i].firstName);
                        taxEngine.SetData2(taxEngine.DataCache.FS5List, taxEngine.DataCache.FS5List.L307LNColumn, seqfs5MedClm, ChildInfos[i].lastName);
                        seqfs5MedClm++;
                    }


                    taxEngine.SetData2(dt, dt.DependClmColumn, seq, ChildInfos[i].eligible_dep_claim ? "Yes" : "No");

                    if (taxEngine.IsLinkedReturns && ChildInfos[i].eligible_dep_claim)
                    {
                        TaxEngineManager spouseTaxEngine = taxEngine.SpouseEngineMgr;
                        spouseTaxEngine.SetData2(spdt, dt.DependClmColumn, seq, "No");
                    }

                    // FS5 has a single line for these names, so with several eligible dependants
                    // the last one written wins.
                    if (ChildInfos[i].eligible_dep_claim)
                    {
                        taxEngine.SetData(taxEngine.DataCache.FS5, taxEngine.DataCache.FS5.L305FNColumn, ChildInfos[i].firstName);
                        taxEngine.SetData(taxEngine.DataCache.FS5, taxEngine.DataCache.FS5.L305LNColumn, ChildInfos[i].lastName);
                        seqfs5DepClm = true;
                    }

                    taxEngine.SetData2(dt, dt.InfirmClmColumn, seq, ChildInfos[i].infirm_claim ? "Yes" : "No");

                    if (taxEngine.IsLinkedReturns && ChildInfos[i].infirm_claim)
                    {
                        TaxEngineManager spouseTaxEngine = taxEngine.SpouseEngineMgr;
                        spouseTaxEngine.SetData2(spdt, dt.InfirmClmColumn, seq, "No");
                    }
                    LocalSetData(dt, spdt, dt.infirmColumn, seq, ChildInfos[i].infirm);
                    LocalSetData(dt, spdt, dt.sin_dColumn, seq, ChildInfos[i].sin);
                    LocalSetData(dt, spdt, dt.addrColumn, seq, ChildInfos[i].address);
                    LocalSetData(dt, spdt, dt.withTPColumn, seq, ChildInfos[i].withTP ? "Yes" : "No");
                    LocalSetData(dt, spdt, dt.infdescColumn, seq, ChildInfos[i].infirmDesc);
                    LocalSetData(dt, spdt, dt.relatColumn, seq, ChildInfos[i].relation);
                    // The transfer claim follows the same one-return rule as tuition, with the
                    // spouse getting the opposite flag. The worksheet amounts are written only to
                    // this return.
                    if (ChildInfos[i].transfer.canClaimIt)
                    {

                        taxEngine.SetData2(dt, dt.claimColumn, seq, "Yes");
                        if (taxEngine.IsLinkedReturns)
                        {
                            TaxEngineManager spouseTaxEngine = taxEngine.SpouseEngineMgr;
                            spouseTaxEngine.SetData2(spdt, dt.claimColumn, seq, "No");
                        }
                        taxEngine.SetData2(dt, dt.FWS_2Column, seq, ChildInfos[i].transfer.fedLine2);
                        taxEngine.SetData2(dt, dt.FWS_2OverColumn, seq, ChildInfos[i].transfer.fedLine2Over ? "Yes" : "No");
                        taxEngine.SetData2(dt, dt.FWS_4Column, seq, ChildInfos[i].transfer.fedLine4);
                        taxEngine.SetData2(dt, dt.FWS_4OverColumn, seq, ChildInfos[i].transfer.fedLine4Over ? "Yes" : "No");
                        taxEngine.SetData2(dt, dt.FWS_6Column, seq, ChildInfos[i].transfer.fedLine6);
                        taxEngine.SetData2(dt, dt.L6836Column, seq, ChildInfos[i].transfer.Line6836);
                        taxEngine.SetData2(dt, dt.PWS_2Column, seq, ChildInfos[i].transfer.provLine2);
                        taxEngine.SetData2(dt, dt.PWS_2OverColumn, seq, ChildInfos[i].transfer.provLine2Over ? "Yes" : "No");
                        taxEngine.SetData2(dt, dt.PWS_4Column, seq, ChildInfos[i].transfer.provLine4);
                        taxEngine.SetData2(dt, dt.PWS_4OverColumn, seq, ChildInfos[i].transfer.provLine4Over ? "Yes" : "No");
                        taxEngine.SetData2(dt, dt.PWS_6Column, seq, ChildInfos[i].transfer.provLine6);
                    }
                    else
                    {
                        taxEngine.SetData2(dt, dt.claimColumn, seq, "No");
                        if (taxEngine.IsLinkedReturns)
                        {
                            taxEngine.SpouseEngineMgr.SetData2(spdt, dt.claimColumn, seq, "Yes");
                        }
                        taxEngine.SetData2(dt, dt.FWS_2Column, seq, 0.0);
                        taxEngine.SetData2(dt, dt.FWS_2OverColumn, seq, "No");
                        taxEngine.SetData2(dt, dt.FWS_4Column, seq, 0.0);
                        taxEngine.SetData2(dt, dt.FWS_4OverColumn, seq, "No");
                        taxEngine.SetData2(dt, dt.FWS_6Column, seq, 0.0);
                        taxEngine.SetData2(dt, dt.PWS_2Column, seq, 0.0);
                        taxEngine.SetData2(dt, dt.PWS_2OverColumn, seq, "No");
                        taxEngine.SetData2(dt, dt.PWS_4Column, seq, 0.0);
                        taxEngine.SetData2(dt, dt.PWS_4OverColumn, seq, "No");
                        taxEngine.SetData2(dt, dt.PWS_6Column, seq, 0.0);
                    }

                    seqfs5++;

                    // Expenses with no key are never written. Deleted entries are written even
                    // without a positive amount, so their stored row takes the entry's current
                    // values.
                    for (int j = 0; j < ChildInfos[i].Expenses.Count; j++)
                    {
                        int seqe = ChildInfos[i].Expenses[j].SEQ;

                        if (seqe != -1)
                        {
                            if (ChildInfos[i].Expenses[j].Exp > 0 || ChildInfos[i].Expenses[j].isDeleted)
                            {
                                // Only the first 30 qualifying expenses across all children are
                                // written (seqfs5Exp 0 through 29). For example, the 31st finds
                                // seqfs5Exp at 30, is not written, and triggers the warning below.
                                if (seqfs5Exp <= 29)
                                {
                                    LocalSetData(edt, spedt, edt.fnameColumn, seqe, ChildInfos[i].firstName);
                                    LocalSetData(edt, spedt, edt.lnameColumn, seqe, ChildInfos[i].firstName);
                                    LocalSetData(edt, spedt, edt.expColumn, seqe, ChildInfos[i].Expenses[j].Exp);
                                    LocalSetData(edt, spedt, edt.exp_qcColumn, seqe, ChildInfos[i].Expenses[j].ExpQC);
                                    LocalSetData(edt, spedt, edt.exp_fedColumn, seqe, ChildInfos[i].Expenses[j].ExpFed);
                                    LocalSetData(edt, spedt, edt.provColumn, seqe, ChildInfos[i].Expenses[j].Org);
                                    LocalSetData(edt, spedt, edt.boardColumn, seqe, ChildInfos[i].Expenses[j].Board);
                                    LocalSetData(edt, spedt, edt.dobColumn, seqe, ChildInfos[i].dob);

                                    seqfs5Exp++;
                                    continue;
                                }
                            }
                        }
                        // Reached by expenses that were not written. It warns only once the
                        // 30-expense limit has been passed, so skipped zero-amount entries below
                        // the limit raise nothing.
                        if ((seqfs5Exp > 29) && !errorMaxExp)
                        {
                            taxEngine.ReportError(TaxEngineSeverity.WARNING, MSGID.W203_ERR078);
                            errorMaxExp = true;
                        }
                    }
                }
            }

            // Blanks the FS5List name rows from the first unused one through index 4. For example,
            // two caregiver claims fill rows 0 and 1, and rows 2 to 4 are cleared.
            for (int i = seqfs5MedClm; i < 5; i++)
            {
                taxEngine.SetData2(taxEngine.DataCache.FS5List, taxEngine.DataCache.FS5List.L307FNColumn, i, "");
                taxEngine.SetData2(taxEngine.DataCache.FS5List, taxEngine.DataCache.FS5List.L307LNColumn, i, "");
            }

            // Without any eligible dependant claim, the single FS5 name line is blanked so an
            // earlier name does not remain.
            if (!seqfs5DepClm)
            {
                taxEngine.SetData(taxEngine.DataCache.FS5, taxEngine.DataCache.FS5.L305FNColumn, "");
                taxEngine.SetData(taxEngine.DataCache.FS5, taxEngine.DataCache.FS5.L305LNColumn, "");
            }

            // Runs inside the transaction, after all dependant rows have been written.
            TaxApplication.InitListOfdependants();


            taxEngine.CommitTransaction();

            // PickNameHandler is notified only after the commit, and only when something set
            // Modified.
            if (Modified)
            {
                PickNameHandler.DependantsModified();
            }

            taxEngine.RefreshTable("FS5");
        }

        /// <summary>
        /// Writes to this return's table and, when a spouse table was passed, the same value to the
        /// same column and row in the spouse's table. Despite its name, col is the row key.
        /// </summary>
        private static void LocalSetData(System.Data.DataTable dt, System.Data.DataTable spdt, System.Data.DataColumn dcl, int col, string val)
        {
            taxEngine.SetData2(dt, dcl, col, val);

            if (spdt != null)
            {
                taxEngine.SpouseEngineMgr.SetData2(spdt, dcl, col, val);
            }
        }
        private static void LocalSetData(System.Data.DataTable dt, System.Data.DataTable spdt, System.Data.DataColumn dcl, int col, double val)
        {
            taxEngine.SetData2(dt, dcl, col, val);

            if (spdt != null)
            {
                taxEngine.SpouseEngineMgr.SetData2(spdt, dcl, col, val);
            }
        }


        private static void LocalSetData(System.Data.DataTable dt, System.Data.DataTable spdt, System.Data.DataColumn dcl, string val)
        {
            taxEngine.SetData(dt, dcl, val);

            if (spdt != null)
            {
                taxEngine.SpouseEngineMgr.SetData(spdt, dcl, val);
            }
        }
        private static void LocalSetData(System.Data.DataTable dt, System.Data.DataTable spdt, System.Data.DataColumn dcl, double val)
        {
            taxEngine.SetData(dt, dcl, val);

            if (spdt != null)
            {
                taxEngine.SpouseEngineMgr.SetData(spdt, dcl, val);
            }
        }
        /// <summary>
        /// These name-based overloads decide on mirroring through IsLinkedReturns rather than
        /// through a passed spouse table.
        /// </summary>
        private static void LocalSetData(string tableName, string colName, int col, Object val)
        {
            taxEngine.SetData(tableName, colName, col, val);

            if (taxEngine.IsLinkedReturns)
            {
                taxEngine.SpouseEngineMgr.SetData(tableName, colName, col, val);
            }
        }

        private static void LocalSetData(string tableName, string colName, Object val)
        {
            taxEngine.SetData(tableName, colName, val);

            if (taxEngine.IsLinkedReturns)
            {
                taxEngine.SpouseEngineMgr.SetData(tableName, colName, val);
            }
        }



        /// <summary>
        /// One counter shared by all instances and collections. The static Init resets it and
        /// raises it past the loaded keys; AddChild and SetSequence take from it.
        /// </summary>
        public static int nextSeq = 0;
    }

    /// <summary>
    /// Typed wrapper over CollectionBase. The indexer has only a getter, so slots cannot be
    /// replaced, though each ChildInfo in them can be edited in place.
    /// </summary>
    public class ChildInfoCollection : CollectionBase
    {
        public virtual void Add(ChildInfo info) {
            List.Add(info);
        }
        public virtual ChildInfo this[int Index] {
            get {
                return (ChildInfo)List[Index];
            }
        }
    }
}
