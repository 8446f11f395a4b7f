namespace ZenleRex.Graphics
{
	/// <summary>
	/// Values are explicit, so int casts depend on them; keep existing numbers unchanged.
	/// </summary>
	public enum FieldType
	{
		InputOnly = 0,		//Explicit input only field
		OutputOnly = 1,		//Explicit output only field
		NotSupported = 2,
		DontCare = 3,
		Computed = 4,
		Linked = 5,			//Linked
        InputSptLinked = 6,
		LinkedOnly = 7,
	};
}
