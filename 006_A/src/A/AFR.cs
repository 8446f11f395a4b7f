namespace A
{
	/// <summary>The Quebec calculator (the engine's FYA, as a.FT's LZ) that the profile wizard builds for a return: for its
	/// filer (row 0 of the return's own data, as LZ), with its Quebec data made when the return has none yet.</summary>
	public class AFR : FYA { public AFR(VIR engine) : base((XAL)engine, 0, true) { } }
}
