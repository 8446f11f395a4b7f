namespace A
{
	/// <summary>How LAJ loads a file's returns: as the existing returns of that file, or as new returns made from their data.</summary>
	public enum VAJ { Existing, New }
}
