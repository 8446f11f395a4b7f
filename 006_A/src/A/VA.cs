namespace A
{
	/// <summary>
	/// Dialog of a form-list button (a.OnShowDialogClick), given the value of AH.T(). The caller reads no result.
	/// </summary>
	public class VA : OkDialog
	{
		private object value;

		public VA(object value) : base("VA")
		{
			this.value = value;
		}
	}
}
