using A;

/// <summary>The interview wizard's (SG) names on the registry: the preparer's defaults (M) and the engine's option flag (QI).</summary>
public static partial class JIR
{
	public static DFR M = new DFR();
	public static bool QI { get => YAL.VY; set => YAL.VY = value; }
}

namespace A
{
	/// <summary>The preparer's defaults for a new return (JIR.M): B the period date (yyyyMMdd), P the default text of the
	/// profile's first field, E the default province or code, FI whether the defaults apply ("Y"), Q and W the two answers given.</summary>
	public class DFR
	{
		public string B = "", P = "", E = "", FI = "", Q = "", W = "";
	}
}
