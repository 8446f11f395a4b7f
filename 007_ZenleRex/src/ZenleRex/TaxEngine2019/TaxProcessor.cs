/*
 * Routes a change in one cell of a tax table to the recalculation steps that depend on it, and
 * holds the rate and threshold values those steps read. ProcessTable2 first lets T5013 handling or
 * a per-form processor turn the table name into a dispatch name. A switch on that name then runs a
 * chain of Process* calls, most often ending in a broader pass such as ProcessIncome,
 * ProcessNetIncome or ProcessFederalTax. While it runs, engine notifications are off and the
 * table, column and row being processed are recorded; the finally block runs any deferred net
 * federal or provincial pass, clears that state and restores notifications. EndLoadingCallBack and
 * the table-refresh handler enter the same recalculation after loading or a whole-table refresh.
 */
using System;
using System.Collections.Specialized;

namespace ZenleRex.TaxEngine2019
{
    public abstract partial class TaxProcessor : T5013ProcessorBase
    {

        #region table Mapping
       

        /// <summary>
        /// Recalculates everything that depends on column colName of row row in table tabName. The
        /// dispatch name, not the table name, picks the branch, so one table can feed several
        /// chains and unknown names fall through to provincial handling.
        /// </summary>
        private void ProcessTable2(string tabName, string colName, int row)
        {
            // Keeps the caller's notification setting so the finally block restores it rather than
            // forcing it on. This matters when this method runs inside another pass that has
            // already turned notifications off.
            bool DisableNotification = engMgr.DisableNotification;


            
            try
            {

                // Both deferral flags are read in the finally block, so they start false for each
                // change. This keeps a value left over from an earlier call from triggering an
                // extra pass.
                _ProvTaxHandlingNeeded = false;
                _ProcessNetFederalTaxNeedHandling = false;
                // Suppresses change notifications while the chain below writes many dependent
                // values.
                engMgr.DisableNotification = true;
                string procName = tabName;
                #region bathroom2128

                // Exposes the cell being processed to the called steps; the finally block resets
                // these to empty strings and row -1.
                ProcessingTableName = tabName;
                ProcessingColName = colName;
                ProcessingRowId = row;

                // T5013 changes go through ProcessT5013, whose return value becomes the dispatch
                // name; HandleT5013Change runs regardless of that value.
                if (procName.Equals("T5013"))
                {
                    procName = ProcessT5013(colName, row);
                    HandleT5013Change();
                }
                else
                {
                    // When no processor is registered for this table and row, procName keeps the
                    // table name. For example, a change to "FS10" with no processor dispatches
                    // straight to case "FS10".
                    TaxFormProcessor processor = engMgr.GetProcessor(procName, row);
                    if (processor != null)
                    {
                        procName = processor.ProcessForm(tabName, colName);
                    }
                }

                // An empty dispatch name means nothing further needs recalculating. Because the
                // return is inside the try, the finally block still runs, so deferred passes and
                // the state reset happen anyway.
                if (procName.Length == 0)
                {
                    engMgr.DisableNotification = DisableNotification;

                    return;
                }
                switch (procName)
                {

                    // Any exception from processUserInfo is discarded, so a failure there does not
                    // reach the caller and the switch ends normally.
                    case "UserInfo":
                        try
                        {
                            processUserInfo(colName);
                        }
                        catch (Exception)
                        {
                        }
                        break;

                    // Schedule 7 is processed before net income, so ProcessNetIncome runs after
                    // the schedule values are updated.
                    case "UserNetIncome":
                        ProcessSchedule7();
                        ProcessNetIncome(false);
                        break;

                  
                    case "UserT778":
                    case "Alimony":
                        ProcessNetIncome(false);
                        break;

                    case "UserFedWorkSheet":
                        ProcessWorkSheet();
                        ProcessNetIncome(false);
                        break;

                    case "UserTaxableIncome":
                        ProcessTaxableIncome();
                        break;
                    case "UserTaxResult":
                    case "L476Items":
                    case "PS14":
                        ProcessTaxResult();
                        break;
                    case "UserFederalTax":
                    case "FS13":
                    case "FS12":
                    case "FS12Att":
                    case "UserNetFederalTax":
                        ProcessFederalTax();
                        break;

                    case "UserSchedule2":
                        ProcessSchedule2();
                        ProcessFederalTax();
                        break;
                    // Schedule 4 and T936 are both updated before ProcessIncome reruns the overall
                    // income chain.
                    case "UserSchedule4":
                    case "L221_2Items":
                        ProcessSchedule4();
                        ProcessT936();
                        ProcessIncome();
                        break;

                    case "FS5":
                    case "FS5List":
                        ProcessSchedule5();
                        ProcessIncome();
                        break;

                    case "BusLoss":
                        ProcessBusinessLoss();
                        ProcessIncome();
                        break;

                    case "FS8":
                        ProcessSchedule8();
                        ProcessIncome();
                        break;

                    case "T929":
                    case "L232Items":
                        ProcessNetIncome(false);
                        break;

                    case "T1M":
                        ProcessMovingExpenses();
                        break;
                    case "UserSchedule9":
                    case "S9Items":
                        ProcessSchedule9();
                        ProcessFederalTax();
                        break;

                    case "UserSchedule11":
                        ProcessIncome();
                        break;

                    case "T1172":
                        ProcessT1172();

                        ProcessFederalTax();
                        break;

                    case "T1170":
                        ProcessT1170();
                        ProcessIncome();
                        break;

                    case "T1206":
                        ProcessT1206();
                        ProcessNetIncome(false);
                        break;
                    case "T2017":
                        ProcessT2017();
                        ProcessIncome();
                        break;

                    case "T936":
                        ProcessT936();
                        ProcessIncome();
                        break;
                    case "T2209":
                        ProcessT2209();
                        ProcessIncome();
                        break;

                    case "TL2":
                    case "TL2_1":
                        ProcessTL2();
                        ProcessNetIncome(false);
                        break;

                    case "T5004":
                        ProcessT5004();
                        break;
                    case "T691":
                    case "T2038":
                        ProcessNetFederalTax();
                        break;

                    // On linked returns the spouse's engine stops processing T1032 while this
                    // return's T1032 is prepared and processed. It resumes only after both steps
                    // finish, so the spouse side does not react to intermediate values.
                    case "T1032":
                        if (engMgr.IsLinkedReturns)
                        {
                            engMgr.SpouseEngineMgr.SuspendProcessing("T1032");
                        }

                        PreProcessT1032();
                        ProcessT1032();

                        if (engMgr.IsLinkedReturns)
                        {
                            engMgr.SpouseEngineMgr.ResumeProcessing("T1032");
                        }


                        // The skip flag is raised only for the duration of ProcessIncome, letting
                        // that chain tell it was entered from this T1032 branch. It is lowered
                        // immediately after.
                        _skipT1032Processing = true;
                        ProcessIncome();
                        _skipT1032Processing = false;
                        break;

                    case "UserSchedule7":
                    case "RRSP1Items":
                    case "RRSP2Items":
                    case "RC62":
                    case "T1212":
						case "RC359":
                    case "MedItems":
                    case "UserIncome":
                    case "UserT4AOAS":
                    case "UserT1Line104":
                    case "UserT1Line130":
                    case "L130Items":
                    case "NETFILE":
                        ProcessIncome();
                        break;

                    // RL1 is always initialised for a T4 change, but fishing income is recomputed
                    // only when column Line78 changed.
                    case "T4":
                        InitRL1();
                        if (colName.Equals("Line78"))
                        {
                            ProcessFishingIncome();
                        }
                        ProcessIncome();
                        break;

                    case "UserT5007":
                        HandleT5007Change();
                        // Navigation to form MBL6130 happens only when Line11 itself changed, the
                        // province symbol is MB, and the stored Line11 value is nonzero. Otherwise
                        // only the income chain runs.
                        if (colName.Equals("Line11") &&
                            ProvSymbol.Equals("MB") &&
                            Nzero(GetMultiValue(engMgr.DataCache.UserT5007, "Line11")))
                        {
                            engMgr.GotoForm(null, "MBL6130");
                        }
                        ProcessIncome();
                        break;

                    // T5008 and T2091 changes update the S3 step before income, so ProcessIncome
                    // runs after ProcessS3.
                    case "T5008":
                        HandleT5008Change();
                        ProcessS3();
                        ProcessIncome();
                        break;

                    case "T2091":
                        ProcessT2091();
                        ProcessS3();
                        ProcessIncome();
                        break;
                    case "UserT4AP":
                    case "UserT4RSP":
                    case "UserT4RIF":
                        HandleRL2Update();
                        ProcessIncome();
                        break;

                    case "UserT4E":
                        HandleT4EChange();
                        ProcessIncome();
                        break;

                    case "UserT4PS":
                        HandleT4PSChange();
                        ProcessIncome();
                        break;
                

                    // The T4A-specific column handling runs before HandleT4AChange, then the full
                    // income chain.
                    case "UserT4A":
                    case "T4ARCA":
                        ProcessUserT4A(colName);
                        
                        HandleT4AChange();
                        ProcessIncome();
                        break;

                    // Income is processed twice. The pass with false runs before ProcessT936, and
                    // the second, full ProcessIncome runs after T936 has been recomputed. The T5
                    // branch below follows the same order.
                    case "UserT3":
                        HandleT3Change();
                        ProcessS3();
                        ProcessIncome(false);
                        ProcessT936();
                        ProcessIncome();
                        break;

                    case "T5":
                        HandleT5Change();
                        ProcessIncome(false);
                        ProcessT936();
                        ProcessIncome();
                        break;
                    #endregion

                    case "FS10":
                        ProcessSchedule10();
                        ProcessFederalTax();
                        break;


                    case "FS6":
                        ProcessTaxResult();
                        break;

                    case "RC71":
                        ProcessRC71();
                        break;

                    case "RC267":
                    case "RC268":
                    case "RC269":
                        ProcessNetIncome(false);
                        break;

                    case "T1ADJ":
                    case "T1ADJ_C":
                        ProcessT1ADJ();
                        break;

                    case "T1223":
                        ProcessT1223();
                        ProcessIncome();
                        break;
                    
                    // Any name not listed above is offered to HandleProvincialTax. Federal tax is
                    // recomputed only when that call returns true.
                    default:
                        if (HandleProvincialTax(procName, colName, row))
                        {
                            ProcessFederalTax();
                        }
						break;
                }
            }
            finally
            {
                // Deferred passes run here so they execute once per change, even when the switch
                // returned early or threw. Net federal tax runs before provincial tax.
                if (_ProcessNetFederalTaxNeedHandling)
                {
                    ProcessNetFederalTax();
                }
                if (_ProvTaxHandlingNeeded)
                {
                    ProcessProvincialTax();
                }
                // Clearing the flags and the cell identity leaves no trace of this change for the
                // next call.
                _ProcessNetFederalTaxNeedHandling = false;
                _ProvTaxHandlingNeeded = false;
                this.ProcessingTableName = "";
                this.ProcessingColName = "";
                this.ProcessingRowId = -1;              
                engMgr.DisableNotification = DisableNotification;
            }
        }
        #endregion

        #region Interface

        /// <summary>
        /// Hook for derived classes. EndLoadingCallBack calls it with notifications off,
        /// immediately before the income chain.
        /// </summary>
        protected virtual void OnEndLoading() { }
        
        /// <summary>
        /// Handles the end-of-load signal. It ignores it when this processor is inactive, when the
        /// sender is not a TaxEngineManager, or when the sender's SIN differs from this engine's.
        /// In that last case a load completed for another manager does not trigger recalculation
        /// here.
        /// </summary>
        public void EndLoadingCallBack(object sender)
        {
            TaxEngineManager mgr = sender as TaxEngineManager;
            if (!isActive || mgr == null || mgr.SIN != engMgr.SIN)
                return;

            engMgr.DisableNotification = true;

            try
            {
                OnEndLoading();
                ProcessIncome();

            }
            finally
            {
                // Notifications are set to false here rather than to a saved previous value, so
                // they are enabled after any completed load.
                engMgr.DisableNotification = false;
            }
        }

        /// <summary>
        /// A refresh of a whole table is treated as a change to column "ALL" at row 0, and only
        /// while this processor is active.
        /// </summary>
        private void engMgr_ProcessTableRefresh(object sender, string tableName)
        {
            if (!isActive)
                return;

            ProcessTable(tableName, "ALL", 0);
        }
#endregion

        #region statictaxvariables

        #region Line 305 and 306 oas
        /// <summary>
        /// Public, mutable statics shared by every TaxProcessor instance; changing one affects all
        /// returns in the process.
        /// </summary>
        public static bool OptimizerIsOn = false;
        public static double OAS_CLAWBACK_MIN = 77580.0;
        public static double OAS_CLAWBACK_MAX = 126058.0;
        public static double OAS_MAX_BENEFIT_BOTH = 7502.16;
        public static double OAS_MAX_BENEFIT_ONE = 7502.16;

        #endregion

        /// <summary>
        /// These amounts are static and not readonly, so every instance reads the same values and
        /// any assignment changes them for all instances.
        /// </summary>
        private static double s1L300BaseAmnt = 12069;
        private static double _s1SpouseBaseAmnt = 12069;
        private static double s1Line314Max = 2000;
        private static double medicalExpMax = 2352;
        private static double familyCA = 2230;
        private static double line363Max = 1222;
        private static double line367MaxB = 2230;
        private static double line369Max = 5000;
        private static double line375Max = 402.39;

        private static double line235Max = 66375;



        private static double s11MaxTransfer = 5000;

        #region s8statics

        /// <summary>
        /// CppPensionableInc and QPPPensionableAmout are public, while the percentage and maximum
        /// fields below them are private to this class.
        /// </summary>
        public static double CppPensionableInc = 57400.00;
        public static double QPPPensionableAmout = 53900;
        private static double CPPContribPer = 0.0495;
        private static double CPPActualContriPer = 0.970588;
        private static double CPPS8Line3_9 = 2668.05;
        private static double CPPS8Line3_10Per = 0.0015;
        public static double CPPS8Line3_10Max = 80.85;
        private static double QPPActualContriPer = 0.972973;
        private static double CPPQCContriPer = 0.054;
        public static double QPPMaxContrib = 2910.6;
        /// <summary>
        /// Static field initializers run in textual order, so this reads the values declared above.
        /// With the values shown, (57400 - 3500) / (2668.05 + 80.85) = 53900 / 2748.90, about
        /// 19.608. Moving this line above its inputs would make it read zeros.
        /// </summary>
        private static double CPPMultiplier = (CppPensionableInc - 3500.00) / (CPPS8Line3_9 + CPPS8Line3_10Max);
        /// <summary>
        /// With the values shown, 53900 / (2910.6 + 80.85) = 53900 / 2991.45, about 18.018. Like
        /// the line above, it depends on its inputs being declared earlier.
        /// </summary>
        private static double CPPQCMultiplier = QPPPensionableAmout / (QPPMaxContrib + CPPS8Line3_10Max);
        private static double CPPContribOnSelf = 0.102;
        private static double CPPQCContribOnSelf = 0.111;

        #endregion

        #region t2204 statics

        /// <summary>
        /// T2204MaxLine2 is the only public field in this group; the EI minimum, maximum and rate
        /// values are private.
        /// </summary>
        public static double T2204MaxLine2 = 3500.00;
        private static double T2204EIMax = 53100;

        private static double T2204EIMin = 2000;
        private static double T2204EINqcPerc = 0.0162;
        private static double T2204EINqcMax = 860.22;
        private static double T2204EIQcPerc = 0.0125;
        private static double T2204EIQcMax = 663.75;

        private static double PPIPmaximumInsurable = 76500;
        
        #endregion

        #region fws statics

        private static double Line250Max = 75910;
        private static double FWSLine235_16 = 77580;
        private static double FWSLine301_1 = 7494;
        private static double FWSLine301_3 = 37790;
        private static double FS5Line304_1 = 23906;
        private static double FSLine304MinInc = 7159;
        private static double FS5Line304_3 = 7140;
        private static double FS5Line305_1 = 12069;
        private static double FS5Line307_1 = 23906;
        private static double Line307Max = 7140;
        private static double FWSLine316_1 = 8416;
        private static double FWSLine316_2 = 4909;
        private static double FWSLine316_4 = 2875;
        protected static double line316Max2 = 13325;

        private static double FWSLine318_1 = 8416;
        private static double FWSLine318_2 = 4909;
        private static double FWSLine318_4 = 2875;

        /// <summary>
        /// Stored as the sum of two parts, 27397 + 242 = 27639, computed once during static
        /// initialization.
        /// </summary>
        private static double FWSLine452_12 = (27397 + 242);
        private static double line452_14Max = 1248;
        private static double line452_IncMax = 3645;


        #endregion

        #region provincial

        /// <summary>
        /// Two separate percentages are kept for the two dividend categories used in provincial
        /// calculations.
        /// </summary>
        private static double dividOtherEligPer = 0.090301;
        private static double dividEligPer = 0.150198;
        


        #endregion

        /// <summary>
        /// Public static switch shared by all instances; it starts false.
        /// </summary>
        public static bool SkipWITBTest = false;

        /// <summary>
        /// Eleven table names, from "T4" through "T2202", kept in a fixed order.
        /// </summary>
        private static string[] tslipTabs = {"T4", "UserT4A", "RC62", "UserT5007", "UserT4RSP",
			"UserT4RIF", "UserT4PS", "T4ARCA", "UserT3", "T5", "T2202"};

        /// <summary>
        /// Starts null; it is not filled anywhere in the code shown here.
        /// </summary>
        private static StringCollection tslipCol = null;

        #endregion
    }
}
