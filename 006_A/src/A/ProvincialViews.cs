namespace A
{
	// The 13 provincial form-set views that a.VG builds by return type (named on each, with the engine a.FT builds for it).
	// Their catalogues are not in this program: each offers no form of its own yet and prints with the federal main form
	// (XI.XA). The Mac form sets of 004 (ZenleRex*Forms : ZenleRexProvForms) carry the same rules under clear names.

	/// <summary>Return type OZ.R(68434), engine KKU.</summary>
	public class NI : XI
	{
		public NI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68449), engine PAU.</summary>
	public class FI : XI
	{
		public FI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68464), engine EAU.</summary>
	public class II : XI
	{
		public II(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68538), engine SKU.</summary>
	public class GI : XI
	{
		public GI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68636), engine JKU.</summary>
	public class QI : XI
	{
		public QI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68720), engine UKU.</summary>
	public class TI : XI
	{
		public TI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68774), engine IKU.</summary>
	public class HI : XI
	{
		public HI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68836), engine LZ.</summary>
	public class CI : XI
	{
		/// <summary>How many of this set's entries JcRepository scans.</summary>
		public static int WU;

		public CI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
			WU = TA.Length;
		}
	}

	/// <summary>Return type OZ.R(68849), engine FKU.</summary>
	public class JI : XI
	{
		public JI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68866), engine JFR.</summary>
	public class VI : XI
	{
		public VI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68891), engine AKU.</summary>
	public class OI : XI
	{
		public OI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68985), engine HFR.</summary>
	public class ZI : XI
	{
		public ZI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}

	/// <summary>Return type OZ.R(68996), engine RKU.</summary>
	public class MI : XI
	{
		public MI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
		}
	}
}
