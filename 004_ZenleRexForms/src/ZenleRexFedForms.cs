/*
 * Supplies the federal forms to the shared ZenleRexForms machinery: a static table of federal form
 * descriptors, a filtered copy of that table for the current province and product, and the rules
 * that decide which federal forms and pages go into a printout. AllForms builds the filtered copy
 * once and keeps it in a static cache until ClearFormsCache empties it, and for Quebec it swaps in
 * the variants held in qcForms. GetPrintForms and GetNonCondensedPrintForms both run
 * GetLocalPrintForms, which reads values from the tax engine and returns form names, while
 * BuildCondensedPrintForms lays schedules and forms out through the dynamic form manager under
 * group headers. Marking a form loaded or unloaded updates the tax engine's federal list, and
 * AddForms reads that list back to rebuild the tabs.
 */
using System;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
	/// <summary>
	/// All form tables and the AllForms cache in this class are static, so every instance shares
	/// them. The instance itself contributes only the tax engine and page collection it hands to
	/// the base class.
	/// </summary>
	public class ZenleRexFedForms: ZenleRexForms
	{
	   /// <summary>
	   /// Holds the filtered federal list built by AllForms, or null when it has not been built.
	   /// Because it is static, the list built from one instance's province and product flag is
	   /// returned to every instance until ClearFormsCache sets it back to null.
	   /// </summary>
	   private static ZenleRexForm[] _fedCopyForms = null;
		#region Constructors

		/// <summary>
		/// Passes all arguments straight to the base class and keeps no state of its own; the
		/// static tables below are set up by the runtime before the class is first used, not here.
		/// </summary>
		public ZenleRexFedForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight ) : base( taxEngine, tabG, deviceWidth, deviceHeight )
		{
		}
		#endregion
		/// <summary>
		/// Records the name in the tax engine's federal form list. AddForms later reads that list
		/// through GetFedForms, so a name recorded here gets its tab added again when the forms are
		/// rebuilt.
		/// </summary>
		public override void SetFormAsLoaded(string name)
		{
			taxEngine.AddFedForm(name);
		}

		/// <summary>
		/// Removes the name from the tax engine's federal form list, the inverse of
		/// SetFormAsLoaded, so AddForms no longer re-adds its tab on the next rebuild.
		/// </summary>
		public override void SetFormAsUnloaded(string name)
		{
			taxEngine.RemoveFedForm(name);
		}

		/// <summary>
		/// Rebuilds the federal tabs: the base class adds its own forms first, then each name
		/// stored in the engine's federal list is added again, the first page is selected, and the
		/// engine manager's current form is put back to what it was on entry.
		/// </summary>
		public override void AddForms()
		{
			// The current form is read before anything is added so that it can be written back at
			// the end; whatever the base call and the AddForm calls do to CurrentForm, the caller
			// sees the same value afterwards.
			string currentForm = TaxApplication.CurrentEngineManager.CurrentForm;
			base.AddForms();
			// Each stored name is added only when FindForm returns a form for it, so a name in the
			// engine's list with no matching form is skipped instead of being passed to AddForm.
			foreach (string name in taxEngine.GetFedForms())
			{
				if (FindForm(name) != null)
					AddForm(name);
			}
			// Selecting page 0 is guarded by the count check, so an empty page collection leaves
			// nothing selected rather than reaching Get(0).
			if (pageCol.Count != 0)
				pageCol.Get(0).Selected = true;
			TaxApplication.CurrentEngineManager.CurrentForm = currentForm;
		}
	    
        /// <summary>
        /// Empties the static cache shared by every instance, so the next AllForms read rebuilds
        /// the list. The cached list depends on ProvSymbol and the Netfile product flag, and
        /// neither is checked again while the cache is set.
        /// </summary>
        public static void ClearFormsCache() 
        {
           _fedCopyForms = null; 
        }
	    
        /// <summary>
        /// Returns fedForms filtered for the current province and product, with some entries
        /// swapped for province-specific or non-Netfile variants. The result is built on the first
        /// read and cached in _fedCopyForms; later reads return that same array object without
        /// looking at the province again.
        /// </summary>
        public override ZenleRexForm[] AllForms
		{
			get 
			{
				// A cached array is returned as is, so every caller receives the same array
				// instance and shares any change made to its elements.
				if (_fedCopyForms  != null)
				{
					return _fedCopyForms;
				}
				// The province symbol comes from this instance's tax engine; it decides which
				// names are excluded, which FS14 pages are used and whether the Quebec swap runs.
				string prov = taxEngine.ProvSymbol;
				System.Collections.Specialized.StringCollection badForms = new System.Collections.Specialized.StringCollection();
				// FS14 is kept only for ON, MB, SK and AB. For example, with ProvSymbol "BC" the
				// name is added to badForms and the FS14 entry is left out of the result.
				if (!prov.Equals("ON") && !prov.Equals("MB") && !prov.Equals("SK") && !prov.Equals("AB"))
					badForms.Add("FS14");
				
				// FT1163 is kept only for ON, AB, PE and SK; every other province puts the name in
				// badForms.
				if ( !prov.Equals("ON") && !prov.Equals("AB") && !prov.Equals("PE") && !prov.Equals("SK"))
					badForms.Add("FT1163");
				// FS10 is kept only for Quebec. With ProvSymbol "ON" the exclusion list ends up as
				// just FS10, since ON passes both checks above.
				if (!prov.Equals("QC"))
					badForms.Add("FS10");
				// In the Netfile product five more names are excluded on top of the province
				// rules, so the count subtracted below grows by five.
				if (TaxApplication.IsProductVersionNetfile)
				{
					badForms.Add("SUM3");
					badForms.Add("RC71");
					badForms.Add("RC72");
					badForms.Add("FT183");
					badForms.Add("FT185");
				}
				// The result array is sized as the table length minus the number of excluded
				// names. With ProvSymbol "ON" and no Netfile product badForms holds only FS10, so
				// the array is one slot shorter than fedForms; with "BC" it holds FS14, FT1163 and
				// FS10, three slots shorter.
				_fedCopyForms = new ZenleRexForm[fedForms.GetLength(0)-badForms.Count];
				// cnt is the next free slot in the result; it advances only when an entry is
				// copied, so kept entries stay in table order with no gaps between them.
				int cnt = 0;
				// Read once before the loop so every entry is tested against the same product
				// flag.
				bool isNotNetfile = !TaxApplication.IsProductVersionNetfile;
				for (int i = 0; i < fedForms.GetLength(0); i++)
				{
					// An entry is copied only when its name is not in badForms; everything below
					// picks which descriptor fills the slot.
					if (fedForms[i] == null || !badForms.Contains(fedForms[i].name))
					{
						// Outside the Netfile product the Netfile entry is replaced by a new
						// descriptor that keeps its ID and slot but points at Efile.tfd with Efile
						// titles; inside the Netfile product the table entry is copied unchanged.
						if (isNotNetfile && fedForms[i].name.Equals("Netfile"))
							_fedCopyForms[cnt++] = new ZenleRexForm(fedForms[i].ID, "Netfile", fedFrmPath + "Efile.tfd", "Efile: Additional Information", "TED: Informations additionnelles", false);
						else if (fedForms[i] != null && fedForms[i].name.Equals("FS14"))
						{
							// FS14 reaches this point only for ON, MB, SK or AB. SK, MB and AB
							// each get a new two-page descriptor under their own folder with the
							// same ID, and ON falls through to the final else, keeping the table
							// entry with its Ontario pages.
							if (prov.Equals("SK"))
								_fedCopyForms[cnt++] = new ZenleRexForm(fedForms[i].ID, "FS14", "Saskatchewan" + System.IO.Path.DirectorySeparatorChar + "5008-s14-p1.tfd", "Saskatchewan" + System.IO.Path.DirectorySeparatorChar + "5008-s14-p2.tfd", "Schedule 14: Climate Action Incentive", "Annexe 14: Incitatif à agir pour le climat", true);
							else if (prov.Equals("MB"))
								_fedCopyForms[cnt++] = new ZenleRexForm(fedForms[i].ID, "FS14", "Manitoba" + System.IO.Path.DirectorySeparatorChar + "5007-s14-p1.tfd", "Manitoba" + System.IO.Path.DirectorySeparatorChar + "5007-s14-p2.tfd", "Schedule 14: Climate Action Incentive", "Annexe 14: Incitatif à agir pour le climat", true);
							else if (prov.Equals("AB"))
								_fedCopyForms[cnt++] = new ZenleRexForm(fedForms[i].ID, "FS14", "Alberta" + System.IO.Path.DirectorySeparatorChar + "5009-s14-p1.tfd", "Alberta" + System.IO.Path.DirectorySeparatorChar + "5009-s14-p2.tfd", "Schedule 14: Climate Action Incentive", "Annexe 14: Incitatif à agir pour le climat", true);
							else
								_fedCopyForms[cnt++] = fedForms[i];
						}
						else
							_fedCopyForms[cnt++] = fedForms[i];
					}
				}
				// In Quebec some entries in the copy are replaced by qcForms descriptors. Each
				// replacement first takes the ID of the entry it replaces, so tab and form IDs
				// stay the same; for example the Quebec FS2 takes ID 83, the ID given to FS2 in
				// fedForms. Since qcForms is static, this assignment changes the shared descriptor
				// itself.
				if ( prov.Equals("QC"))
				{
					// Starts at index 3, so the first three entries (t1gen, SUM and SUM2) are
					// never swapped here; index 3 holds either SUM3, which matches no case, or
					// FS2 when SUM3 has been excluded, which is then replaced as well.
					for (int i = 3; i < _fedCopyForms.GetLength(0); i++)
					{
						// Names are matched exactly. FS2, FS11 and FS8 map to qcForms entries 1, 2
						// and 3, which carry the same names with Quebec pages, and FS1 maps to
						// entry 0; entries with other names stay as copied.
						switch (_fedCopyForms[i].name)
						{
							case "FS1":
								qcForms[0].ID = _fedCopyForms[i].ID;
								_fedCopyForms[i] = qcForms[0];
								break;
							case "FS2":
								qcForms[1].ID = _fedCopyForms[i].ID;
								_fedCopyForms[i] = qcForms[1];
								break;
							case "FS11":
								qcForms[2].ID = _fedCopyForms[i].ID;
								_fedCopyForms[i] = qcForms[2];
								break;
							case "FS8":
								qcForms[3].ID = _fedCopyForms[i].ID;
								_fedCopyForms[i] = qcForms[3];
								break;
						}
					}
				}
				// The array returned here is the one just stored in the cache, so a later read
				// returns this same array.
				return _fedCopyForms;
			}
		}

		/// <summary>
		/// Returns a new empty collection on each read, so this property lists no federal print
		/// forms; the federal print lists come from GetPrintForms and GetNonCondensedPrintForms.
		/// </summary>
		public override System.Collections.Specialized.StringCollection PrintForms
		{
			get{return new System.Collections.Specialized.StringCollection();}
		}

		/// <summary>
		/// Builds the path on each read by adding the file name T1RC.tfd to fedFrmPath.
		/// </summary>
		public static string T1RC
		{
			get{return fedFrmPath + "T1RC.tfd";}
		}

		/// <summary>
		/// Decides whether Schedule 3 is printed; both GetLocalPrintForms and
		/// BuildCondensedPrintForms use it. It is true when the UserSchedule3 Line179 entry parses
		/// to 1 or more, or when any of the listed UserSchedule3 or UserCapitalGain values passes
		/// Nzero.
		/// </summary>
		private bool PrintS3
		{
			get
			{
			   int code = 0;
			   // An empty string skips parsing and leaves code at 0. A non-numeric string makes
			   // int.TryParse return false and set code to 0, so the result then rests on the
			   // Nzero tests alone; the string "2" makes the property true at once, since || stops
			   // at the first true operand.
			   string temp = GetString("UserSchedule3", "Line179");
			   if (temp.Length != 0) int.TryParse(temp, out code);
			   return  code >= 1 || Nzero(GetValue("UserSchedule3", "Line199")) || Nzero(GetValue("UserSchedule3", "Line161")) 
			   || Nzero(GetValue("UserSchedule3", "Line174")) || Nzero(GetValue("UserSchedule3", "Line176"))|| Nzero(GetValue("UserSchedule3", "Line178")) 
				|| Nzero(GetValue("UserSchedule3", "Line106"))|| Nzero(GetValue("UserSchedule3", "Line107"))|| Nzero(GetValue("UserSchedule3", "Line109"))
				|| Nzero(GetValue("UserSchedule3", "Line110"))|| Nzero(GetValue("UserSchedule3", "Line123"))|| Nzero(GetValue("UserSchedule3", "Line124"))
				|| Nzero(GetValue("UserCapitalGain", "Line131"))|| Nzero(GetValue("UserCapitalGain", "Line132"))|| Nzero(GetValue("UserSchedule3", "Line136"))
				|| Nzero(GetValue("UserSchedule3", "Line138"))|| Nzero(GetValue("UserSchedule3", "Line151"))|| Nzero(GetValue("UserSchedule3", "Line153"))
				|| Nzero(GetValue("UserSchedule3", "Line154"))|| Nzero(GetValue("UserSchedule3", "Line155"))|| Nzero(GetValue("UserSchedule3", "Line158"))
				|| Nzero(GetValue("UserSchedule3", "Line159"));
			}
		}

		/// <summary>
		/// Returns the names of federal forms to print, appended in the order of the checks below,
		/// so moving a block moves its names in the returned collection. incCondensed is false for
		/// GetPrintForms and true for GetNonCondensedPrintForms; checks gated on it run only in the
		/// second case, and the ungated ones run in both.
		/// </summary>
		private System.Collections.Specialized.StringCollection GetLocalPrintForms( TaxProcessor processor, bool incCondensed )
		{
		System.Collections.Specialized.StringCollection forms = new System.Collections.Specialized.StringCollection();
			// t1gen opens the list only when incCondensed is true; otherwise the first name comes
			// from the first ungated check that passes.
			if ( incCondensed )
				forms.Add( "t1gen" );
			if ( incCondensed && Nzero(GetValue("UserSchedule2", "Line9")) )
				forms.Add("FS2");
			// FS3Attach is tested only inside the FS3 block, so it is listed only when FS3 itself
			// is listed, and always right after it.
			if ( incCondensed && PrintS3 )
			{
				forms.Add( "FS3" );
				if ( Nzero(GetValue("UserCapitalGain", "Line131_9")) || Nzero(GetValue("UserCapitalGain", "Line132_9")) )
					forms.Add( "FS3Attach" );
			}
			if ( incCondensed )
			{
				if (Nzero(GetValue("FS6", "L28")) || Nzero(GetValue("FS6", "L42")) )
					forms.Add( "FS6" );
			}
			// FS5 is not gated on incCondensed, so it can appear in both print lists.
			if (Nzero(GetValue("UserFederalTax", "Line303")) || Nzero(GetValue("FS5", "L304L5")) || Nzero(GetValue("FS5", "L305CL"))
				|| Nzero(GetValue("FS5", "L307T")))
				forms.Add( "FS5" );
			if ( incCondensed )
			{
				if (Nzero(GetValue("UserSchedule7", "Line5")) || Nzero(GetValue("UserSchedule7", "Line8")) || Nzero(GetValue("UserSchedule7", "Line13")) 
					|| Nzero(GetValue("UserSchedule7", "Line14")) || Nzero(GetValue("UserSchedule7", "Line15")) || Nzero(GetValue("UserSchedule7", "Line17")) )
				forms.Add( "FS7" );
			}

			// Schedule 8 and RC381 exclude each other: FS8 is considered only when
			// processor.IsUsingRC381 is false, and RC381 further down only when it is true.
			if ( incCondensed && !processor.IsUsingRC381 )
			{
				// Quebec returns read the FS8Q values, others the FS8 values; both branches add
				// the same name FS8. A nonzero GetInt on L371, L372 or L374 alone is enough to add
				// it.
				if ( taxEngine.ProvSymbol.Equals("QC") )
				{
					if ( Nzero(GetValue("FS8Q", "L373")) || Nzero(GetValue("FS8Q", "Line2_2")) || Nzero(GetValue("FS8Q", "Line2_6"))
						|| taxEngine.GetInt("FS8Q", "L371") != 0 || Nzero(GetValue("FS8Q", "Line4_23")))
						forms.Add( "FS8" );
				}
				else
				{
					if ( Nzero(GetValue("FS8", "Line3_8")) || Nzero(GetValue("FS8", "Line4_8"))
						|| Nzero(GetValue("FS8", "Line5_24")) || Nzero(GetValue("FS8", "L373")) || Nzero(GetValue("FS8", "L399"))
						|| taxEngine.GetInt("FS8", "L372") != 0 || taxEngine.GetInt("FS8", "L374") != 0 )
						forms.Add( "FS8" );
				}
			}

			if ( incCondensed )
			{
				if (Nzero(GetValue("UserSchedule9", "Line9")) || Nzero(GetValue("UserSchedule9", "Line333")) || Nzero(GetValue("UserSchedule9", "Line334")) 
					|| Nzero(GetValue("UserSchedule9", "Line2")) || Nzero(GetValue("UserSchedule9", "Line1")) || Nzero(GetValue("UserSchedule9", "Line342")) )
					forms.Add( "FS9" );
			}
			// FS10 is considered only for Quebec, matching AllForms, which drops FS10 for every
			// other province.
			if ( taxEngine.ProvSymbol.Equals("QC") )
			{
				if (incCondensed)
				{
					if (Nzero(GetValue("UserSchedule11", "Line17")) || Nzero(GetValue("FS10", "L1")) || Nzero(GetValue("FS10", "L3"))
						|| Nzero(GetValue("FS10", "L6")) || Nzero(GetValue("FS10", "L11")) || Nzero(GetValue("FS10", "L12"))
						|| Nzero(GetValue("FS10", "L17")) || Nzero(GetValue("FS10", "L18")) || Nzero(GetValue("FS10", "L21")))
						forms.Add( "FS10" );
				}
			}
			if ( incCondensed )
			{
				if (Nzero(GetValue("UserSchedule11", "Line1")) || Nzero(GetValue("UserSchedule11", "Line2"))|| Nzero(GetValue("UserSchedule11", "Line17"))
					|| Nzero(GetValue("UserSchedule11", "Line3_1")) || Nzero(GetValue("UserSchedule11", "Line6_1")) || Nzero(GetValue("UserSchedule11", "Line24"))
					|| Nzero(GetValue("UserSchedule11", "Line25")) )
					forms.Add( "FS11" );
			}
			// FS12 is ungated; FS12Att is tested only after FS12 is added, so it never appears
			// without FS12. LineT is read through taxEngine.GetValue directly, not through this
			// class's GetValue.
			if ( Nzero(GetValue("FS12", "Line4")) )
			{
				forms.Add( "FS12" );
				if ( Nzero(taxEngine.GetValue("FS12", "LineT")))
					forms.Add( "FS12Att" );
			}
			// FS13 is listed from UserFederalTax Line317, while FT2204 below is held back whenever
			// one of three FS13 lines passes Nzero.
			if ( incCondensed && Nzero(GetValue("UserFederalTax", "Line317")) )
				forms.Add( "FS13" );
			if ( incCondensed && Nzero(GetValue("UserTaxResult", "Line449")) )
				forms.Add( "FS14" );
			if ( Nzero(GetValue("T1A", "LF")) || Nzero(GetValue("T1A", "LG")) || Nzero(GetValue("T1A", "LH"))|| Nzero(GetValue("T1A", "LO")) || Nzero(GetValue("T1A", "LIV1"))
				|| Nzero(GetValue("T1A", "LIV2")) || Nzero(GetValue("T1A", "LV2")))
				forms.Add( "FT1A" );
			if (Nzero(GetValue("CPT20", "Line12")))
				forms.Add("CPT20");
			// The third argument picks one of three T1M instances; instance 0 maps to FT1M(1), 1
			// to FT1M(2) and 2 to FT1M(3), each tested on its own Line16.
			if ( incCondensed && Nzero(taxEngine.GetValue("T1M", "Line16", 0)))
				forms.Add( "FT1M(1)" );
			if ( incCondensed && Nzero(taxEngine.GetValue("T1M", "Line16", 1)))
				forms.Add( "FT1M(2)" );
			if ( incCondensed && Nzero(taxEngine.GetValue("T1M", "Line16", 2)))
				forms.Add( "FT1M(3)" );
			if ( incCondensed )
			{
				if (Nzero(GetValue("T691", "L95")) || Nzero(GetValue("T691", "L4")) || Nzero(GetValue("T691", "L7")) || Nzero(GetValue("T691", "L11"))
					|| Nzero(GetValue("T691", "L16")) || Nzero(GetValue("T691", "L19")) || Nzero(GetValue("T691", "L21")) || Nzero(GetValue("T691", "L22"))
					|| Nzero(GetValue("T691", "L29")) || Nzero(GetValue("T691", "L30")) || Nzero(GetValue("T691", "L40"))||Nzero(GetValue("T691", "L107")) )
					forms.Add( "FT691" );
			}
			if ( incCondensed )
			{
				if (Nzero(GetValue("UserT778", "LineB9")) || Nzero(GetValue("UserT778", "LineC14")) || Nzero(GetValue("UserT778", "LineD25"))
					 || Nzero(GetValue("UserT778", "L6795")) || Nzero(GetValue("UserT778", "Line6796")) || Nzero(GetValue("UserT778", "Line6798"))
					|| Nzero(GetValue("UserT778", "Line6801")) )
					forms.Add( "FT778" );
			}
			if ( incCondensed )
			{
				if (Nzero(GetValue("T936", "Line6")) || Nzero(GetValue("T936", "Line11")) || Nzero(GetValue("T936", "Line12"))
					|| Nzero(GetValue("T936", "LA11")) || Nzero(GetValue("T936", "LA12")) )
					forms.Add( "FT936" );
			}
			// FT1032 is added only when LSplit is exactly "Y"; any other string, including an
			// empty one, leaves it out.
			if ( GetString("T1032", "LSplit").Equals("Y") )
				forms.Add( "FT1032" );
			if ( incCondensed )
			{
				if (Nzero(GetValue("T1170", "Line1")) || Nzero(GetValue("T1170", "Line2")) || Nzero(GetValue("T1170", "L6822"))
					|| Nzero(GetValue("T1170", "L6823")) || Nzero(GetValue("T1170", "L6824")) || Nzero(GetValue("T1170", "L6825")))
					forms.Add( "FT1170" );
			}
			if ( incCondensed )
			{
				if (Nzero(GetValue("T1206", "L6836")) || Nzero(GetValue("T1206", "L6834")) || Nzero(GetValue("T1206", "Line1")) 
					|| Nzero(GetValue("T1206", "L6837")) || Nzero(GetValue("T1206", "L6838")) ) 
					forms.Add( "FT1206" );
			}
			if ( incCondensed )
			{
				if (Nzero(GetValue("T1212", "Line5")) || Nzero(GetValue("T1212", "Line2")) || Nzero(GetValue("T1212", "Line4")) )
					forms.Add( "FT1212" );
			}
			if ( Nzero(GetValue("T1223", "Line11")) )
				forms.Add( "T1223" );
			if ( incCondensed && PrintT2017 )
				forms.Add( "FT2017" );

			// FT2204 is considered only when none of FS13 L5493, L5478 or L5494 passes Nzero; if
			// any one does, FT2204 is left out whatever the T2204 values are.
			if ( !(Nzero(GetValue("FS13", "L5493")) || Nzero(GetValue("FS13", "L5478")) || Nzero(GetValue("FS13", "L5494"))) )
			{
				if ( Nzero(GetValue("UserT2204", "Cpp6")) || Nzero(GetValue("UserT2204", "Cpp14")) || Nzero(GetValue("UserT2204", "Ei12")) || Nzero(GetValue("UserT2204", "Ei8")) )
					forms.Add( "FT2204" );
			}
			// The three T2209 blocks test the _1, _2 and _3 lines in turn, adding FT2209, FT2209_2
			// and FT2209_3 separately, so any mix of the three can appear.
			if ( incCondensed )
			{
				if ( Nzero(GetValue("T2209", "L3_1")) || Nzero(GetValue("T2209", "L10_1")) )
					forms.Add( "FT2209" );
			}
			if ( incCondensed )
			{
				if ( Nzero(GetValue("T2209", "L3_2")) || Nzero(GetValue("T2209", "L10_2")) )
					forms.Add( "FT2209_2" );
			}
			if ( incCondensed )
			{
				if ( Nzero(GetValue("T2209", "L3_3")) || Nzero(GetValue("T2209", "L10_3")) )
					forms.Add( "FT2209_3" );
			}
			if ( incCondensed )
			{
				if (Nzero(GetValue("T2222", "Line21")) || Nzero(GetValue("T2222", "Line7"))|| Nzero(GetValue("T2222", "Line8")) || Nzero(GetValue("T2222", "Line12"))
				|| Nzero(GetValue("T2222", "Line13")) || Nzero(GetValue("T2222", "Line18")) || Nzero(GetValue("T2222", "Line19")) )
					forms.Add( "FT2222" );
			}

			if ( incCondensed )
			{
				if ( Nzero(GetValue("T777S", "L9939")) || Nzero(GetValue("T777S", "L9368")) )
					forms.Add( "FT777S" );
			}
			if ( incCondensed )
			{
				if ( Nzero(GetValue("T5004", "L6765")) )
					forms.Add( "FT5004" );
			}
			if ( incCondensed )
			{
				if ( Nzero(GetValue("RC267", "L5124_1")) || Nzero(GetValue("RC267", "L5124_2")) || Nzero(GetValue("RC267", "L5122")) )
					forms.Add( "RC267" );
			}
			if ( incCondensed )
			{
				if ( Nzero(GetValue("RC268", "L5125")) || Nzero(GetValue("RC268", "L5123_7")) )
					forms.Add( "RC268" );
			}
			if ( incCondensed )
			{
				if ( Nzero(GetValue("RC269", "L5118")) || Nzero(GetValue("RC269", "L5119")) || Nzero(GetValue("RC269", "L5120")) 
					|| Nzero(GetValue("RC269", "L5121")) || Nzero(GetValue("RC269", "L5122")) || Nzero(GetValue("RC269", "L5123")) )
					forms.Add( "RC269" );
			}
			if ( incCondensed && GetValue("RC359", "L6821") != 0.0 )
				forms.Add( "RC359" );

			// Counterpart of the FS8 block: RC381 can be listed only in non-condensed mode and
			// only when the processor uses RC381.
			if ( incCondensed && processor.IsUsingRC381 )
			{
				if (Nzero(GetValue("NETFILE", "L5549")) || Nzero(GetValue("NETFILE", "L5548")) || Nzero(GetValue("UserNetIncome", "Line222")) || Nzero(GetValue("UserTaxResult", "Line448")) )
					forms.Add( "RC381" );
			}
			if ( Nzero(GetValue("RC383", "L5875")) || Nzero(GetValue("RC383", "L5881")) )
			{
				forms.Add( "RC383" );
			}
		    if ( GetValue("GST370", "Line15") != 0)
			{
				forms.Add( "GST370" );
			}				
		    if ( GetValue("T1172", "Line1") != 0 || GetValue("T1172", "Line11") != 0 || GetValue("T1172", "Line16") != 0 )
			{
				forms.Add( "FT1172" );
			}				
		    if ( GetValue("T1229", "L35") != 0 || GetValue("T1229", "L43") != 0 || GetValue("T1229", "L51") != 0 )
			{
				forms.Add( "FT1229" );
			}				
			// FT2036 copies are ungated but skipped for Quebec. They test the same T2209 L3_1,
			// L3_2 and L3_3 values as the FT2209 blocks above, so outside Quebec a nonzero L3_2
			// lists FT2209_2 in non-condensed mode and FT2036_2 in both modes.
			bool isQC = taxEngine.ProvSymbol.Equals("QC");
			if ( !isQC && Nzero(GetValue("T2209", "L3_1")) )
			{
				forms.Add( "FT2036" );
			}
			if ( !isQC && Nzero(GetValue("T2209", "L3_2")) )
			{
				forms.Add( "FT2036_2" );
			}
			if ( !isQC && Nzero(GetValue("T2209", "L3_3")) )
			{
				forms.Add( "FT2036_3" );
			}
			if ( GetValue("T929", "Line11") != 0)
			{
				forms.Add( "FT929" );
			}				
			if ( GetValue("T2038", "Col6") != 0 || GetValue("T2038", "LA") != 0 || GetValue("T2038", "LB") != 0 
				|| GetValue("T2038", "L_iii") != 0 || GetValue("T2038", "Col6") != 0 || GetValue("T2038", "Col9") != 0 )
			{
				forms.Add( "FT2038" );
			}				
			// Both branches read the same T2091 L9954 instances 0 to 2; only the names differ.
			// When IsDead is true, instance 1 being nonzero lists T1255(2), otherwise T2091(2),
			// and the other name set is never listed in the same call.
			if (taxEngine.IsDead) // td3 or death return - t1255
			{
				if ( GetValue("T2091", "L9954", 0) != 0)
				{
					forms.Add( "T1255(1)" );
				}				
				if ( GetValue("T2091", "L9954", 1) != 0)
				{
					forms.Add( "T1255(2)" );
				}				
				if ( GetValue("T2091", "L9954", 2) != 0)
				{
					forms.Add( "T1255(3)" );
				}				
			}
			else
			{
				if ( GetValue("T2091", "L9954", 0) != 0)
				{
					forms.Add( "T2091(1)" );
				}				
				if ( GetValue("T2091", "L9954", 1) != 0)
				{
					forms.Add( "T2091(2)" );
				}				
				if ( GetValue("T2091", "L9954", 2) != 0)
				{
					forms.Add( "T2091(3)" );
				}				
			}
			// RC71 depends only on the Discounted check box, not on any amount.
			if (taxEngine.IsChecked("RC71", "Discounted"))
				forms.Add("RC71");
			// tfp is reused by all the processor loops below; each loop tests it for null before
			// ShouldPrint, so a missing processor instance just skips that name.
			TaxFormProcessor tfp;
			// Three TL2 instances, 0 to 2, are tested on L8523 or L9200, and the suffix is the
			// instance plus one: instance 0 becomes "FTL2(1)".
			for (int i = 0; i < 3; i++)
			{
				if (GetValue("TL2", "L8523", i) != 0 || GetValue("TL2", "L9200", i) != 0)
					forms.Add( "FTL2(" + Convert.ToString(i+1) + ")");
			}
			if ( GetValue("T657P2", "Line49P")  != 0 )
				forms.Add( "FT657" );
			// Three T777 processors, 0 to 2, give FT777(1) to FT777(3), each listed only when its
			// processor exists and reports ShouldPrint.
			for (int i = 0; i < 3; ++i)
			{
				tfp = taxEngine.GetProcessor("T777", i);
				if (tfp != null && tfp.ShouldPrint)
					forms.Add( "FT777(" + System.Convert.ToString(i+1) + ")");
			} 
			// FT1175 is tested only inside the FT1163 block, so it is listed only when the first
			// T1163P1 processor exists and should print.
			tfp = taxEngine.GetProcessor("T1163P1", 0);
			if (tfp != null && tfp.ShouldPrint)
			{
				forms.Add("FT1163");
	            if (GetValue("T1175P1", "E9i") != 0 || GetValue("T1175P1", "Pii") != 0 ||
	                GetValue("T1175P1", "B_T") != 0)
	                forms.Add("FT1175");
			}
			// Twelve T776P1 processors, 0 to 11, map to FT776(1) to FT776(12), matching the twelve
			// FT776 entries in fedForms.
			for (int i = 0; i < 12; i++)
			{
				tfp = taxEngine.GetProcessor("T776P1", i);
				if (tfp != null && tfp.ShouldPrint)
					forms.Add("FT776(" + System.Convert.ToString(i+1) + ")");
			}
			for (int i = 0; i < 6; ++i)
			{
				tfp = taxEngine.GetProcessor("T2042P1", i);
				if (tfp != null && tfp.ShouldPrint)
					forms.Add( "FT2042(" + System.Convert.ToString(i+1) + ")");
			}
			// T2124P1 processors are split into blocks of six: 0 to 5 give FT2124, 6 to 11
			// FT2124C, 12 to 17 FT2032, 18 to 23 FT2121 and 24 to 29 FT2125. For example, i = 2 in
			// the FT2032 loop reads processor 14 and adds "FT2032(3)", the fedForms entry built
			// with index 14.
			for (int i = 0; i < 6; ++i)
			{
				tfp = taxEngine.GetProcessor("T2124P1", 6+i);
				if (tfp != null && tfp.ShouldPrint)
					forms.Add( "FT2124C(" + System.Convert.ToString(i+1) + ")");
			}
			for (int i = 0; i < 6; ++i)
			{
				tfp = taxEngine.GetProcessor("T2124P1", 12+i);
				if (tfp != null && tfp.ShouldPrint)
					forms.Add( "FT2032(" + System.Convert.ToString(i+1) + ")");
			}
			for (int i = 0; i < 6; ++i)
			{
				tfp = taxEngine.GetProcessor("T2124P1", 18+i);
				if (tfp != null && tfp.ShouldPrint)
					forms.Add( "FT2121(" + System.Convert.ToString(i+1) + ")");
			}
			// The plain business block, processors 0 to 5, is checked after the commission,
			// professional and fishing blocks, so those names come earlier in the returned
			// collection.
			for (int i = 0; i < 6; ++i)
			{
				tfp = taxEngine.GetProcessor("T2124P1", i);
				if (tfp != null && tfp.ShouldPrint)
					forms.Add( "FT2124(" + System.Convert.ToString(i+1) + ")");
			}
			for (int i = 0; i < 6; ++i)
			{
				tfp = taxEngine.GetProcessor("T2124P1", 24+i);
				if (tfp != null && tfp.ShouldPrint)
					forms.Add( "FT2125(" + System.Convert.ToString(i+1) + ")");
			}
			// FT90 is ungated and is the last check, so when present it is the final name.
			if ( Nzero( GetValue("T90", "L10000")) || Nzero(GetValue("T90", "L10019")) || Nzero(GetValue("T90", "L10026")) )
			{
				forms.Add( "FT90" );
			}
			// The collection is new on each call; callers may change it without touching any
			// shared state.
			return forms;
		}

		/// <summary>
		/// Condensed mode: only the ungated checks in GetLocalPrintForms can add names, while the
		/// condensed schedules are laid out separately by BuildCondensedPrintForms.
		/// </summary>
		public override System.Collections.Specialized.StringCollection GetPrintForms( TaxProcessor processor ) 
		{
			return GetLocalPrintForms(processor, false);
		}

		/// <summary>
		/// Passing true runs every check, so this list is the ungated list plus t1gen and the
		/// schedules gated on incCondensed.
		/// </summary>
		public override System.Collections.Specialized.StringCollection GetNonCondensedPrintForms( TaxProcessor processor )
		{
			return GetLocalPrintForms(processor, true);
		}

		/// <summary>
		/// Lays out the condensed federal printout on frm: two fixed pages, one more page when any
		/// listed net federal tax line passes Nzero, then a "Schedules" group and a "Forms" group,
		/// each added through AddFormFromDS. Its conditions are its own and differ from
		/// GetLocalPrintForms in places, so a change to one does not carry over to the other.
		/// </summary>
		public override void BuildCondensedPrintForms(TaxProcessor processor, ZenleRexDynamicFormMgr frm) 
		{
			// This path is assembled from ApplicationStorage.InstallDir and the Support, Forms and
			// Federal folders, not from fedFrmPath.
			string fedPath = ApplicationStorage.InstallDir + "Support" + System.IO.Path.DirectorySeparatorChar 
				+ "Forms" + System.IO.Path.DirectorySeparatorChar + "Federal" + System.IO.Path.DirectorySeparatorChar;
			// Only the labels depend on the language; the same forms are added whichever language
			// is chosen.
			bool isFrench = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;
			// CNDP2 and CNDP3 are added on every call, before any condition is checked.
			frm.AddForm(fedPath + "CNDP2.tfd");
			frm.AddForm(fedPath + "CNDP3.tfd");
			string STR_SCHEDS;
			string STR_HEADER;
			if ( isFrench )
			{
				STR_SCHEDS = "Annexe ";
				STR_HEADER = "Annexes fédérales";
			}
			else
			{
				STR_SCHEDS = "Schedule ";
				STR_HEADER = "Federal Schedules";
			}
			string[] names = new string[]{ "Line424", "Line425", "Line427", "Line410", "Line412", "Line414", "Line415", "Line409", "Line413" };
			// The loop stops at the first name that passes Nzero, so CNDP5 is added at most once
			// however many of the nine lines pass.
			foreach(string name in names)
			{
				if (Nzero(GetValue("UserNetFederalTax", name)))
				{
					frm.AddForm( fedPath + "CNDP5.tfd" );
					break;
				}
			}

			// Each schedule added passes the current header and then clears it, so only the first
			// schedule added gets the group heading. If only Schedule 9 qualifies, it receives the
			// heading "Federal Schedules" and label "Schedule 9"; any later schedule gets an empty
			// header.
			if ( Nzero(GetValue("UserSchedule2", "Line9")) )
			{
				frm.AddFormFromDS("Schedule2", STR_HEADER, STR_SCHEDS+"2");
				STR_HEADER = "";
			}
			if ( PrintS3 )
			{
				frm.AddFormFromDS("Schedule3", STR_HEADER, STR_SCHEDS+"3");
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("FS6", "L28")) || Nzero(GetValue("FS6", "L42")) )
			{
				frm.AddFormFromDS("Schedule6", STR_HEADER, STR_SCHEDS+"6");
				STR_HEADER = "";
			}
			// The Schedule 7 test here reads Line4, Line8, Line11, Line15 and Line17, while
			// GetLocalPrintForms reads Line5, Line8, Line13, Line14, Line15 and Line17.
			if ( Nzero(GetValue("UserSchedule7", "Line4")) || Nzero(GetValue("UserSchedule7", "Line8")) || Nzero(GetValue("UserSchedule7", "Line11")) 
				|| Nzero(GetValue("UserSchedule7", "Line15")) || Nzero(GetValue("UserSchedule7", "Line17")) )
			{
				frm.AddFormFromDS("Schedule7", STR_HEADER, STR_SCHEDS+"7");
				STR_HEADER = "";
			}
			// As in GetLocalPrintForms, Schedule 8 and RC381 exclude each other through
			// processor.IsUsingRC381. The non-Quebec test here also accepts Line3_2, Line3_6, and
			// Line5_1 when NETFILE L5549 is nonzero.
			if ( !processor.IsUsingRC381 )
			{
				if ( taxEngine.ProvSymbol.Equals("QC") )
				{
					if ( Nzero(GetValue("FS8Q", "L373")) || taxEngine.GetInt("FS8Q", "L371") != 0
						|| taxEngine.GetInt("FS8Q", "Line2_8") != 0 || taxEngine.GetInt("FS8Q", "Line3_8") != 0 || Nzero(GetValue("FS8Q", "Line4_23")) )
					{
						frm.AddFormFromDS("Schedule8", STR_HEADER, STR_SCHEDS+"8");
						STR_HEADER = "";
					}
				}
				else if ( Nzero(GetValue("FS8", "Line3_2")) || Nzero(GetValue("FS8", "Line3_6")) 
					|| Nzero(GetValue("FS8", "Line3_8")) || Nzero(GetValue("FS8", "Line5_24")) || Nzero(GetValue("FS8", "Line4_8"))
					|| Nzero(GetValue("FS8", "L373")) || Nzero(GetValue("FS8", "L399")) 
					|| (taxEngine.GetInt("NETFILE", "L5549") != 0 && Nzero(GetValue("FS8", "Line5_1")))
					|| taxEngine.GetInt("FS8", "L372") != 0 || taxEngine.GetInt("FS8", "L374") != 0 )
				{
					frm.AddFormFromDS("Schedule8", STR_HEADER, STR_SCHEDS+"8");
					STR_HEADER = "";
				}
			}
			if ( Nzero(GetValue("UserSchedule9", "Line9")) || Nzero(GetValue("UserSchedule9", "Line333")) || Nzero(GetValue("UserSchedule9", "Line334")) 
				|| Nzero(GetValue("UserSchedule9", "Line2")) || Nzero(GetValue("UserSchedule9", "Line1")) || Nzero(GetValue("UserSchedule9", "Line342")) )
			{
				frm.AddFormFromDS("Schedule9", STR_HEADER, STR_SCHEDS+"9");
				STR_HEADER = "";
			}
			// Schedule 10 is Quebec-only here too, but its test reads FS10 L1, L379 and L380
			// instead of the lines used in GetLocalPrintForms.
			if ( taxEngine.ProvSymbol.Equals("QC") )
			{
				if ( Nzero(GetValue("FS10", "L1")) || Nzero(GetValue("FS10", "L379")) || Nzero(GetValue("FS10", "L380")) )
				{
					frm.AddFormFromDS("Schedule10", STR_HEADER, STR_SCHEDS+"10");
					STR_HEADER = "";
				}
			}
			if ( Nzero(GetValue("UserSchedule11", "Line2")) || Nzero(GetValue("UserSchedule11", "Line3_1")) 
				|| Nzero(GetValue("UserSchedule11", "Line6_1")) )
			{
				frm.AddFormFromDS("Schedule11", STR_HEADER, STR_SCHEDS+"11");
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("FS13", "L5493")) || Nzero(GetValue("FS13", "L5478")) || Nzero(GetValue("FS13", "L5494")) )
			{
				frm.AddFormFromDS("Schedule13", STR_HEADER, STR_SCHEDS+"13");
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("UserTaxResult", "Line449")) )
			{
				frm.AddFormFromDS("Schedule14", STR_HEADER, STR_SCHEDS+"14");
				STR_HEADER = "";
			}
			// The header is set again whether or not any schedule was added, so the first
			// qualifying form below receives "Forms" or "Formulaires" as its group heading.
			if ( isFrench )
				STR_HEADER = "Formulaires";
			else
				STR_HEADER = "Forms";
			// The forms group passes the form name itself as the label, with no prefix.
			if ( Nzero( GetValue("T90", "L10000")) || Nzero(GetValue("T90", "L10019")) || Nzero(GetValue("T90", "L10026")) )
			{
				frm.AddFormFromDS( "T90", STR_HEADER, "T90");
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("T691", "L95")) || Nzero(GetValue("T691", "L4")) || Nzero(GetValue("T691", "L7")) || Nzero(GetValue("T691", "L11"))
				|| Nzero(GetValue("T691", "L16")) || Nzero(GetValue("T691", "L19")) || Nzero(GetValue("T691", "L21")) || Nzero(GetValue("T691", "L22"))
				|| Nzero(GetValue("T691", "L29")) || Nzero(GetValue("T691", "L30")) || Nzero(GetValue("T691", "L40")) || Nzero(GetValue("T691", "L107")) )
			{
				frm.AddFormFromDS("T691", STR_HEADER, "T691");
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("UserT778", "LineB9")) || Nzero(GetValue("UserT778", "LineC14")) || Nzero(GetValue("UserT778", "LineD25"))
				|| Nzero(GetValue("UserT778", "line6795")) || Nzero(GetValue("UserT778", "Line6796")) || Nzero(GetValue("UserT778", "Line6798"))
				|| Nzero(GetValue("UserT778", "Line6801")) )
			{
				frm.AddFormFromDS("T778", STR_HEADER, "T778");
				STR_HEADER = "";
			}
			if (Nzero(GetValue("T936", "Line6")) || Nzero(GetValue("T936", "Line11")) || Nzero(GetValue("T936", "Line12"))
				|| Nzero(GetValue("T936", "LA11")) || Nzero(GetValue("T936", "LA12")) )
			{
				frm.AddFormFromDS("T936", STR_HEADER, "T936");
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("T1170", "Line1")) || Nzero(GetValue("T1170", "Line2")) || Nzero(GetValue("T1170", "L6822"))
				|| Nzero(GetValue("T1170", "L6823")) || Nzero(GetValue("T1170", "L6824")) || Nzero(GetValue("T1170", "L6825")) )
			{
				frm.AddFormFromDS("T1170", STR_HEADER, "T1170");
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("T1206", "L6836")) || Nzero(GetValue("T1206", "L6834")) || Nzero(GetValue("T1206", "Line1")) 
				|| Nzero(GetValue("T1206", "L6837")) || Nzero(GetValue("T1206", "L6838")) )
			{
				frm.AddFormFromDS( "T1206", STR_HEADER, "T1206");
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("T1212", "Line5")) || Nzero(GetValue("T1212", "Line2")) || Nzero(GetValue("T1212", "Line4")) )
			{
				frm.AddFormFromDS( "T1212", STR_HEADER, "T1212");
				STR_HEADER = "";
			}
			if ( PrintT2017 )			
			{
				frm.AddFormFromDS( "T2017", STR_HEADER, "T2017");
				STR_HEADER = "";
			}
			// This T2209 test reads Line3 and Line10, while GetLocalPrintForms reads the numbered
			// L3_n and L10_n lines.
			if ( Nzero(GetValue("T2209", "Line3")) || Nzero(GetValue("T2209", "Line10")) )
			{
				frm.AddFormFromDS("T2209", STR_HEADER, "T2209"); 
				STR_HEADER = "";
			}
			if ( Nzero(GetValue("T2222", "Line21")) || Nzero(GetValue("T2222", "Line7"))|| Nzero(GetValue("T2222", "Line8")) || Nzero(GetValue("T2222", "Line12"))
				|| Nzero(GetValue("T2222", "Line13")) || Nzero(GetValue("T2222", "Line18")) || Nzero(GetValue("T2222", "Line19")) )
				{
					frm.AddFormFromDS("T2222", STR_HEADER, "T2222"); 
					STR_HEADER = "";
				}
			if ( Nzero(GetValue("T5004", "L6765")) )
			{
				frm.AddFormFromDS("T5004", STR_HEADER, "T5004");
				STR_HEADER = "";
			}

            if (Nzero(GetValue("RC267", "L5124_1")) || Nzero(GetValue("RC267", "L5124_2")) || Nzero(GetValue("RC267", "L5122")))
            {
                frm.AddFormFromDS("RC267", STR_HEADER, "RC267");
                STR_HEADER = "";
            }
            if (Nzero(GetValue("RC268", "L5125")) || Nzero(GetValue("RC268", "L5123_7")))
            {
                frm.AddFormFromDS("RC268", STR_HEADER, "RC268");
                STR_HEADER = "";
            }
            if (Nzero(GetValue("RC269", "L5118")) || Nzero(GetValue("RC269", "L5119")) || Nzero(GetValue("RC269", "L5120"))
                || Nzero(GetValue("RC269", "L5121")) || Nzero(GetValue("RC269", "L5122")) || Nzero(GetValue("RC269", "L5123")))
            {
                frm.AddFormFromDS("RC269", STR_HEADER, "RC269");
                STR_HEADER = "";
            }
			if ( Nzero(GetValue("RC359", "L6821")) )
			{
				frm.AddFormFromDS("RC359", STR_HEADER, "RC359");
				STR_HEADER = "";
			}
			// Only when the processor uses RC381; this matches the else side of the Schedule 8
			// choice above.
			if ( processor.IsUsingRC381 )
			{
				if (Nzero(GetValue("NETFILE", "L5549")) || Nzero(GetValue("NETFILE", "L5548")) || Nzero(GetValue("UserNetIncome", "Line222")) || Nzero(GetValue("UserTaxResult", "Line448")) )
				{
					frm.AddFormFromDS("RC381", STR_HEADER, "RC381");
					STR_HEADER = "";
				}
			}
			// RC383 is the last form checked, so when present it is the last added to frm.
			if ( Nzero(GetValue("RC383", "L5875")) || Nzero(GetValue("RC383", "L5881")) )
			{
				frm.AddFormFromDS( "RC383", STR_HEADER, "RC383");
				STR_HEADER = "";
			}
		}

		/// <summary>
		/// Shared by both print paths: true as soon as any of the listed T2017 lines passes Nzero,
		/// tested left to right.
		/// </summary>
		private bool PrintT2017
		{
			get
			{
				return Nzero(GetValue("T2017", "L6706")) || Nzero(GetValue("T2017", "L6680")) || Nzero(GetValue("T2017", "L6681"))
					|| Nzero(GetValue("T2017", "L6708")) || Nzero(GetValue("T2017", "L6684")) || Nzero(GetValue("T2017", "L6687"))
					|| Nzero(GetValue("T2017", "L6688")) || Nzero(GetValue("T2017", "L6709")) || Nzero(GetValue("T2017", "L6685"))
					|| Nzero(GetValue("T2017", "L6691")) || Nzero(GetValue("T2017", "L6692")) || Nzero(GetValue("T2017", "L6696"))
					|| Nzero(GetValue("T2017", "L6699")) || Nzero(GetValue("T2017", "L6703"));
			}
		}
		#region Private members
		/// <summary>
		/// Page file lists for the multi-page descriptors in fedForms. Static fields are set up in
		/// the order they appear, so these arrays must stay above qcForms and fedForms; moved below
		/// them, they would still be null when those tables are built.
		/// </summary>
		static string[] t657Form = new string[]{fedFrmPath+"T657p1.tfd", fedFrmPath+"T657p2.tfd", fedFrmPath+"T657p3.tfd",fedFrmPath+"T657p4.tfd",
											fedFrmPath+"T657p5.tfd",fedFrmPath+"T657p6.tfd",fedFrmPath+"T657p7.tfd",fedFrmPath+"T657p8.tfd",
											fedFrmPath+"T657p9.tfd",fedFrmPath+"T657p10.tfd",fedFrmPath+"T657p11.tfd",fedFrmPath+"T657p12.tfd",
											fedFrmPath+"T657p13.tfd",fedFrmPath+"T657p14.tfd",fedFrmPath+"T657p15.tfd",fedFrmPath+"T657p16.tfd",
											fedFrmPath+"T657p17.tfd",fedFrmPath+"T657p18.tfd",fedFrmPath+"T657p19.tfd"};

		static string[] fs5 = new string[]{fedFrmPath+"5000-s5-p1.tfd",fedFrmPath+"5000-s5-p2.tfd"};

		/// <summary>
		/// Eight page files for the return; the Quebec list below reuses the first six of the same
		/// files.
		/// </summary>
		static string[] t1gen = new string[]{fedFrmPath+"5000-r-p1.tfd",fedFrmPath+"5000-r-p2.tfd",fedFrmPath+"5000-r-p3.tfd",
										 fedFrmPath+"5000-r-p4.tfd",fedFrmPath+"5000-r-p5.tfd",fedFrmPath+"5000-r-p6.tfd",
										 fedFrmPath+"5000-r-p7.tfd",fedFrmPath+"5000-r-p8.tfd"};
		static string[] t1gen_qc = new string[]{fedFrmPath+"5000-r-p1.tfd",fedFrmPath+"5000-r-p2.tfd",fedFrmPath+"5000-r-p3.tfd",
										 fedFrmPath+"5000-r-p4.tfd",fedFrmPath+"5000-r-p5.tfd",fedFrmPath+"5000-r-p6.tfd"};

		static string[] t778Form = new string[]{fedFrmPath+"T778P1.tfd",fedFrmPath+"T778P2.tfd",fedFrmPath+"T778P3.tfd"};

		static string[] t2038Form = new string[]{fedFrmPath+"t2038_ind-p1.tfd",fedFrmPath+"t2038_ind-p2.tfd",fedFrmPath+"t2038_ind-p3.tfd",
											 fedFrmPath+"t2038_ind-p4.tfd",fedFrmPath+"t2038_ind-p5.tfd"};

		static string[] t691Form = new string[]{fedFrmPath+"T691P1.tfd",fedFrmPath+"T691P2.tfd",fedFrmPath+"T691P3.tfd",fedFrmPath+"T691P4.tfd",
										 fedFrmPath+"T691P5.tfd",fedFrmPath+"T691P6.tfd",fedFrmPath+"T691P7.tfd",fedFrmPath+"T691P8.tfd"};

		static string[] d1 = new string[]{fedFrmPath+"5000-d1-p1.tfd",fedFrmPath+"5000-d1-p2.tfd",fedFrmPath+"5000-d1-p3.tfd",fedFrmPath+"5000-d1-p4.tfd",
									  fedFrmPath+"5000-d1-p5.tfd",fedFrmPath+"5000-d1-p6.tfd",fedFrmPath+"5000-d1-p7.tfd"};
		static string[] gstc = new string[]{fedFrmPath+"RC4210P1.tfd", fedFrmPath+"RC4210P2.tfd",fedFrmPath+"RC4210P3.tfd"};

		static string[] t1135 = new string[]{fedFrmPath+"T1135p1.tfd",fedFrmPath+"T1135p2.tfd",fedFrmPath+"T1135p3.tfd",fedFrmPath+"T1135p4.tfd",
										 fedFrmPath+"T1135p5.tfd",fedFrmPath+"T1135p6.tfd"};
		static string[] t1206 = new string[]{fedFrmPath+"t1206p1.tfd",fedFrmPath+"t1206p2.tfd",fedFrmPath+"t1206p3.tfd",fedFrmPath+"t1206p4.tfd",fedFrmPath+"t1206p5.tfd"};
		static string[] rc269 = new string[]{fedFrmPath+"RC269P1.tfd",fedFrmPath+"RC269P2.tfd",fedFrmPath+"RC269P3.tfd",fedFrmPath+"RC269P4.tfd"};
		static string[] rental = new string[]{fedFrmPath+"T776P1.tfd",fedFrmPath+"T776P2.tfd",fedFrmPath+"T776P3.tfd",fedFrmPath+"T776P4.tfd"};
		static string[] t777 = new string[]{fedFrmPath+"T777P1.tfd",fedFrmPath+"T777P2.tfd",fedFrmPath+"T777P3.tfd",fedFrmPath+"T777P4.tfd"};
		static string[] tl2 = new string[]{fedFrmPath+"TL2p1.tfd",fedFrmPath+"TL2p2.tfd"};
		static string[] t1m = new string[]{fedFrmPath+"T1MP1.tfd",fedFrmPath+"T1MP2.tfd",fedFrmPath+"T1MP3.tfd"};
		static string[] gst = new string[]{fedFrmPath+"GST370P1.tfd",fedFrmPath+"GST370P2.tfd",fedFrmPath+"GST370P3.tfd",fedFrmPath+"GST370P4.tfd",fedFrmPath+"GST370P5.tfd",fedFrmPath+"GST370P6.tfd"};
		static string[] rc381 = new string[]{fedFrmPath+"RC381_p1.tfd",fedFrmPath+"RC381_p2.tfd",fedFrmPath+"RC381_p3.tfd",fedFrmPath+"RC381_p4.tfd",fedFrmPath+"RC381_p5.tfd",
										  fedFrmPath+"RC381_p6.tfd", fedFrmPath+"RC381_p7.tfd", fedFrmPath+"RC381_p8.tfd", fedFrmPath+"RC381_p9.tfd", fedFrmPath+"RC381_p10.tfd"};
		static string[] fs3 = new string[]{fedFrmPath+"5000-s3-p1.tfd",fedFrmPath+"5000-s3-p2.tfd",fedFrmPath+"5000-s3-p3.tfd"};
		static string[] t1032= new string[]{fedFrmPath+"T1032p1.tfd",fedFrmPath+"T1032p2.tfd",fedFrmPath+"T1032p3.tfd",fedFrmPath+"T1032p4.tfd"};
		static string[] t2091= new string[]{fedFrmPath+"T2091p1.tfd",fedFrmPath+"T2091p2.tfd",fedFrmPath+"T2091p3.tfd",fedFrmPath+"T2091p4.tfd"};

        static string[] t2222 = new string[] { fedFrmPath + "t2222p1.tfd", fedFrmPath + "t2222p2.tfd" };
		static string[] t1255= new string[]{fedFrmPath+"T1255p1.tfd",fedFrmPath+"T1255p2.tfd",fedFrmPath+"T1255p3.tfd",fedFrmPath+"T1255p4.tfd"};
		static string[] t1175= new string[]{fedFrmPath+"t1175p1.tfd",fedFrmPath+"t1175p2.tfd",fedFrmPath+"t1175p3.tfd"};

		static string[] fs6= new string[]{fedFrmPath+"5000-s6-p1.tfd",fedFrmPath+"5000-s6-p2.tfd",fedFrmPath+"5000-s6-p3.tfd",fedFrmPath+"5000-s6-p4.tfd"};
		static string[] fs7= new string[]{fedFrmPath+"5000-s7-p1.tfd",fedFrmPath+"5000-s7-p2.tfd",fedFrmPath+"5000-s7-p3.tfd",fedFrmPath+"5000-s7-p4.tfd"};

		static string[] fs8= new string[]{fedFrmPath+"5000-s8-p1.tfd",fedFrmPath+"5000-s8-p2.tfd",fedFrmPath+"5000-s8-p3.tfd",fedFrmPath+"5000-s8-p4.tfd",fedFrmPath+"5000-s8-p5.tfd",fedFrmPath+"5000-s8-p6.tfd"};
		/// <summary>
		/// Unlike most lists here, these paths are relative to a Quebec folder and do not start
		/// with fedFrmPath, the same form used by the FS10 and FS14 entries.
		/// </summary>
		static string[] fs8Q= new string[]{"Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-s8-p1.tfd","Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-s8-p2.tfd","Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-s8-p3.tfd","Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-s8-p4.tfd","Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-s8-p5.tfd"};

		/// <summary>
		/// Three page files, used by the SUM descriptor in fedForms.
		/// </summary>
		static string[] summary = new string[]{fedFrmPath+"summary_p1.tfd",fedFrmPath+"summary_p2.tfd",fedFrmPath+"summary_p3.tfd"};

		static string[] cpt20 = new string[]{fedFrmPath+"CPT20-p1.tfd",fedFrmPath+"CPT20-p2.tfd",fedFrmPath+"CPT20-p3.tfd"};
		static string[] t2017 = new string[]{fedFrmPath+"T2017p1.tfd",fedFrmPath+"T2017p2.tfd",fedFrmPath+"T2017p3.tfd"};
		static string[] t936 = new string[]{fedFrmPath+"T936P1.tfd",fedFrmPath+"T936P2.tfd",fedFrmPath+"T936P3.tfd"};
		/// <summary>
		/// Appends each page path to col in array order and adds nothing else.
		/// </summary>
		private void AddPrintForms(System.Collections.Specialized.StringCollection col, string[] pages)
		{
			foreach(string name in pages)
				col.Add(name);
		}
		#endregion
		/// <summary>
		/// Quebec variants swapped into the AllForms copy by name. Their own IDs, 0 to 3, are
		/// overwritten by AllForms with the ID of the entry being replaced, and because the array
		/// is static that change lasts for later reads.
		/// </summary>
		private static ZenleRexForm[] qcForms = new ZenleRexForm[]{
																		new ZenleRexForm(0, "t1gen", -1, t1gen_qc, "T1 General: Income Tax and Benefit Return", "T1 Générale: Déclaration de revenus et de prestations", false),
																		new ZenleRexForm(1, "FS2", "Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-s2.tfd", "Schedule2: Federal Amounts Transferred From Your Spouse or Common-law Partner", "Annexe2: Montants fédéraux transférés de votre époux ou conjoint de fait", true),
																		new ZenleRexForm(2, "FS11", "Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-s11-p1.tfd", "Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-s11-p2.tfd", "Schedule11: Federal Tuition and Education Amounts", "Annexe11: Frais de scolarité et montant relatif aux études fédéraux", true),
																		new ZenleRexForm(3, "FS8", -1, fs8Q, "Schedule8: CPP Contributions on Self-Employment and Other Earnings", "Annexe8: Cotisations au RPC pour le revenu d’un travail indépendant et pour d’autres revenus", true)
																	};
		/// <summary>
		/// Running counter for fedForms IDs: each entry takes the current value and moves it on by
		/// one, so IDs run 79, 80, 81 and on in table order. It must stay above fedForms, or it
		/// would still be 0 when the table is built.
		/// </summary>
		private static int _fedFrmId = 79; 
		/// <summary>
		/// Master table of federal forms. Inserting an entry moves the IDs of all later entries up
		/// by one; for example t1gen gets 79, SUM 80, SUM2 81, SUM3 82 and FS2 83, while the last
		/// entry, Netfile, has the fixed ID 300. The index passed to the business, farming and
		/// fishing entries matches the T2124P1 and T2042P1 processor indexes read in
		/// GetLocalPrintForms.
		/// </summary>
		private static ZenleRexForm[] fedForms = new ZenleRexForm[]{
																		 new ZenleRexForm(_fedFrmId++, "t1gen", -1, t1gen, "T1 General: Income Tax and Benefit Return", "T1 Générale: Déclaration de revenus et de prestations", false),
																		 new ZenleRexForm(_fedFrmId++, "SUM", -1, summary, "Summary: Summary", "Résumé: Résumé", false),
																		 new ZenleRexForm(_fedFrmId++, "SUM2", fedFrmPath + "summary-s.tfd", "SUM: Short summary", "SUM: Court résumé", true),
																		 new ZenleRexForm(_fedFrmId++, "SUM3", fedFrmPath + "summary-s2.tfd", "SUM-2: Short summary", "SUM-2: Court résumé", true),
																		 new ZenleRexForm(_fedFrmId++, "FS2", fedFrmPath + "5000-s2.tfd", "Schedule2: Federal Amounts Transferred From Your Spouse or Common-law Partner", "Annexe2: Montants fédéraux transférés de votre époux ou conjoint de fait", true),
																		 new ZenleRexForm(_fedFrmId++, "FS3", -1, fs3, "Schedule3: Capital Gains (or Losses)", "Annexe3: Gains (ou pertes) en capital", true),
																		 new ZenleRexS3AttachForm(_fedFrmId++),
																		 new ZenleRexS5Form(_fedFrmId++, "FS5", -1, "Schedule5: Amounts for Spouse or Common-Law Partner  and Dependants", "Annexe5: Montants pour époux ou conjoint de fait et   les personnes à charge"),
																		 new ZenleRexForm(_fedFrmId++, "FS6", -1, fs6, "Schedule6: Canada Workers Benefit", "Annexe6: Allocation canadienne pour les travailleurs", true),
																		 new ZenleRexForm(_fedFrmId++, "FS7", -1, fs7, "Schedule7: RRSP and PRPP Unused Contributions, Transfers, and HBP or LLP Activities", "Annexe7: REER et RPAC - Cotisations inutilisées, transferts et opérations dans le cadre du RAP ou du REEP", true),
																		 new ZenleRexForm(_fedFrmId++, "FS8", -1, fs8, "Schedule8: CPP Contributions on Self-Employment and Other Earnings", "Annexe8: Cotisations au RPC pour le revenu d’un travail indépendant et pour d’autres revenus", true),
																		 new ZenleRexForm(_fedFrmId++, "FS9", fedFrmPath + "5000-s9-p1.tfd", fedFrmPath + "5000-s9-p2.tfd", "Schedule9: Donations and Gifts", "Annexe9: Dons", true),
																		 new ZenleRexForm(_fedFrmId++, "FS10", "Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-S10-P1.tfd", "Quebec" + System.IO.Path.DirectorySeparatorChar + "5005-S10-P2.tfd", "Schedule10: Employment Insurance (EI) and Provincial Parental Insurance Plan (PPIP) Premiums", "Annexe10: Cotisations à l'assurance-emploi (AE) et au Régime provincial d'assurance parentale (RPAP)", true),
																		 new ZenleRexForm(_fedFrmId++, "FS11", fedFrmPath + "5000-s11-p1.tfd", fedFrmPath + "5000-s11-p2.tfd", "Schedule11: Federal Tuition and Education Amounts", "Annexe11: Frais de scolarité et montant relatif aux études fédéraux", true),
																		 new ZenleRexS12AttachForm(_fedFrmId++, true, true, true),
																		 new ZenleRexForm(_fedFrmId++, "FS13", fedFrmPath + "5000-s13-p1.tfd", fedFrmPath + "5000-s13-p2.tfd", "Schedule 13: Employment Insurance Premiums on Self-Employment and Other Eligible Earnings", "Annexe 13: Cotisations à l'assurance-emploi pour le revenu d'un travail indépendant et pour d'autres revenus admissibles", true),
																		 new ZenleRexForm(_fedFrmId++, "FS14", "Ontario" + System.IO.Path.DirectorySeparatorChar + "5006-s14-p1.tfd", "Ontario" + System.IO.Path.DirectorySeparatorChar + "5006-s14-p2.tfd", "Schedule 14: Climate Action Incentive", "Annexe 14: Incitatif à agir pour le climat", true),
																		 new ZenleRexForm(_fedFrmId++, "CPT20", -1, cpt20, "CPT20: Election To Pay Canada Pension Plan Contributions", "CPT20: Choix de verser des cotisations au Régime de pensions du Canada", true),
																		 new ZenleRexForm(_fedFrmId++, "FT1032", -1, t1032, "T1032: Joint election to split pension income", "T1032: Choix conjoint visant le fractionnement du revenu de pension", true),
																		 new ZenleRexForm(_fedFrmId++, "FT1135", -1, t1135, "T1135: Foreign Income Verification Statement", "T1135: Bilan de vérification du revenu étranger", true),
																		 new ZenleRexT1135AttachForm(_fedFrmId++, "1"),
																		 new ZenleRexT1135AttachForm(_fedFrmId++, "2"),
																		 new ZenleRexT1135AttachForm(_fedFrmId++, "3"),
																		 new ZenleRexT1135AttachForm(_fedFrmId++, "4"),
																		 new ZenleRexT1135AttachForm(_fedFrmId++, "5"),
																		 new ZenleRexT1135AttachForm(_fedFrmId++, "6"),
																		 new ZenleRexT1135AttachForm(_fedFrmId++, "7"),
																		 new ZenleRexForm(_fedFrmId++, "FT1170", fedFrmPath + "T1170p1.tfd", fedFrmPath + "T1170p2.tfd", "T1170: Capital gains on gifts of certain capital property", "T1170: Gains en capital résultant du don de certaines immobilisations", true),
																		 new ZenleRexForm(_fedFrmId++, "FT1172", fedFrmPath + "T1172.tfd", "T1172: Additional tax on accumulated income payments from RESPs", "T1172: Impôt supplémentaire sur les paiements de revenu accumulé de REEE", true),
																		 new ZenleRexForm(_fedFrmId++, "FT1206", -1, t1206, "T1206: Tax on split income", "T1206: Impôt sur le revenu fractionné", true),
																		 new ZenleRexForm(_fedFrmId++, "FT1212", fedFrmPath + "T1212.tfd", "T1212: Statement of deferred security options benefits", "T1212: État du report des avantages liés aux options d’achat de titres", true),
																		 new ZenleRexForm(_fedFrmId++, "T1223", fedFrmPath + "T1223P1.tfd", fedFrmPath + "T1223P2.tfd", "T1223: Clergy residence deduction", "T1223: Déduction pour la résidence d'un membre du clergé", true),
																	     new ZenleRexForm(_fedFrmId++, "FT1229", fedFrmPath + "T1229_p1.tfd", fedFrmPath + "T1229_p2.tfd", "T1229: Statement of exploration and development expenses and depletion allowance", "T1229: État de frais d’exploration et d’aménagement et de déductions pour épuisement", true),
																		 new ZenleRexForm(_fedFrmId++, "T1255(1)", 0, t1255, "T1255(1): Designation of a property as a principal residence by the legal representative of a deceased individual.", "T1255(1): Désignation d'un bien comme résidence principale par le représentant légal d'un particulier décédé ", true),
																		 new ZenleRexForm(_fedFrmId++, "T1255(2)", 1, t1255, "T1255(2): Designation of a property as a principal residence by the legal representative of a deceased individual.", "T1255(2): Désignation d'un bien comme résidence principale par le représentant légal d'un particulier décédé ", true),
																		 new ZenleRexForm(_fedFrmId++, "T1255(3)", 2, t1255, "T1255(3): Designation of a property as a principal residence by the legal representative of a deceased individual.", "T1255(3): Désignation d'un bien comme résidence principale par le représentant légal d'un particulier décédé ", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2200S", fedFrmPath + "T2200S.tfd", "T2200S: Declaration of Conditions of Employment for Working at Home Due to COVID-19", "T2200S: Déclaration des conditions d'emploi liées au travail à domicile en raison de la COVID-19", true),
																	     new ZenleRexForm(_fedFrmId++, "FT2200", fedFrmPath + "T2200.tfd", "T2200: Declaration of Conditions of Employment", "T2200: Déclaration des conditions de travail", true),
																	     new ZenleRexForm(_fedFrmId++, "FT2204", fedFrmPath + "T2204.tfd", "T2204: Employee Overpayment of Employment Insurance Premiums", "T2204: Paiement en trop de cotisations d'employé à l'assurance-emploi", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2209", fedFrmPath + "T2209.tfd", "T2209(1): Federal foreign tax credits", "T2209(1): Crédits fédéraux pour impôt étranger", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2209_2", fedFrmPath + "T2209_2.tfd", "T2209(2): Federal foreign tax credits (country two)", "T2209(2): Crédits fédéraux pour impôt étranger(deuxième pays)", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2209_3", fedFrmPath + "T2209_3.tfd", "T2209(3): Federal foreign tax credits (country three)", "T2209(3): Crédits fédéraux pour impôt étranger (troisième pays)", true),
																		 new ZenleRexForm(_fedFrmId++, "T2209Att", fedFrmPath + "T2209_att.tfd", "T2209-Att: Non-business foreign income and tax paid worksheet", "T2209-Att: Feuille de calcul des revenus étrangers et des impôts payés", true),
																	     new ZenleRexForm(_fedFrmId++, "FT2017", -1, t2017, "T2017: Summary of reserves on dispositions of capital property", "T2017: Sommaire des provisions concernant des dispositions d'immobilisations par un particulier.", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2036", fedFrmPath + "T2036.tfd", "T2036(1): Provincial or territorial foreign tax credit", "T2036(1): Crédit provincial ou territorial pour impôt étranger", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2036_2", fedFrmPath + "T2036_2.tfd", "T2036(2): Provincial or territorial foreign tax credit(country two)", "T2036(2): Crédit provincial ou territorial pour impôt étranger (deuxième pays)", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2036_3", fedFrmPath + "T2036_3.tfd", "T2036(3): Provincial or territorial foreign tax credit(country two)", "T2036(3): Crédit provincial ou territorial pour impôt étranger (deuxième pays)", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2038", -1, t2038Form, "T2038(IND): Investment tax credit (individuals)", "T2038(IND): Crédit d'impôt à l'investissement (particuliers)", true),
																		 new ZenleRexForm(_fedFrmId++, "T2091(1)", 0, t2091, "T2091(IND)(1): Designation of a property as a principal residence by an an individual.", "T2091(IND)(1): Désignation d'un bien comme résidence principale ", true),
																		 new ZenleRexForm(_fedFrmId++, "T2091(2)", 1, t2091, "T2091(IND)(2): Designation of a property as a principal residence by an an individual.", "T2091(IND)(2): Désignation d'un bien comme résidence principale ", true),
																		 new ZenleRexForm(_fedFrmId++, "T2091(3)", 2, t2091, "T2091(IND)(3): Designation of a property as a principal residence by an an individual.", "T2091(IND)(3): Désignation d'un bien comme résidence principale ", true),
																		 new ZenleRexForm(_fedFrmId++, "FT2222", -1, t2222, "T2222: Northern residents deductions", "T2222: Déductions pour les habitants de régions éloignées ", true),
																		 new ZenleRexForm(_fedFrmId++, "FT5004", fedFrmPath + "T5004.tfd", "T5004: Claim for tax shelter loss or deduction", "T5004: Demande des pertes et des déductions rattachées à un abri fiscal", true),
																		 new ZenleRexForm(_fedFrmId++, "FT657", -1, t657Form, "T657:Calculation of capital gains deduction", "T657:Calcul de la déduction pour gains en capital", true),
																		 new ZenleRexForm(_fedFrmId++, "FT691", -1, t691Form, "T691: Alternative minimum tax", "T691: Impôt minimum de remplacement", true),
																		 new ZenleRexForm(_fedFrmId++, "FT778", -1, t778Form, "T778: Child care expenses deduction", "T778: Déduction pour frais de garde d'enfants", true),
																		 new ZenleRexForm(_fedFrmId++, "FT90", fedFrmPath + "T90.tfd", "T90: Income Exempt under the Indian Act", "T90: Revenu exonéré selon la Loi sur les Indiens", true),
																	     new ZenleRexForm(_fedFrmId++, "FT929", fedFrmPath + "T929.tfd", "T929: Disability supports deduction", "T929: Déduction de soutien aux personnes handicapées", true),
																		 new ZenleRexForm(_fedFrmId++, "FT936", -1, t936, "T936: Calculation of cumulative net investment loss (CNIL)", "T936: Calcul de la perte nette cumulative sur placements (PNCP)", true),
																		 new ZenleRexForm(_fedFrmId++, "GST370", -1, gst, "GST370: Employee and partner gst/hst rebate application", "GST370: Demande de remboursement de la tps/tvh à l'intention des salariés et des associés", true ),
																		 new ZenleRexForm(_fedFrmId++, "FT1M(1)", 0, t1m, "T1M(1):MOVING EXPENSES DEDUCTION", "T1M(1):DÉDUCTION POUR FRAIS DE DÉMÉNAGEMENT", true),
																		 new ZenleRexForm(_fedFrmId++, "FT1M(2)", 1, t1m, "T1M(2):MOVING EXPENSES DEDUCTION", "T1M(2):DÉDUCTION POUR FRAIS DE DÉMÉNAGEMENT", true),
																		 new ZenleRexForm(_fedFrmId++, "FT1M(3)", 2, t1m, "T1M(3):MOVING EXPENSES DEDUCTION", "T1M(3):DÉDUCTION POUR FRAIS DE DÉMÉNAGEMENT", true),
																		 new ZenleRexForm(_fedFrmId++, "FT1A", fedFrmPath + "T1AP1.tfd", fedFrmPath + "T1AP2.tfd", "T1A: Request for loss carryback", "T1A: Demande de report rétrospectif d'une perte", true),
																		 new ZenleRexForm(_fedFrmId++, "BusLoss", fedFrmPath + "L217Loss.tfd", "Loss: Allowable business investment loss", "Perte: Perte déductible au titre d'un placement d'entreprise", true),
																		 new ZenleRexForm(_fedFrmId++, "D1", -1, d1, "Worksheet: Worksheet for the return ", "5100-D1: Feuille de travail pour la déclaration", true),
																		 new ZenleRexForm(_fedFrmId++, "RRSPlimit", fedFrmPath + "RRSPlimit.tfd", "RRSP room: Next year's RRSP deduction limit calculation", "REER: Calcul du maximum déductible au titre des REER", true),
																		 new ZenleRexForm(_fedFrmId++, "FTL2(1)", 0, tl2, "TL2(1): Claim for meals and lodging expenses", "TL2(1): Déduction de frais de repas et d’hébergement", true),
																		 new ZenleRexForm(_fedFrmId++, "FTL2(2)", 1, tl2, "TL2(2): Claim for meals and lodging expenses", "TL2(2): Déduction de frais de repas et d’hébergement", true),
																		 new ZenleRexForm(_fedFrmId++, "FTL2(3)", 2, tl2, "TL2(3): Claim for meals and lodging expenses", "TL2(3): Déduction de frais de repas et d’hébergement", true),
																		 new ZenleRexForm(_fedFrmId++, "T1ADJ", fedFrmPath+"T1ADJp1.tfd", fedFrmPath+"T1ADJp2.tfd", "T1-ADJ:T1 Adjustment Request", "T1-ADJ:Demande de Redressement d'une T1", true),
																		 new ZenleRexForm(_fedFrmId++, "FT183", fedFrmPath+"T183P1.tfd", fedFrmPath+"T183P2.tfd", "T183:Information return for electronic filing of an individual's income tax and benefit return", "T183:Déclaration de renseignements pour la transmission électronique d'une déclaration de revenus et de prestations d'un particulier", false),
																		 new ZenleRexForm(_fedFrmId++, "FT185", fedFrmPath + "T185.tfd", "T185: Electronic Filing of a Pre-authorized Debit Agreement", "T185: Transmission electronique d'un accord de debit preautorise", true),
																		 new ZenleRexForm(_fedFrmId++, "RC71", fedFrmPath+"RC71P1.tfd", fedFrmPath+"RC71P2.tfd","RC71:Statement of discounting transaction", "RC71:Déclaration relative à l'opération d'escompte", true ),
																		 new ZenleRexForm(_fedFrmId++, "RC72", fedFrmPath+"RC72.tfd", "RC72: Notice of the Actual Amount of the Refund of Tax ", "RC72: Avis du montant du remboursement d'impôt réel  ", true ),
                                                                         new ZenleRexForm(_fedFrmId++, "RC267", fedFrmPath + "RC267.tfd", "RC267: Contributions to a United States Employer-Sponsored Retirement Plan", "RC267: Cotisations à un régime de retraite des États-Unis offert par un employeur", true ),
																		 new ZenleRexForm(_fedFrmId++, "RC268", fedFrmPath+"RC268-p1.tfd", fedFrmPath+"RC268-p2.tfd", "RC268: Contributions to a United States Retirement Plan by a Commuter from Canada", "RC268: Cotisations à un régime de retraite des États-Unis par un frontalier du Canada", true ),
                                                                         new ZenleRexForm(_fedFrmId++, "RC269", -1, rc269, "RC269: Contributions to a Foreign Employer-Sponsored Pension Plan or to a Social Security Arrangement (other than a United States Arrangement)", "RC269: Cotisations à un régime de pension étranger offert par un employeur ou à un arrangement de sécurité sociale (autre qu'un arrangement des États- Unis)", true ),
																		 new ZenleRexForm(_fedFrmId++, "RC359", fedFrmPath+"RC359.tfd", "RC359: Tax on Excess Employees Profit-SharingPlan Amounts", "RC359: Impôt sur les excédents aux régimes de participation des employés aux bénéfices", true),
																		 new ZenleRexForm(_fedFrmId++, "RC381", -1, rc381, "RC381: Inter-provincial calculation for CPP and QPP contributions and overpayments for 2013", "RC381: Calcul interprovincial pour les cotisations et les paiements en trop au RPC et au RRQ pour 2013", true ),
																		 new ZenleRexForm(_fedFrmId++, "RC383", fedFrmPath+"RC383.tfd", "RC383: Tax-exempt Earned Income Information for a Pooled Registered Pension Plan", "RC383: Renseignements sur le revenu exonéré d'impôt gagné pour un régime de pension agréé collectif", true ),
																		 new ZenleRexForm(_fedFrmId++, "CCB", fedFrmPath+"CCB-p1.tfd", fedFrmPath+"CCB-p2.tfd", "CCB: Canada child benefit (CCB)", "ACE: Allocation canadienne pour enfants (ACE)", true ),
																		 new ZenleRexForm(_fedFrmId++, "GSTC", -1, gstc, "GST/HST: Goods and Services Tax/Harmonized Sales Credit", "TPS/TVH: crédit pour la taxe sur les produits et services/taxe de vente harmonisée", true ),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124(1)", 0, "T2125(1):Business activities", "T2125(1):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124(2)", 1, "T2125(2):Business activities", "T2125(2):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124(3)", 2, "T2125(3):Business activities", "T2125(3):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124(4)", 3, "T2125(4):Business activities", "T2125(4):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124(5)", 4, "T2125(5):Business activities", "T2125(5):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124(6)", 5, "T2125(6):Business activities", "T2125(6):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124C(1)", 6, "Commission(1): Self-Employed Commission Business activities", "Commission(1): Activités de Commissions d'un travail indépendant"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124C(2)", 7, "Commission(2): Self-Employed Commission Business activities", "Commission(2): Activités de Commissions d'un travail indépendant"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124C(3)", 8, "Commission(3): Self-Employed Commission Business activities", "Commission(3): Activités de Commissions d'un travail indépendant"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124C(4)", 9, "Commission(4): Self-Employed Commission Business activities", "Commission(4): Activités de Commissions d'un travail indépendant"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124C(5)", 10, "Commission(5): Self-Employed Commission Business activities", "Commission(5): Activités de Commissions d'un travail indépendant"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2124C(6)", 11, "Commission(6): Self-Employed Commission Business activities", "Commission(6): Activités de Commissions d'un travail indépendant"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2032(1)", 12, "T2125(1): Statement of professional activities", "T2125(1): État des résultats des activités d’une profession libérale"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2032(2)", 13, "T2125(2): Statement of professional activities", "T2125(2): État des résultats des activités d’une profession libérale"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2032(3)", 14, "T2125(3): Statement of professional activities", "T2125(3): État des résultats des activités d’une profession libérale"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2032(4)", 15, "T2125(4): Statement of professional activities", "T2125(4): État des résultats des activités d’une profession libérale"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2032(5)", 16, "T2125(5): Statement of professional activities", "T2125(5): État des résultats des activités d’une profession libérale"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2032(6)", 17, "T2125(6): Statement of professional activities", "T2125(6): État des résultats des activités d’une profession libérale"),
																		 new ZenleRexForm(_fedFrmId++, "FT776(1)", 0, rental, "T776(1):Real Estate Rentals", "T776(1):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(2)", 1, rental, "T776(2):Real Estate Rentals", "T776(2):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(3)", 2, rental, "T776(3):Real Estate Rentals", "T776(3):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(4)", 3, rental, "T776(4):Real Estate Rentals", "T776(4):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(5)", 4, rental, "T776(5):Real Estate Rentals", "T776(5):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(6)", 5, rental, "T776(6):Real Estate Rentals", "T776(6):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(7)", 6, rental, "T776(7):Real Estate Rentals", "T776(7):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(8)", 7, rental, "T776(8):Real Estate Rentals", "T776(8):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(9)", 8, rental, "T776(9):Real Estate Rentals", "T776(9):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(10)", 9, rental, "T776(10):Real Estate Rentals", "T776(10):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(11)", 10, rental, "T776(11):Real Estate Rentals", "T776(11):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT776(12)", 11, rental, "T776(12):Real Estate Rentals", "T776(12):Loyers De Biens Immeubles", true),
																		 new ZenleRexForm(_fedFrmId++, "FT777S", fedFrmPath + "T777_S_p1.tfd", fedFrmPath + "T777_S_p2.tfd", "T777S: Statement of Employment Expenses for Working at Home Due to COVID-19", "T777S: État des dépenses d'emploi liées au travail à domicile en raison de la COVID-19", true),
																		 new ZenleRexForm(_fedFrmId++, "FT777(1)", 0, t777, "T777(1):Statement of employment expenses", "T777(1):État des dépenses d’emploi", true),
																		 new ZenleRexForm(_fedFrmId++, "FT777(2)", 1, t777, "T777(2):Statement of employment expenses", "T777(2):État des dépenses d’emploi", true),
																		 new ZenleRexForm(_fedFrmId++, "FT777(3)", 2, t777, "T777(3):Statement of employment expenses", "T777(3):État des dépenses d’emploi", true),
																		 new ZenleRexCAISForm(_fedFrmId++),
																		 new ZenleRexForm(_fedFrmId++, "FT1175", -1, t1175, "T1175:FARMING – Calculation of Capital Cost Allowance (CCA) and Business-use-of-home Expenses", "T1175:AGRICULTURE – Calcul de la déduction pour amortissement (DPA) et des frais d'utilisation de la résidence aux fins de l'entreprise", true),
																		 new ZenleRexFarmingForm(_fedFrmId++, "FT2042(1)", 0, "T2042(1):Farming activities", "T2042(1):Entreprise agricole"),
																		 new ZenleRexFarmingForm(_fedFrmId++, "FT2042(2)", 1, "T2042(2):Farming activities", "T2042(2):Entreprise agricole"),
																		 new ZenleRexFarmingForm(_fedFrmId++, "FT2042(3)", 2, "T2042(3):Farming activities", "T2042(3):Entreprise agricole"),
																		 new ZenleRexFarmingForm(_fedFrmId++, "FT2042(4)", 3, "T2042(4):Farming activities", "T2042(4):Entreprise agricole"),
																		 new ZenleRexFarmingForm(_fedFrmId++, "FT2042(5)", 4, "T2042(5):Farming activities", "T2042(5):Entreprise agricole"),
																		 new ZenleRexFarmingForm(_fedFrmId++, "FT2042(6)", 5, "T2042(6):Farming activities", "T2042(6):Entreprise agricole"),
																		 new ZenleRexFishingForm(_fedFrmId++, "FT2121(1)", 18, "T2121(1): Statement of fishing activities", "T2121(1): État des résultats des activités d’une entreprise de pêche"),
																		 new ZenleRexFishingForm(_fedFrmId++, "FT2121(2)", 19, "T2121(2): Statement of fishing activities", "T2121(2): État des résultats des activités d’une entreprise de pêche"),
																		 new ZenleRexFishingForm(_fedFrmId++, "FT2121(3)", 20, "T2121(3): Statement of fishing activities", "T2121(3): État des résultats des activités d’une entreprise de pêche"),
																		 new ZenleRexFishingForm(_fedFrmId++, "FT2121(4)", 21, "T2121(4): Statement of fishing activities", "T2121(4): État des résultats des activités d’une entreprise de pêche"),
																		 new ZenleRexFishingForm(_fedFrmId++, "FT2121(5)", 22, "T2121(5): Statement of fishing activities", "T2121(5): État des résultats des activités d’une entreprise de pêche"),
																		 new ZenleRexFishingForm(_fedFrmId++, "FT2121(6)", 23, "T2121(6): Statement of fishing activities", "T2121(6): État des résultats des activités d’une entreprise de pêche"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2125(1)", 24, "T2125(7):Business activities", "T2125(7):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2125(2)", 25, "T2125(8):Business activities", "T2125(8):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2125(3)", 26, "T2125(9):Business activities", "T2125(9):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2125(4)", 27, "T2125(10):Business activities", "T2125(10):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2125(5)", 28, "T2125(11):Business activities", "T2125(11):Activités d’une entreprise"),
																		 new ZenleRexBusinessForm(_fedFrmId++, "FT2125(6)", 29, "T2125(12):Business activities", "T2125(12):Activités d’une entreprise"),
																		 new ZenleRexForm(300, "Netfile", fedFrmPath + "Netfile.tfd", "NetFile: Additional Information", "IMPÔTNET: Informations additionnelles", false)
																	 };
	}
}
