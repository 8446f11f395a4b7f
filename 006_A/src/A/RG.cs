namespace A
{
	/// <summary>The electronic file with options (PA(true)): GR makes it the amended return's; AR makes it, KR (OK) makes it when not made yet.</summary>
	public class RG : AA
	{
		public bool GR { get => R; set => R = value; }

		public void AR() => RU();

		public void KR() => JU();
	}
}
