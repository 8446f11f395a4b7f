namespace ZenleRex.TDD
{
    /// <summary>
    /// The amount text of the Auto-fill preview (TDDPreview.cs names it UtilityCtrl): blank for zero, else two decimals in the
    /// current culture, e.g. 52000.5 gives "52000.50". No member of the built parts formats so (TaxEngineNLS.AmountToString
    /// gives "0" and cuts to at most two places).
    /// </summary>
    public static class PreviewAmount
    {
        public static string AmountToString(double amount)
        {
            if (amount == 0) return "";
            return string.Format("{0:0.00}", amount);
        }
    }
}
