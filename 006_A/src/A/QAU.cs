namespace A
{
	/// <summary>
	/// Kind of a message (icon and caption in a.DK): Information, Warning, Error. I and W name the first
	/// two; (QAU)2 is Error. Every other name is shown as an error, as a.DK does for any kind but
	/// Information and Warning.
	/// </summary>
	public enum QAU
	{
		Information, Warning, Error, I = Information, W = Warning, E = Error,
		A = 3, B, Common, MA, None, OK, R, U
	}
}
