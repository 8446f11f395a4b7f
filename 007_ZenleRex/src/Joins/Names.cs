// The program's (006, 008) names for the language, message kinds and message texts. They live here, beside the
// engine, because ApplicationStorage.Language, VIR's message members and 008's form items use them too.

/// <summary>
/// Language of the program (JIR.O, ApplicationStorage.Language; the engine's YAL.K as XFL: English = C, French = A).
/// The callers also compare with many other names: those that plainly spell English or French (E, EN, F, XGE_FRENCH)
/// are the same values; All marks a form item drawn in every language; every other name is a value of its own that
/// the language never takes.
/// </summary>
public enum VFR
{
	English, French, E = English, EN = English, F = French, XGE_FRENCH = French,
	All = 2, Alternate, Business, C, CP, CY, ED, Exp, FederalReturn, FI, Fiscal, KP, MW, NA, NB, nALL, O,
	Personal, PersonalUse, Production, ProfessionalOffering, Russian, S, SD, Standard, StandardOffering,
	StateReturn, Stu, T, Tablette, TaxForm, Test, U, V16, VO, YE
}

/// <summary>
/// Kind of a message (icon and caption in a.DK): Information, Warning, Error. I and W name the first two; (QAU)2 is
/// Error. Every other name is shown as an error, as a.DK does for any kind but Information and Warning.
/// </summary>
public enum QAU
{
	Information, Warning, Error, I = Information, W = Warning, E = Error,
	A = 3, B, Common, MA, None, OK, R, U
}

/// <summary>
/// The program's messages (texts through XAU). Callers also use the unnamed codes 21, 22, 326 and 327, so the named
/// ones start above them.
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

/// <summary>
/// Message texts by code. The texts are hidden strings: each code gives a placeholder made from the code alone,
/// followed by the values the caller fills in. A is set when the program runs for real (008's field tooltips have a
/// second set of texts for the other case).
/// </summary>
public static class XAU
{
	public static bool A;

	/// <summary>Loads the message texts at start; the placeholders need no table.</summary>
	public static void R()
	{
	}

	public static string O(WAU code) => "XAU" + (int)code;

	public static string N(WAU code, string value) => O(code) + " " + value;

	public static string Q(WAU code, string first, string second) => N(code, first) + " " + second;
}
