namespace ZenleRex.TDD
{
    /// <summary>
    /// The kinds of item TDDPreview lists from downloaded tax data: one per slip table, one per
    /// carry-over or summary fact, and the tables shown whole.
    /// </summary>
    public enum TaxRowType
    {
        T4, T4A, T4E, T4AOAS, T4AP, T4RSP, T4RIF, T5007, T3, T5, T5008, T1204, T2202, PRPP, RRSP, RENT_ASSIST, RC210, RC62,
        RRSPInfo, HBPInfo, LLPInfo, Instalment, TuitProv, PostCode, HasEmail, GSTHST, HasDD, HasUnfiledReturns, IsF266, RetMailInc,
        Tuition, CapitalGainDeductions, CapitalGainLosses, NonCapitalLosses, ClientInfo, LoadLogs, RRSPHistory
    }
}
