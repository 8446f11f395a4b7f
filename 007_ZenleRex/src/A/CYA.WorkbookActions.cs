/*
 * Dispatches a named action for a cell to a chain of handler calls. SXY stores the branch name,
 * cell name and start row in IL, YL and FL and clears the OW and HW fields before it runs. It then
 * picks the action text, compares it against a fixed set of JVL.V strings, and calls the matching
 * handlers. Most branches end with EO, DKY(false) or UKY. The finally block calls AKY and/or WO
 * when OW or HW is set, clears the stored context, and restores Z.DA. QXY, BXY and UXY are smaller
 * entry points that forward to TIY and EO, KXY and VLY.
 */
using System;
using System.Data;

namespace A
{
    public abstract partial class CYA : UFL
    {
        /// <summary>
        /// Resolves the action text from branchName, then runs the first matching branch. Exactly
        /// one branch runs per call, because the chain uses else-if throughout.
        /// </summary>
        private void SXY(string branchName, string cellName, int startRow)
        {
            // The caller's Z.DA value is saved so the finally block can put it back. Z.DA stays
            // true while any handler runs.
            bool previousFlag = Z.DA;

            try
            {
                // OW and HW are cleared first. That way only values set during this dispatch cause
                // AKY or WO to run in the finally block.
                HW = false;
                OW = false;
                Z.DA = true;
                // Save the branch name, cell name and block start row
                string text = branchName;
                IL = branchName;
                YL = cellName;
                FL = startRow;
                // For the JVL.V(135) branch, the text compared below becomes GYC(cellName,
                // startRow), not branchName. JIY is called after GYC.
                if (text.Equals(JVL.V(135)))
                {
                    text = GYC(cellName, startRow);
                    JIY();
                }
                else
                {
                    // Resolve an alternative function if any
                    YYA alternative = Z.EW(text, startRow);
                    if (alternative != null)
                    {
                        text = alternative.MT(branchName, cellName);
                    }
                }

                // An empty text means there is nothing to dispatch. The early return still passes
                // through finally, so the stored context is cleared and Z.DA restored.
                if (text.Length == 0)
                {
                    Z.DA = previousFlag;
                    return;
                }

                if (text == JVL.V(927))
                {
                    // Any exception from MIY is caught and ignored here. Dispatch then ends
                    // normally and the finally cleanup runs as usual.
                    try
                    {
                        MIY(cellName);
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (text == JVL.V(6015))
                {
                    WQY();
                    DKY(false);
                }
                else if (text == JVL.V(4849) || text == JVL.V(15950)
                    || text == JVL.V(16171) || text == JVL.V(16180)
                    || text == JVL.V(8149) || text == JVL.V(8171) || text == JVL.V(8197))
                {
                    DKY(false);
                }
                else if (text == JVL.V(15965))
                {
                    GYY();
                    DKY(false);
                }
                else if (text == JVL.V(5769))
                {
                    ZKY();
                }
                else if (text == JVL.V(3226) || text == JVL.V(15998) || text == JVL.V(5624)
                    || text == JVL.V(3979))
                {
                    XKY();
                }
                else if (text == JVL.V(3036) || text == JVL.V(5395) || text == JVL.V(6072)
                    || text == JVL.V(16017) || text == JVL.V(16051))
                {
                    UKY();
                }
                else if (text == JVL.V(5193))
                {
                    ZSY();
                    UKY();
                }
                else if (text == JVL.V(16086) || text == JVL.V(16113))
                {
                    DSY();
                    HBY();
                    EO();
                }
                else if (text == JVL.V(4062) || text == JVL.V(14222))
                {
                    IQY();
                    EO();
                }
                else if (text == JVL.V(16136))
                {
                    QBY();
                    EO();
                }
                else if (text == JVL.V(4091))
                {
                    BQY();
                    EO();
                }
                else if (text == JVL.V(6272))
                {
                    BIY();
                }
                else if (text == JVL.V(5061) || text == JVL.V(16199))
                {
                    ZQY();
                    UKY();
                }
                else if (text == JVL.V(4962))
                {
                    FUY();
                    UKY();
                }
                else if (text == JVL.V(16237))
                {
                    YUY();
                    EO();
                }
                else if (text == JVL.V(16248))
                {
                    SBY();
                    DKY(false);
                }
                else if (text == JVL.V(16259))
                {
                    IUY();
                    EO();
                }
                else if (text == JVL.V(4790))
                {
                    HBY();
                    EO();
                }
                else if (text == JVL.V(3654))
                {
                    CBY();
                    EO();
                }
                else if (text == JVL.V(7026) || text == JVL.V(16270))
                {
                    OBY();
                    DKY(false);
                }
                else if (text == JVL.V(16281))
                {
                    EUY();
                }
                else if (text == JVL.V(4894) || text == JVL.V(7701))
                {
                    AKY();
                }
                else if (text == JVL.V(4481))
                {
                    // JA and TA are called with the same JVL.V(4481) key around LBY and PBY. Both
                    // calls happen only when Z.OC is true.
                    if (Z.OC)
                    {
                        Z.YF.JA(JVL.V(4481));
                    }
                    LBY();
                    PBY();
                    if (Z.OC)
                    {
                        Z.YF.TA(JVL.V(4481));
                    }
                    // EW is true only for the duration of this EO call, then set back to false.
                    EW = true;
                    EO();
                    EW = false;
                }
                else if (text == JVL.V(3080) || text == JVL.V(5019) || text == JVL.V(16301)
                    || text == JVL.V(16322) || text == JVL.V(13695) || text == JVL.V(4997)
                    || text == JVL.V(16343) || text == JVL.V(16354) || text == JVL.V(5979)
                    || text == JVL.V(4254) || text == JVL.V(4614) || text == JVL.V(4565)
                    || text == JVL.V(16371) || text == JVL.V(7123))
                {
                    EO();
                }
                else if (text == JVL.V(1223))
                {
                    FXY();
                    // JUY runs in addition to FXY only when the cell name equals JVL.V(14930).
                    if (cellName.Equals(JVL.V(14930)))
                    {
                        JUY();
                    }
                    EO();
                }
                else if (text == JVL.V(4211))
                {
                    EIY();
                    if (cellName.Equals(JVL.V(4230)))
                    {
                        // Z.RW runs only if three checks pass in order: the cell name matches, QH
                        // equals JVL.V(692), and RAY accepts the SVY result. Z.PA.UserT5007 is
                        // cast directly to DataTable, so any other type throws
                        // InvalidCastException.
                        if (QH == JVL.V(692))
                        {
                            if (RAY(SVY((DataTable)Z.PA.UserT5007, JVL.V(4230))))
                            {
                                Z.RW(null, JVL.V(16584));
                            }
                        }
                    }
                    EO();
                }
                else if (text == JVL.V(3527))
                {
                    DIY();
                    CUY();
                    EO();
                }
                else if (text == JVL.V(5677))
                {
                    NPY();
                    CUY();
                    EO();
                }
                else if (text == JVL.V(4669) || text == JVL.V(13872) || text == JVL.V(7771))
                {
                    UIY();
                    EO();
                }
                else if (text == JVL.V(4712))
                {
                    RIY();
                    EO();
                }
                else if (text == JVL.V(5590))
                {
                    ZIY();
                    EO();
                }
                else if (text == JVL.V(4167) || text == JVL.V(16390))
                {
                    // MUY receives the cell name before XIY runs.
                    MUY(cellName);
                    XIY();
                    EO();
                }
                else if (text == JVL.V(4310))
                {
                    GIY();
                    CUY();
                    // EO runs twice here: first with false after GIY and CUY, then with no
                    // argument after HBY.
                    EO(false);
                    HBY();
                    EO();
                }
                else if (text == JVL.V(3550))
                {
                    NIY();
                    EO(false);
                    HBY();
                    EO();
                }
                else if (text == JVL.V(6811))
                {
                    EQY();
                    UKY();
                }
                else if (text == JVL.V(469))
                {
                    TUY();
                }
                else if (text == JVL.V(16414) || text == JVL.V(16425))
                {
                    OUY();
                }
                else if (text == JVL.V(16573))
                {
                    VBY();
                    EO();
                }
                else
                {
                    // Any text that matches no listed string goes to VO. UKY follows only when VO
                    // returns true.
                    if (VO(text, cellName, startRow))
                    {
                        UKY();
                    }
                }
            }
            finally
            {
                // AKY and WO run after the handlers even if a handler threw. Their order is fixed:
                // AKY first, then WO.
                if (OW)
                {
                    AKY();
                }
                if (HW)
                {
                    WO();
                }
                OW = false;
                HW = false;
                // Releasing the reference to the branch name, cell name and block's
                // starting row
                IL = "";
                YL = "";
                FL = -1;

                Z.DA = previousFlag;
            }
        }

        /// <summary>
        /// An empty hook that subclasses can override. QXY calls it just before EO.
        /// </summary>
        protected virtual void TIY()
        {
        }

        /// <summary>
        /// Runs TIY and EO only when SV is true and C is an XAL whose GY equals Z.GY. A null or
        /// non-XAL argument returns without doing anything.
        /// </summary>
        public void QXY(Object C)
        {
            XAL record = C as XAL;
            if (!SV) return;
            if (record == null || record.GY != Z.GY)
            {
                return;
            }
            // Unlike SXY, this method does not save the earlier value. Z.DA is set to true and
            // then to false in finally, whatever it was before.
            Z.DA = true;
            try
            {
                TIY();
                EO();
            }
            finally {
                Z.DA = false;
            }
        }

        /// <summary>
        /// The sender is not used. The cell name is passed to KXY with the fixed text JVL.V(15738)
        /// and row 0, but only while SV is true.
        /// </summary>
        private void BXY(Object sender, string cellName)
        {
            if (!SV) return;
            KXY(cellName, JVL.V(15738), 0);
        }

        /// <summary>
        /// Delegates entirely to VLY, with no checks of its own.
        /// </summary>
        private void UXY()
        {
            VLY();
        }
    }
}
