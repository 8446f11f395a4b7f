namespace A
{
	/// <summary>
	/// The signing-screen ids the increased-security notice (TaxIncreasedSecurity) tells apart: one id a screen,
	/// each its own value.
	/// </summary>
	public static class CtGiftStids
	{
		public const string ResidentSigningFsid = "ResidentSigningFsid", NonresidentSigningTsid = "NonresidentSigningTsid",
			GrantorSigningFsid = "GrantorSigningFsid", DoneeSigningTsid = "DoneeSigningTsid",
			JointGrantorSigningFsid = "JointGrantorSigningFsid", JointDoneeSigningTsid = "JointDoneeSigningTsid";
	}

	/// <summary>The gift-tax form types; the notice is shown on the resident signing screen only for TYPE_709GT.</summary>
	public static class CtGiftConst
	{
		public static class TaxFormTypes
		{
			public const string TYPE_709GT = "709GT";
		}
	}
}
