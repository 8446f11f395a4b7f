/*
 * Routes a change notification to the recalculation steps it calls for. KXY saves Z.DA and records
 * C, A and V in IL, YL and FL. It turns C into a command string, either through GYC or through the
 * object Z.EW returns, and branches on that string to handler calls, most followed by EO, DKY or
 * UKY. LXY and PXY bracket a batch: while VL is set, many branches skip their work, and three
 * store their command in WL, which PXY replays. The finally block runs any AKY or WO requested
 * through OW and HW, then restores the saved state.
 */
using System;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class CYA : UFL
    {
        /// <summary>
        /// Updates row N of T183: resets R, sets four marker flags from the text in V, and then
        /// sets or clears O based on one of those flags.
        /// </summary>
        private void WXY()
        {
            var row = Z.PA.T183.Rows[N] as KHV;
            // R gets the default XAL.V either when OY reports true or when R is empty.
            if (row.OY() || row.R.Length == 0)
                row.R = XAL.V;
            // When LY returns true, the four flags keep their previous values.
            if (!row.LY())
            {
                // Each flag holds JVL.V(1009) when V contains that flag's marker, and is otherwise
                // empty.
                row.IY = row.V.Contains(JVL.V(489)) ? JVL.V(1009) : "";
                row.YY = row.V.Contains(JVL.V(492)) ? JVL.V(1009) : "";
                row.CY = row.V.Contains(JVL.V(495)) ? JVL.V(1009) : "";
                row.FY = row.V.Contains(JVL.V(1598)) ? JVL.V(1009) : "";
            }
            // O takes IY.VF only when TC is false, the YY flag is set and IY.CK is false; in every
            // other case O is cleared, so no stale value stays on the row.
            if (!row.TC() &&
                row.YY.Equals(JVL.V(1009)) &&
                !IY.CK())
                row.O = IY.VF;
            else
                row.O = "";
        }
        /// <summary>
        /// Starts a batch by setting VL and giving WL a new empty collection, which drops any
        /// commands recorded earlier.
        /// </summary>
        private void LXY(object C)
        {
            VL = true;
            WL = new System.Collections.Specialized.StringCollection();
        }
        /// <summary>
        /// Ends a batch and replays the commands recorded during it.
        /// </summary>
        private void PXY(object C)
        {
            // VL is cleared before the loop, so replayed commands run their full branch. If VL
            // were still set, the 4481, 4310 and 3550 branches would add to WL while it is being
            // enumerated.
            VL = false;
            // When nothing was recorded, the only work left is an EO call, and only when SV is
            // set.
            if (WL.Count == 0)
            {
                if (SV)
                    EO();
                return;
            }
            foreach (string s in WL)
            {
                string commandName = s;
                // Each recorded command is passed back in as C, with A set to JVL.V(15943) and V
                // set to -1.
                KXY(commandName, JVL.V(15943), -1);
            }
        }
        /// <summary>
        /// C is the incoming name, A a qualifier compared against known values, and V an index that
        /// is passed on to Z.EW and GYC.
        /// </summary>
        private void KXY(string C, string A, int V)
        {
            // The entry value of Z.DA is kept here and restored in finally. Z.DA stays true while
            // the command runs.
            bool carryOnFlag = Z.DA;
            try
            {
                // OW and HW start false, so only handlers called during this call can request the
                // AKY or WO calls made in finally.
                HW = false;
                OW = false;
                Z.DA = true;
                string text = C;
                // IL, YL and FL expose the current C, A and V to the handlers, and finally resets
                // them to "", "" and -1.
                IL = C;
                YL = A;
                FL = V;
                // For this value of A, NPY runs before any branch is chosen; the 5677 branch calls
                // NPY a second time.
                if (A.Equals(JVL.V(5662)))
                    NPY();
                // For this one name, GYC builds the command from A and V and JIY runs after it.
                // For any other name, the command comes from MT on the object Z.EW returns, or
                // stays C when Z.EW returns null.
                if (text.Equals(JVL.V(135)))
                {
                    text = GYC(A, V);
                    JIY();
                }
                else
                {
                    YYA v = Z.EW(text, V);
                    if (v != null)
                        text = v.MT(C, A);
                }
                // An empty command ends the call with no work done, though finally still runs.
                if (text.Length == 0)
                {
                    return;
                }
                if (text == JVL.V(927))
                {
                    try
                    {
                        // MIY runs in its own try, and any exception it throws ends the call at
                        // this point.
                        MIY(A);
                        return;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
                else if (text == JVL.V(6015))
                {
                    // Branches that test VL first do nothing in batch mode. Branches that call a
                    // handler before testing VL, such as the one using IQY, run that handler and
                    // skip only the follow-up.
                    if (VL)
                        return;
                    WQY();
                    DKY(false);
                }
                else if (text == JVL.V(4849) || text == JVL.V(15950) ||
                         text == JVL.V(16171) || text == JVL.V(16180) ||
                         text == JVL.V(8149) || text == JVL.V(8171) || text == JVL.V(8197))
                {
                    if (VL)
                        return;
                    DKY(false);
                }
                else if (text == JVL.V(15965))
                {
                    if (VL)
                        return;
                    GYY();
                    DKY(false);
                }
                else if (text == JVL.V(5769))
                {
                    if (VL)
                        return;
                    ZKY();
                }
                else if (text == JVL.V(3226) || text == JVL.V(15998) ||
                         text == JVL.V(5624) || text == JVL.V(3979))
                {
                    if (VL)
                        return;
                    XKY();
                }
                else if (text == JVL.V(5395) || text == JVL.V(6072) ||
                         text == JVL.V(16017) || text == JVL.V(16032) || text == JVL.V(16051))
                {
                    if (VL)
                        return;
                    UKY();
                }
                else if (text == JVL.V(3036))
                {
                    if (VL)
                        return;
                    UKY();
                    // The extra EO depends on YL, which here is the same value as A.
                    if (YL.Equals(JVL.V(13169)) || YL.Equals(JVL.V(13195)))
                        EO();
                }
                else if (text == JVL.V(5193))
                {
                    if (VL)
                        return;
                    ZSY();
                    UKY();
                }
                else if (text == JVL.V(16086) || text == JVL.V(16113))
                {
                    if (VL)
                        return;
                    DSY();
                    HBY();
                    EO();
                }
                else if (text == JVL.V(4062) || text == JVL.V(14222))
                {
                    IQY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(16136))
                {
                    QBY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(4091) || text == JVL.V(16151) || text == JVL.V(16162))
                {
                    BQY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(6272))
                {
                    // BIY runs without a VL check and with no follow-up call.
                    BIY();
                }
                else if (text == JVL.V(5061) || text == JVL.V(16199))
                {
                    ZQY();
                    if (VL)
                        return;
                    UKY();
                }
                else if (text == JVL.V(3080) || text == JVL.V(14709) || text == JVL.V(16214))
                {
                    // DQY and EO both run whether or not a batch is open.
                    DQY();
                    EO();
                }
                else if (text == JVL.V(4962))
                {
                    FUY();
                    if (VL)
                        return;
                    UKY();
                }
                else if (text == JVL.V(16237))
                {
                    YUY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(16248))
                {
                    SBY();
                    if (VL)
                        return;
                    DKY(false);
                }
                else if (text == JVL.V(16259))
                {
                    IUY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(4790))
                {
                    HBY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(3654))
                {
                    CBY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(7026) || text == JVL.V(16270))
                {
                    OBY();
                    if (VL)
                        return;
                    DKY(false);
                }
                else if (text == JVL.V(16281))
                {
                    EUY();
                }
                else if (text == JVL.V(4894) || text == JVL.V(7701))
                {
                    if (VL)
                        return;
                    AKY();
                }
                else if (text == JVL.V(4481))
                {
                    // In batch mode the command is added to WL for PXY to replay. WL accepts
                    // duplicates, so a command raised twice in one batch is replayed twice.
                    if (VL)
                    {
                        WL.Add(JVL.V(4481));
                        return;
                    }
                    // When Z.OC is set, LBY and PBY are bracketed by Z.YF.JA and Z.YF.TA, both
                    // called with the same command name.
                    if (Z.OC)
                        Z.YF.JA(JVL.V(4481));
                    LBY();
                    PBY();
                    if (Z.OC)
                        Z.YF.TA(JVL.V(4481));
                    // EW is true only for the duration of this EO call.
                    EW = true;
                    EO();
                    EW = false;
                }
                else if (text == JVL.V(16292))
                {
                    HUY();
                }
                else if (text == JVL.V(5019) || text == JVL.V(16301) || text == JVL.V(16322) ||
                         text == JVL.V(13695) || text == JVL.V(4997) || text == JVL.V(16343) ||
                         text == JVL.V(16354) || text == JVL.V(5979) || text == JVL.V(4254) ||
                         text == JVL.V(4614) || text == JVL.V(4565) || text == JVL.V(16371) ||
                         text == JVL.V(7123) || text == JVL.V(5220))
                {
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(1223))
                {
                    // FXY runs in every case and JUY only for one value of A. EO is skipped in
                    // batch mode, but VXY still runs.
                    FXY();
                    if (A.Equals(JVL.V(14930)))
                        JUY();
                    if (!VL)
                    {
                        EO();
                    }
                    VXY();
                }
                else if (text == JVL.V(4211))
                {
                    EIY();
                    // Z.RW runs before the VL check, so it can fire during a batch. It needs A and
                    // QH to match and RAY to accept the SVY value read from UserT5007.
                    if (A.Equals(JVL.V(4230)) && QH.Equals(JVL.V(692)) && RAY(SVY(Z.PA.UserT5007, JVL.V(4230))))
                    {
                        Z.RW(null, JVL.V(16584));
                    }
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(3527))
                {
                    DIY();
                    CUY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(5677))
                {
                    NPY();
                    CUY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(4669) || text == JVL.V(13872) || text == JVL.V(7771))
                {
                    UIY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(4712))
                {
                    RIY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(5590))
                {
                    ZIY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(4167) || text == JVL.V(16390))
                {
                    MUY(A);
                    XIY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(4310))
                {
                    if (VL)
                    {
                        WL.Add(JVL.V(4310));
                        return;
                    }
                    YYA v;
                    // The object from Z.EW(JVL.V(146), 0) is refreshed when A equals JVL.V(3109).
                    // It is also refreshed when A is one of two other values and SVY for
                    // JVL.V(3109) in UserT3 is positive.
                    if (A.Equals(JVL.V(3109)) ||
                        ((A.Equals(JVL.V(15738)) ||
                          A.Equals(JVL.V(5607))) &&
                         SVY(Z.PA.UserT3, JVL.V(3109)) > 0.0))
                    {
                        v = Z.EW(JVL.V(146), 0);
                        if (v != null)
                            v.MT();
                    }
                    GIY();
                    CUY();
                    // EO(false) runs before HBY and a full EO runs after it, giving two EO passes
                    // around HBY.
                    EO(false);
                    HBY();
                    EO();
                }
                else if (text == JVL.V(3550))
                {
                    if (VL)
                    {
                        WL.Add(JVL.V(3550));
                        return;
                    }
                    NIY();
                    EO(false);
                    HBY();
                    EO();
                }
                else if (text == JVL.V(6811))
                {
                    EQY();
                    if (VL)
                        return;
                    UKY();
                }
                else if (text == JVL.V(469))
                {
                    TUY();
                }
                else if (text == JVL.V(16403))
                {
                    // Recomputes row N of RC383 as three sums: S = V + W, L = Q + B and U = P + K.
                    // When U exceeds L, P and K are cut back through ZVY. For example, with Q + B
                    // = 100, P = 70 and K = 50, U is 120; P stays 70 because 70 does not exceed
                    // 100; K becomes ZVY(100, 70); and U becomes 70 plus that K.
                    OMV row = Z.PA.RC383.Rows[N] as OMV;
                    row.S = row.V + row.W;
                    row.L = row.Q + row.B;
                    row.U = row.P + row.K;
                    if (row.U > row.L)
                    {
                        // P is adjusted first, and only when it alone exceeds L, so that K is
                        // computed from the final P.
                        if (row.P > row.L)
                            row.P = ZVY(row.L, row.P);
                        row.K = ZVY(row.L, row.P);
                        row.U = row.P + row.K;
                    }
                }
                else if (text == JVL.V(16414) || text == JVL.V(16425))
                {
                    OUY();
                }
                else if (text == JVL.V(1632) || text == JVL.V(16440) || text == JVL.V(16459) ||
                         text == JVL.V(16478) || text == JVL.V(16497) || text == JVL.V(16516) ||
                         text == JVL.V(16535) || text == JVL.V(16554))
                {
                    YXY();
                }
                else if (text == JVL.V(16573))
                {
                    VBY();
                    if (VL)
                        return;
                    EO();
                }
                else if (text == JVL.V(5877))
                {
                    WXY();
                }
                else if (text == JVL.V(3933))
                {
                    VXY();
                }
                else
                {
                    // For any unlisted command, VO decides whether UKY follows. VO is called even
                    // in batch mode; only UKY is skipped there.
                    if (VO(text, A, V) && !VL)
                        UKY();
                }
            }
            finally
            {
                // AKY and WO run here, in that order, when a handler requested them. This happens
                // after early returns and exceptions too.
                if (OW)
                    AKY();
                if (HW)
                    WO();
                OW = false;
                HW = false;
                IL = "";
                YL = "";
                FL = -1;
                // Z.DA goes back to the value it had on entry.
                Z.DA = carryOnFlag;
            }
        }
    }
}
