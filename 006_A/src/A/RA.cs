namespace A
{
	/// <summary>
	/// Confirmation asked before the T1013 request is sent (JM); N tells whether the user confirmed.
	/// </summary>
	public class RA : OkDialog
	{
		public RA() : base("RA", false)
		{
		}

		/// <summary>
		/// True only when the dialog was closed with OK.
		/// </summary>
		public bool N
		{
			get { return this.DialogResult == System.Windows.Forms.DialogResult.OK; }
		}
	}
}
