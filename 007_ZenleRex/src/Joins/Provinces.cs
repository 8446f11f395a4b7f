namespace A
{
	// 006's names for the 13 jurisdiction calculators that a.FT builds (a.NewOpenClose.cs:198-270); YAL.IF builds the same ones
	// in the same order for the same province codes (YAL.cs:685-766). a.FT passes the return's registry slot (KI); each
	// return has its own data set, where the filer is row 0, the row the calculator works on.
	public class KKU : YSW { public KKU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class PAU : EKW { public PAU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class EAU : DKW { public EAU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class SKU : TKW { public SKU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class JKU : CSW { public JKU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class UKU : HKW { public UKU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class IKU : MKW { public IKU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class LZ : FYA { public LZ(VIR engine, int row, bool V) : base((XAL)engine, 0, V) { } }
	public class FKU : JKW { public FKU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class JFR : YFL { public JFR(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class AKU : ISW { public AKU(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class HFR : CFL { public HFR(VIR engine, int row) : base((XAL)engine, 0) { } }
	public class RKU : OKW { public RKU(VIR engine, int row) : base((XAL)engine, 0) { } }
}
