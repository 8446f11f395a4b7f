namespace ZenleRex.SuccessAndFailDialogs
{
    /// <summary>The dialogs' button styling under its readable name: the program's QW.A (hand pointer over the button).</summary>
    public static class ButtonStyler
    {
        public static void Apply(System.Windows.Forms.Control button) => A.QW.A(button);
    }
}
