namespace A
{
	/// <summary>
	/// Receipt dialog shown after a transmission was accepted (XT.TransmissionAndResponse.cs). The caller reads no result.
	/// </summary>
	public class KK : OkDialog
	{
		private bool B;

		public KK(bool S) : base("KK")
		{
			this.B = S;
		}
	}
}
