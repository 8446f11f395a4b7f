namespace A
{
	/// <summary>The session's open return file (SO): the store file (NFR) the current return was read from, null when it has none.</summary>
	public static class TaxSession
	{
		public static NFR CurrentFile => (JIR.QS?.PI as WFR)?.V as NFR;
	}
}
