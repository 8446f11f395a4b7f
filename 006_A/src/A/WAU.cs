namespace A
{
	/// <summary>
	/// The program's messages (texts through XAU). Callers also use the unnamed codes 21, 22, 326 and 327,
	/// so the named ones start above them.
	/// </summary>
	public enum WAU
	{
		Cancel = 1000, DataConversionPending, DuplicateSin, EV, EligibleDependantAge, EligibleDependantAlreadyClaimed,
		EligibleDependantMaritalStatus, EligibleDependantNoIncome, EligibleDependantRelationship, EntryNumber, EntryPosition,
		EstimatedPaymentsMismatch, F73, FeatureNotAvailable, FeatureUnavailable, FieldNotFound, FilerNotChosen,
		IgnorableWarning1, IgnorableWarning2, InvalidBirthYear, InvalidFolder, InvalidPreparerNumber, InvalidSin,
		InvalidStudentMonth, InvalidStudentMonthRange, LinkedReturnMismatch, LinkedReturnNotFound, LinkedReturnNotLinked,
		ML, MR, MS, NH, NoAmountEntered, OptionNotice, PasswordMismatch, PrintExcludedWarning, PrintWizard, ProvinceChanged,
		R, RJ_2022_FORMER_PRACTITIONER, RelinkRecalculate, ResetColumnPrompt, ReturnInUse, SaveAsLimitReached,
		SaveAsRemaining, SaveFailed, SaveLimitReached, SavesRemaining, SavesUsed, SelectLevelThreeCode, SpouseSinConfirm,
		StartupMessage, UI, UpdateLimitReached, VEM, WAT, WW5, WW7, XC, XD, XX2, YQ
	}
}
