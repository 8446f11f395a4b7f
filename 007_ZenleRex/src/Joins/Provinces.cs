namespace A
{
	// 006's names for the 13 jurisdiction calculators that a.FT builds (a.5.cs:198-270); YAL.IF builds the same ones
	// in the same order for the same province codes (YAL.cs:685-766).
	public class KKU : YSW { public KKU(VIR C, int A) : base((XAL)C, A) { } }
	public class PAU : EKW { public PAU(VIR C, int A) : base((XAL)C, A) { } }
	public class EAU : DKW { public EAU(VIR C, int A) : base((XAL)C, A) { } }
	public class SKU : TKW { public SKU(VIR C, int A) : base((XAL)C, A) { } }
	public class JKU : CSW { public JKU(VIR C, int A) : base((XAL)C, A) { } }
	public class UKU : HKW { public UKU(VIR C, int A) : base((XAL)C, A) { } }
	public class IKU : MKW { public IKU(VIR C, int A) : base((XAL)C, A) { } }
	public class LZ : FYA { public LZ(VIR C, int A, bool V) : base((XAL)C, A, V) { } }
	public class FKU : JKW { public FKU(VIR C, int A) : base((XAL)C, A) { } }
	public class JFR : YFL { public JFR(VIR C, int A) : base((XAL)C, A) { } }
	public class AKU : ISW { public AKU(VIR C, int A) : base((XAL)C, A) { } }
	public class HFR : CFL { public HFR(VIR C, int A) : base((XAL)C, A) { } }
	public class RKU : OKW { public RKU(VIR C, int A) : base((XAL)C, A) { } }
}
