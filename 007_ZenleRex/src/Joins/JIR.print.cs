using A;

/// <summary>The print pages' names on the registry: the registered user's licence kind and the copy's own identifier.</summary>
public static partial class JIR
{
	/// <summary>The licence kind of the registered user (YAL.UY); None without one.</summary>
	public static ZFR WI => (ZFR)YAL.UY;
	/// <summary>The copy's identifier, made once and kept in the settings (YAL.RY).</summary>
	public static string OI => YAL.RY;
}

/// <summary>006's name for the licence kind RFL: None is RFL.C (no e-file licence).</summary>
public enum ZFR { None = RFL.C }
