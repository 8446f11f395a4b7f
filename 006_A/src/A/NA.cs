/*
 * Holds one dependent's questionnaire data and moves all dependents between a QA list and the
 * dependant and dependent-expense tables reached through Data. DI(QA) loads them: it resets the
 * static key counters, fills blank NA entries from each named dependant row, and then attaches
 * each expense row to the first dependent whose first name matches. RS writes the list back row by
 * row, using each NA's R as the row key. When Data.IU is true, RS also mirrors most values into a
 * second table set, and it fills the FS5 and FS5List name fields from the claim flags. Instances
 * created later take their R from the static counter A, which loading raises past every stored
 * key, and EI copies one dependent into another.
 */
using System;

namespace A
{
	//************************************************************************************
    //************************************************************************************
	// global dependent-arrays, i.e. our own classes pervasive to all questionnaire references
	// for generic class instance for dependents...
	//
	public class NA
	{
		/// <summary>
		/// Row key of this dependent in the dependant table. It is -1 until loading, IS or SS
		/// assigns one, and RS skips any entry still at -1.
		/// </summary>
		public int R;

		private string firstNameValue;        // first name
		private string lastNameValue;         // last name

		public string M;        // date of birth
		public double O;         // child care expenses paid for children
		public double N;         // equiv child care expenses paid for children
		public OA Q;             // child's training costs
        public string W;         // S 
		public string L;         // I or # 
		public double C;         // adult dependent income
		public double V;         // pension income from QC 275 for adult
		public bool Z;           // nil income

		public double D;         // eliglible medical
		public double B;         // part eliglible medical
		public bool P;           // medic-claim?
		public bool E;           // Dependent?
        public bool FI;           // DisabilityTB?
        public bool II;           // CaregiverTB?
        public double UI;        // tuition
		public bool RI;          // tuition-claim?
		public double AI;        // part tuition
		public bool KI;          // part tuition-claim?
		public double JI;        // part tuition eligible (2)
		public double HI;        // physical or mental fitness
		public double GI;        // apprenticeship contract expenses
		public double TI;        // eligible cost of attendant care
		public bool MI;          // attendant-care claim?
		public double OI;        // attendant care person's earnings
		public double NI;        // maintenance and other personal or living expenses
		public double QI;         // eliglible other medical costs, respondent's lodging at clinic
        public string WI;        //Relation to Respondent
        public string XI;       //Dependent Residence
        public bool YI;          //Residence with respondent
        public string CI;        //Disability description
        public TA VI;            // dependent impairments

		// There are three types of dependents: Caregiver(Adult),Dependent(Children< 18) and Disabled Dependent(Children > 18)

		private static bool modified;

		//-----------------------------------------------------------------
		public NA(string first, string last)
		{
            // Starts unsaved. DI runs before the names are set because DI blanks both names.
            R = -1;
			DI();
			firstName = first;
			lastName = last;

            // VI is created here rather than in DI, so resetting through DI or BI keeps the same
            // impairment object.
            VI = new TA();
		}

		public static string[] S = { 
            "Annie", "Steve", "Patrick", "Sheila", "Shaun",
		    "Tom", "Heather", "Sarah", "Phillip", "Jerry",
		    "Norman", "Owen", "Dini", "Zeena", "Dibran",
		    "Haq", "Johnny Depp"
		};

		public static string[] U = { 
            "Sam", "Eric", "Ben", "Peter", "Timothy",
			"Lindsay", "Angelina", "Nancy", "Nate", "Kerry",
			"Sonny", "Yukon", "Zach", "Rick", "Ricardo",
			"Mario", "Colbert"
		};

		/// <summary>
		/// Next row key to hand out, shared by all instances. DI(QA) sets it to one past the
		/// highest loaded key, and IS and SS take it and then increment it.
		/// </summary>
		public static int A;

		public string firstName
		{
			get
			{
				return firstNameValue;
			}
			set
			{
				firstNameValue = value;
			}
		}
		
		public string lastName
		{
			get
			{
				return lastNameValue;
			}
			set
			{
				lastNameValue = value;
			}
		}

		/// <summary>
		/// Restores the defaults of a fresh dependent: empty strings, zero amounts, a new OA for Q,
		/// "#" for the infirmity code as on load, and residence with the respondent. R and VI are
		/// left as they are.
		/// </summary>
		public void DI()
		{
			firstName = "";
			lastName = "";
			M = "";
			Q = new OA();

			C = V = 0;
			D = B = 0;
			TI = OI = NI = QI = 0;
			MI = false;

			O = HI = GI = 0;

			W = "";
			L = "#";
            WI = "";
            XI = "";
            YI = true;
            CI = "";

			RI = false;
			KI = false;
		}

        public void BI()
        {
            // Runs DI, then blanks K and zeroes T, U, R and A on each entry held in Q at that
            // point.
            DI();
            for (int i = 0; i < Q.Count; i++)
            {
                (Q[i]).K = "";
                (Q[i]).T = 0;
                (Q[i]).U = 0;
                (Q[i]).R = 0;
                (Q[i]).A = 0;
            }
        }


		/// <summary>
		/// Read-only access to Q. The load and save loops reach the expense entries through it, and
		/// EI reads the source's entries the same way.
		/// </summary>
		public OA PI
		{
			get
			{
				return Q;
			}
		}

        public void EI(NA source)
		{
            R = source.R;
			firstName = source.firstName;
			lastName = source.lastName;
			M = source.M;
            XI = source.XI;
            YI = source.YI;

			C = source.C;
			V = source.V;

			O = source.O;
			D = source.D;
			B = source.B;

			TI = source.TI;
			MI = source.MI;
			OI = source.OI;
			NI = source.NI;
			QI = source.QI;

			UI = source.UI;
			RI = source.RI;
			AI = source.AI;
			KI = source.KI;
			JI = source.JI;

            // VI is taken from source.VI.C() instead of assigning source.VI itself.
            VI = source.VI.C();

			W = source.W;
			L = source.L;
            WI = source.WI;

			// Q is cleared and refilled with new GA objects built from each source entry's M, K,
			// T, U, R and A, so this dependent never holds the source's GA instances.
			Q.Clear();
			int n = 0;
			while(n < source.PI.Count)
			{
                Q.S(new GA(source.PI[n].M, source.PI[n].K, source.PI[n].T, source.PI[n].U, source.PI[n].R, source.PI[n].A));
				n++;
			}
		}

        //to add dependant not in the db
        public static NA IS(QA list, string first, string last)
        {
            // Keys come from A. After a load holding keys 0, 2 and 5 (A = 6), the next added
            // dependent gets R = 6 and A becomes 7. The new entry is appended to the list and
            // returned.
            NA na = new NA(first, last);
            na.R = A++;
            list.S(na);
            return na;
        }

        public void SS()
        {
            // Gives an existing instance the next key from A, the same way IS does, which makes RS
            // write it instead of skipping it.
            R = A++;
        }

		//-----------------------------------------------------------------

		private static VIR Data
		{
			get
			{
				// Every static member reads and writes its tables through JIR.QS via this
				// property.
				return JIR.QS;
			}
		} 

		/// <summary>
		/// Flag shared by all instances. DI(QA) clears it, and RS calls MH.P() when it is set at
		/// the end of a save.
		/// </summary>
		public static bool Modified
		{
			set
			{
				modified = value;
			}
			get
			{
				return modified;
			}
		}

		//-----------------------------------------------------------------
        public static void DI(QA dependents)
        {
            //GC in C# is non-deterministic, non-real-time garbage collector.  It can be called manually, but it effeciency is as good as allowing it to run on its own.
            System.GC.Collect();  
            
            

            string name;
            // d holds one row per dependent, and n holds the per-dependent expense rows that end
            // up in each PI list.
            ZenleRex.TaxEngine.TaxDataRep.DependantDataTable d = Data.OR.Dependant;
            ZenleRex.TaxEngine.TaxDataRep.DependExpDataTable n = Data.OR.DependExp;


            // Both key counters start from zero and are raised below to one past the highest key
            // seen, so keys handed out after the load never repeat a stored row.
            GA.S = 0;
            A = 0; 
            Modified = false;

            // cnt comes from Data.NA on the dependant table and bounds both dependant loops. It is
            // also recorded under Dependency / Get Dependents, mirrored when Data.IU is true.
            int cnt = Data.NA(d);

            SetValue("Dependency", "Get Dependents", cnt);

                //enumerate into block memory
            for (int i = 0; i < cnt; i++)
            {
                // cnt blank entries are appended first and then filled from position zero. Rows
                // lacking either name are skipped without advancing index, so as many trailing
                // entries stay blank with R = -1, and RS ignores them.
                dependents.S(new NA("", ""));
            }
            int index = -1;

            for (int i = 0; i < cnt; i++)
            {
                // res is the row key for position i. It becomes R and is the row argument to every
                // column read below.
                int res = Data.NK(d, i);
                string firstName = Data.JK(d, d.fnameColumn, res);
                string lastName = Data.HK(d, d.lnameColumn, res);

                if (firstName.Length != 0 && lastName.Length != 0)
                {
                    // Example: keys 0, 2 and 5 leave A at 6.
                    if (res >= A)
                    {
                        A = res + 1;
                    }
                    index++;
                    dependents[index].R = res;
                    dependents[index].firstName = firstName;
                    dependents[index].lastName = lastName;
                    dependents[index].C = Data.GK(d, d.incColumn, res);
                    dependents[index].V = Data.GK(d, d.QC275Column, res);
                    // Flag columns count as true only when they hold exactly "yes"
                    // (case-sensitive), the same text RS writes for true.
                    dependents[index].Z = Data.HK(d, d.IncNilColumn, res).Equals("yes");
                    dependents[index].O = Data.GK(d, d.AdpColumn, res);
                    dependents[index].N = Data.GK(d, d.Adp_pColumn, res);

                    dependents[index].UI = Data.GK(d, d.TuiTrColumn, res);
                    // Tuition claim flags read the other way: anything except exactly "No" counts.
                    // They hold only while the full tuition amount UI is above zero, so a zero UI
                    // leaves both RI and KI false.
                    dependents[index].RI = !Data.HK(d, d.TuiTrClColumn, res).Equals("No") && dependents[index].UI > 0;
                    dependents[index].AI = Data.GK(d, d.TuiTr_pColumn, res);
                    dependents[index].KI = !Data.HK(d, d.TuiTr_pClColumn, res).Equals("No") && dependents[index].UI > 0;
                    dependents[index].JI = Data.GK(d, d.TuiTr_p2Column, res);
                    dependents[index].HI = Data.GK(d, d.FitnColumn, res);
                    dependents[index].GI = Data.GK(d, d.ArtColumn, res);

                    dependents[index].D = Data.GK(d, d.medColumn, res);
                    dependents[index].B = Data.GK(d, d.medPColumn, res);
                    dependents[index].TI = Data.GK(d, d.medAColumn, res);
                    dependents[index].MI = Data.HK(d, d.medAovColumn, res).Equals("yes");
                    dependents[index].OI = Data.GK(d, d.medVColumn, res);
                    dependents[index].NI = Data.GK(d, d.medMColumn, res);
                    dependents[index].QI = Data.GK(d, d.medOColumn, res);
                    dependents[index].P = Data.HK(d, d.MedClmColumn, res).Equals("yes");
                    dependents[index].II = Data.HK(d, d.CaregiverClmColumn, res).Equals("yes");
                    dependents[index].E = Data.HK(d, d.DependClmColumn, res).Equals("yes");
                    dependents[index].FI = Data.HK(d, d.InfirmClmColumn, res).Equals("yes");

                    //Dependant impairments
                    if (Data.HK(d, d.claimColumn, res).Equals("yes"))
                    {
                        // The impairment fields are read only when the claim column is "yes".
                        // Otherwise VI keeps what the constructor gave it.
                        dependents[index].VI.S = true;
                        dependents[index].VI.U = Data.GK(d, d.FWS_2Column, res);
                        dependents[index].VI.R = Data.HK(d, d.FWS_2OverColumn, res).Equals("yes");
                        dependents[index].VI.A = Data.GK(d, d.FWS_4Column, res);
                        dependents[index].VI.K = Data.HK(d, d.FWS_4OverColumn, res).Equals("yes");
                        dependents[index].VI.T = Data.GK(d, d.FWS_6Column, res);
                        dependents[index].VI.M = Data.GK(d, d.L6836Column, res);
                        dependents[index].VI.O = Data.GK(d, d.PWS_2Column, res);
                        dependents[index].VI.N = Data.HK(d, d.PWS_2OverColumn, res).Equals("yes");
                        dependents[index].VI.Q = Data.GK(d, d.PWS_4Column, res);
                        dependents[index].VI.W = Data.HK(d, d.PWS_4OverColumn, res).Equals("yes");
                        dependents[index].VI.L = Data.GK(d, d.PWS_6Column, res);
                    } 
                    

                    dependents[index].L = Data.HK(d, d.infirmColumn, res).ToString();
                    if (dependents[index].L.Length == 0)
                    {   // set default invalid infirmity to "#"
                        dependents[index].L = "#";
                    }
                    dependents[index].W = Data.HK(d, d.sin_dColumn, res).ToString();
                    string withTP = Data.HK(d, d.withTPColumn, res).ToString();                   
                    dependents[index].YI = ((withTP.Length == 0) ? true : (withTP.Equals("yes")));
                    dependents[index].XI = Data.HK(d, d.addrColumn, res).ToString();

                    
                    //Check to see if Dependent is to going live with the respondent.  If there is an address, living with respondent becomes false
                    if(dependents[index].XI.Length == 0)
                    {
                        dependents[index].YI = true;
                    }
                    else
                    {
                        dependents[index].YI = false;
                    }

                    

                    dependents[index].CI = Data.HK(d, d.infdescColumn, res).ToString();                    
                    dependents[index].M = Data.HK(d, d.dobColumn, res).ToString();
                    dependents[index].WI = Data.HK(d, d.relatColumn, res).ToString();
                    // Expense entries are cleared here and re-added by the second loop, so each PI
                    // list holds only rows from this load.
                    dependents[index].PI.Clear();
                    
                }
                
            }

            // Each expense row p goes to the first dependent whose first name equals the row's
            // name exactly. Last names are not compared, so with two dependents sharing a first
            // name, all such rows land on the first one.
            int count = Data.NA(n);
                                
            SetValue("Dependency", "Get Children", count);

            for(int k = 0; k < count; k++)
            {
                int p = Data.NK(n, k);
                // GA.S is raised the same way as A, to one past the highest expense key.
                if (p >= GA.S)
                {
                    GA.S = p + 1;
                }
                name = Data.HK(n, n.fnameColumn, p).ToString();
                for(int q = 0; q < dependents.Count; q++)
                {
                     if(name.Length != 0)
                    {
                        if (name.Equals(dependents[q].firstName))
                        {
                            double w = Data.GK(n, n.expColumn, p);
                            double qc = Data.GK(n, n.exp_qcColumn, p);
                            double fed = Data.GK(n, n.exp_fedColumn, p);

                            // A row whose expense amount w is zero is dropped. The break ends the
                            // search for this row without attaching it.
                            if (w == 0)
                            {
                                break;
                            }

                            string province = Data.HK(n, n.provColumn, p);
                            int age = Data.TK(n, n.boardColumn, p);
                            // The stored key p becomes the GA's M, which RS later uses as the row
                            // to write back to.
                            dependents[q].PI.S(new GA(p, province, age, w, qc, fed));

                            

                            break;
                        }
                    }
                }
            }

          
        }

		//-----------------------------------------------------------------

		public static void RS(QA dependents)
		{
           
            // Writes every saved dependent back to d and its expenses to n. When Data.IU is true,
            // dout and nout point at the matching tables under Data.UU, and the SetValue helpers
            // mirror each write there.
            ZenleRex.TaxEngine.TaxDataRep.DependantDataTable d = Data.OR.Dependant;
            ZenleRex.TaxEngine.TaxDataRep.DependExpDataTable n = Data.OR.DependExp;

            ZenleRex.TaxEngine.TaxDataRep.DependantDataTable dout = null;
            ZenleRex.TaxEngine.TaxDataRep.DependExpDataTable nout = null;

            if (Data.IU)
            {
                dout = Data.UU.OR.Dependant;
                nout = Data.UU.OR.DependExp;
            }
			

			// Data.RA() runs before any write, and JIR.IU() and Data.AA() run after all of them.
			// New writes belong between these calls.
			Data.RA();

            // count2 counts expense rows written across all dependents, capped at 30. countCG
            // counts caregiver names placed in FS5List, and madeFS5CA records whether any
            // dependent claim set the FS5 names.
            int count2 = 0;
            bool didError = false;

            int countCG = 0;

            bool madeFS5CA = false;

            for (int i = 0; i < dependents.Count; i++)
			{
                //We don't want to record a dependant that hasn't been saved to the DB
                if (dependents[i].R == -1) continue;

                // R is the row key in d, so each dependent writes to the row it was loaded from or
                // the one IS or SS assigned.
                int num = dependents[i].R;


                SetValue(d, dout, d.childColumn, num, dependents[i].firstName + " " + dependents[i].lastName);
                SetValue(d, dout, d.fnameColumn, num, dependents[i].firstName);
                SetValue(d, dout, d.lnameColumn, num, dependents[i].lastName);
                SetValue(d, dout, d.dobColumn, num, dependents[i].M);
                SetValue(d, dout, d.incColumn, num, dependents[i].C);
                SetValue(d, dout, d.QC275Column, num, dependents[i].V);

                //Nil income
                SetValue(d, dout, d.IncNilColumn, num, dependents[i].Z ? "yes" : "No");

                //Adp - child care expenses
                SetValue(d, dout, d.AdpColumn, num, dependents[i].O);
                SetValue(d, dout, d.Adp_pColumn, num, dependents[i].N);

                //Part. eligible - tuition
                SetValue(d, dout, d.TuiTr_pColumn, num, dependents[i].AI);
                // Claim flags are written as "yes" or "No", exactly the text the load compares
                // against.
                Data.TA(d, d.TuiTr_pClColumn, num, dependents[i].KI ? "yes" : "No");
                if (Data.IU) 
                {
                    Data.UU.TA(dout, d.TuiTr_pClColumn, num, dependents[i].KI ? "No" : "yes");
                }

                SetValue(d, dout, d.TuiTr_p2Column, num, dependents[i].JI);
                SetValue(d, dout, d.TuiTrColumn, num, dependents[i].UI);
                Data.TA(d, d.TuiTrClColumn, num, dependents[i].RI ? "yes" : "No");
                if (Data.IU) 
                {
                    Data.UU.TA(dout, d.TuiTrClColumn, num, dependents[i].RI ? "No" : "yes");
                }

                SetValue(d, dout, d.FitnColumn, num, dependents[i].HI);
                SetValue(d, dout, d.ArtColumn, num, dependents[i].GI);

                SetValue(d, dout, d.medColumn, num, dependents[i].D);
                SetValue(d, dout, d.medPColumn, num, dependents[i].B);

                SetValue(d, dout, d.medAColumn, num, dependents[i].TI);
                SetValue(d, dout, d.medAovColumn, num, dependents[i].MI ? "yes" : "No");
                SetValue(d, dout, d.medVColumn, num, dependents[i].OI);
                SetValue(d, dout, d.medMColumn, num, dependents[i].NI);
                SetValue(d, dout, d.medOColumn, num, dependents[i].QI);

                Data.TA(d, d.MedClmColumn, num, dependents[i].P ? "yes" : "No");
                if (Data.IU)
                {
                    if (dependents[i].P)
                    {
                        Data.UU.TA(dout, d.MedClmColumn, num, "No");                        
                    }
                }


                Data.TA(d, d.CaregiverClmColumn, num, dependents[i].II ? "yes" : "No");
                
                if (Data.IU)
                {
                    if (dependents[i].II)
                    {
                        Data.UU.TA(dout, d.CaregiverClmColumn, num, "No");
                    }
                }

                if (dependents[i].II)
                {
                    // Each caregiver claim fills the next FS5List row, starting at 0, and rows
                    // countCG through 4 are blanked after the loop. Example: two caregivers fill
                    // rows 0 and 1, and rows 2 to 4 are cleared.
                    Data.TA(Data.OR.FS5List, Data.OR.FS5List.L307FNColumn, countCG, dependents[i].firstName);
                    Data.TA(Data.OR.FS5List, Data.OR.FS5List.L307LNColumn, countCG, dependents[i].lastName);
                    countCG++;
                }


                Data.TA(d, d.DependClmColumn, num, dependents[i].E ? "yes" : "No");
               

                if (Data.IU)
                {
                    if (dependents[i].E)
                    {
                        Data.UU.TA(dout, d.DependClmColumn, num, "No");
                    }
                }

                if (dependents[i].E)
                {
                    // FS5 has a single name pair written without a row, so when several dependents
                    // have E set, the last one in list order is what remains.
                    Data.GA(Data.OR.FS5, Data.OR.FS5.L305FNColumn, dependents[i].firstName);
                    Data.GA(Data.OR.FS5, Data.OR.FS5.L305LNColumn, dependents[i].lastName);
                    madeFS5CA = true;
                }

                Data.TA(d, d.InfirmClmColumn, num, dependents[i].FI ? "yes" : "No");
                if (Data.IU)
                {
                    if (dependents[i].FI)
                    {
                        Data.UU.TA(dout, d.InfirmClmColumn, num, "No");
                    }
                }

                SetValue(d, dout, d.infirmColumn, num, dependents[i].L);
                SetValue(d, dout, d.sin_dColumn, num, dependents[i].W);
                SetValue(d, dout, d.addrColumn, num, dependents[i].XI);
                SetValue(d, dout, d.withTPColumn, num, dependents[i].YI ? "yes" : "No");
                SetValue(d, dout, d.infdescColumn, num, dependents[i].CI);
                SetValue(d, dout, d.relatColumn, num, dependents[i].WI);

                // With a claim, all impairment values are written from VI. Without one, the claim
                // column becomes "No" and the FWS and PWS amounts and override flags are written
                // as zero and "No".
                if (dependents[i].VI.S)
                {
                    Data.TA(d, d.claimColumn, num, "yes");
                    if (Data.IU)
                    {
                        Data.UU.TA(dout, d.claimColumn, num, "No");
                    }

                    Data.TA(d, d.FWS_2Column, num, dependents[i].VI.U);
                    Data.TA(d, d.FWS_2OverColumn, num, dependents[i].VI.R ? "yes" : "No");
                    Data.TA(d, d.FWS_4Column, num, dependents[i].VI.A);
                    Data.TA(d, d.FWS_4OverColumn, num, dependents[i].VI.K ? "yes" : "No");
                    Data.TA(d, d.FWS_6Column, num, dependents[i].VI.T);
                    Data.TA(d, d.L6836Column, num, dependents[i].VI.M);
                    Data.TA(d, d.PWS_2Column, num, dependents[i].VI.O);
                    Data.TA(d, d.PWS_2OverColumn, num, dependents[i].VI.N ? "yes" : "No");
                    Data.TA(d, d.PWS_4Column, num, dependents[i].VI.Q);
                    Data.TA(d, d.PWS_4OverColumn, num, dependents[i].VI.W ? "yes" : "No");
                    Data.TA(d, d.PWS_6Column, num, dependents[i].VI.L);
                }
                else
                {
                    Data.TA(d, d.claimColumn, num, "No");
                    if (Data.IU)
                    {
                        Data.UU.TA(dout, d.claimColumn, num, "yes");
                    }

                    Data.TA(d, d.FWS_2Column, num, 0d);
                    Data.TA(d, d.FWS_2OverColumn, num, "No");
                    Data.TA(d, d.FWS_4Column, num, 0d);
                    Data.TA(d, d.FWS_4OverColumn, num, "No");
                    Data.TA(d, d.FWS_6Column, num, 0d);
                    Data.TA(d, d.PWS_2Column, num, 0d);
                    Data.TA(d, d.PWS_2OverColumn, num, "No");
                    Data.TA(d, d.PWS_4Column, num, 0d);
                    Data.TA(d, d.PWS_4OverColumn, num, "No");
                    Data.TA(d, d.PWS_6Column, num, 0d);
                }

                

                int m = 0;
                while(m < dependents[i].PI.Count)
				{

                    // aa is the expense row key carried from the load in the GA's M. An entry is
                    // written only if aa is not -1, it has a positive U or its O flag set, and
                    // fewer than 30 rows have been written so far.
                    int aa = dependents[i].PI[m].M;
                    if (aa != -1 && (dependents[i].PI[m].U > 0 || dependents[i].PI[m].O) && count2 <= 29)
                    {
                        SetValue(n, nout, n.fnameColumn, aa, dependents[i].firstName);
                        SetValue(n, nout, n.lnameColumn, aa, dependents[i].lastName);

                        SetValue(n, nout, n.expColumn, aa, dependents[i].PI[m].U);
                        SetValue(n, nout, n.exp_qcColumn, aa, dependents[i].PI[m].R);
                        SetValue(n, nout, n.exp_fedColumn, aa, dependents[i].PI[m].A);
                        SetValue(n, nout, n.provColumn, aa, dependents[i].PI[m].K);
                        SetValue(n, nout, n.boardColumn, aa, dependents[i].PI[m].T);
                        // The expense row's date of birth comes from the dependent, not from the
                        // GA entry.
                        SetValue(n, nout, n.dobColumn, aa, dependents[i].M);

                        count2++;
                    }
                    else
                    {
                        // Once 30 rows are written, every further entry lands here whether it
                        // qualifies or not, and Data.UJ is called with QAU.Common and WAU.Cancel.
                        // didError keeps this to one call per save.
                        if (count2 > 29 && !didError)
                        {
                            Data.UJ(QAU.Common, WAU.Cancel);
                            didError = true;
                        }
                    }
                    

					m++;

				}
				
			}

            // Clears the FS5List rows not used in this save so names from an earlier save don't
            // remain. With five or more caregivers, nothing is cleared.
            for (int i = countCG; i < 5; i++)
            {
                Data.TA(Data.OR.FS5List, Data.OR.FS5List.L307FNColumn, i, "");
                Data.TA(Data.OR.FS5List, Data.OR.FS5List.L307LNColumn, i, "");
            }

            // Without any dependent claim, the FS5 name pair is blanked for the same reason.
            if (!madeFS5CA)
            {
                Data.GA(Data.OR.FS5, Data.OR.FS5.L305FNColumn, "");
                Data.GA(Data.OR.FS5, Data.OR.FS5.L305LNColumn, "");
            }

            JIR.IU();
			Data.AA();
			// MH.P() runs only when Modified was set after the last load, and
			// Data.KA("Dependency") is the final call of the save.
			if(Modified)
			{
				MH.P();
			}
			Data.KA("Dependency");
		}

        //Helpers for copying data to studio output database
        
        private static void SetValue(System.Data.DataTable table, System.Data.DataTable outTable, System.Data.DataColumn column, int row, string value)
        {
            // Writes to the primary table through Data, then repeats the write through Data.UU
            // when an output table was supplied. RS passes null output tables unless Data.IU is
            // true.
            Data.TA(table, column, row, value);
            if (outTable != null)
            {
                Data.UU.TA(outTable, column, row, value);
            }
        }

        private static void SetValue(System.Data.DataTable table, System.Data.DataTable outTable, System.Data.DataColumn column, int row, double value)
        {
            // Same as the string overload, for numeric values.
            Data.TA(table, column, row, value);
            if (outTable != null)
            {
                Data.UU.TA(outTable, column, row, value);
            }
        }



        private static void SetValue(System.Data.DataTable table, System.Data.DataTable outTable, System.Data.DataColumn column, string value)
        {
            // These two overloads write a column with no row argument, using Data.GA instead of
            // Data.TA.
            Data.GA(table, column, value);
            if (outTable != null)
            {
                Data.UU.GA(outTable, column, value);
            }
        }

        
        private static void SetValue(System.Data.DataTable table, System.Data.DataTable outTable, System.Data.DataColumn column, double value)
        {
            Data.GA(table, column, value);
            if (outTable != null)
            {
                Data.UU.GA(outTable, column, value);
            } 
        }
        

        
        private static void SetValue(string section, string key, int row, object value)
        {
            // Writes value at the given row of a section and key, mirrored through Data.UU when
            // Data.IU is true rather than on an output table.
            Data.GA(section, key, row, value);
            if (Data.IU)
            {
                Data.UU.GA(section, key, row, value);
            }
        }
         
        private static void SetValue(string section, string key, object value)
        {
            // Row-less form. DI(QA) records the dependent and expense row counts through it.
            Data.GA(section, key, value);
            if (Data.IU)
            {
                Data.UU.GA(section, key, value);
            }
        }
         

     

	}
}
