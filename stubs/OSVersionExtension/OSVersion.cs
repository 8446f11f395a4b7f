// Stand-in for the outside library OSVersionExtension, which no package registry serves: only the members the
// program calls. It reads the true Windows version from ntdll (the plain Environment.OSVersion reports 6.2 for
// every Windows from 8 on when the program has no manifest); any other system is Undefined.
using System;
using System.Runtime.InteropServices;

namespace OSVersionExtension
{
	public enum OperatingSystem { Undefined, Windows7, Windows8, Windows81 }

	public static class OSVersion
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct OsVersionInfo
		{
			public int Size, Major, Minor, Build, Platform;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string ServicePack;
		}

		[DllImport("ntdll.dll")]
		static extern int RtlGetVersion(ref OsVersionInfo info);

		public static OperatingSystem GetOperatingSystem()
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				return OperatingSystem.Undefined;
			var info = new OsVersionInfo { Size = Marshal.SizeOf(typeof(OsVersionInfo)) };
			Version v = RtlGetVersion(ref info) == 0 ? new Version(info.Major, info.Minor) : Environment.OSVersion.Version;
			if (v.Major != 6) return OperatingSystem.Undefined;
			switch (v.Minor)
			{
				case 1: return OperatingSystem.Windows7;
				case 2: return OperatingSystem.Windows8;
				case 3: return OperatingSystem.Windows81;
				default: return OperatingSystem.Undefined;
			}
		}
	}
}
