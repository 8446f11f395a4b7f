namespace A
{
	/// <summary>The print wizard's (OG) name on a calculator: whether the return's 2-D barcode is printed.</summary>
	public abstract partial class QZ
	{
		public bool LUI() => ((YYA)this).LCY();
	}

	public abstract partial class YYA
	{
		/// <summary>The barcode's identity record (MCY) names this calculator's province: the filer's region code is
		/// empty or that province (ZCY's first test).</summary>
		public bool LCY()
		{
			string code = PVY(UAY(IY, JVL.V(107))).Trim();
			return code.Length == 0 || code.Equals(QH);
		}
	}
}
