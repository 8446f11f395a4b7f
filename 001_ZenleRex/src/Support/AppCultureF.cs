using System.Globalization;
using System.Runtime.CompilerServices;

namespace ZenleRex
{
	public enum AppLanguage
	{
		English, French
	}

	public enum UILanguage
	{
		English, French
	}

	/// <summary>
	/// Language and hidden strings of the 001 dialogs. The texts are stand-ins: each key gives a placeholder
	/// made from the key alone. The language follows the user interface culture.
	/// </summary>
	public static class AppCultureF
	{
		public static AppLanguage UILCID => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr" ? AppLanguage.French : AppLanguage.English;

		public static string ResString(int id) => "AppCultureF" + id;
	}

	public static class PathsInfo
	{
		public static UILanguage Language => AppCultureF.UILCID == AppLanguage.French ? UILanguage.French : UILanguage.English;
	}

	public static class LR
	{
		public static string getString(string key) => "LR:" + key;
	}

	/// <summary>Named hidden strings: each gives a placeholder made from its own name.</summary>
	public static class BaseResource
	{
		private static string G([CallerMemberName] string name = null) => "BaseResource." + name;

		public static string str1560 => G(); public static string str3151 => G(); public static string str3210 => G();
		public static string str3221 => G(); public static string str3238 => G(); public static string str3269 => G();
		public static string str3302 => G(); public static string str3303 => G(); public static string str3304 => G();
		public static string str3305 => G(); public static string str3306 => G(); public static string str3307 => G();
		public static string str3308 => G(); public static string str3309 => G(); public static string str3310 => G();
		public static string str3311 => G(); public static string str3312 => G(); public static string str3313 => G();
		public static string str3314 => G();
	}

	/// <summary>Named hidden strings (jurisdiction names): each gives a placeholder made from its own name.</summary>
	public static class StrRes
	{
		private static string G([CallerMemberName] string name = null) => "StrRes." + name;

		public static string Alb => G(); public static string Fed => G(); public static string Man => G(); public static string NBr => G();
		public static string NFL => G(); public static string NSc => G(); public static string NTr => G(); public static string Nat => G();
		public static string Ont => G(); public static string PE => G(); public static string Que => G(); public static string Sas => G();
		public static string Yuk => G();
	}

	/// <summary>The distribution this build is (OkCancel keeps its designer texts unless it is the one it names).</summary>
	public static class Tw
	{
		public static TaxFormGraphics.Distro Default = TaxFormGraphics.Distro.Standard;
	}
}

namespace TaxFormGraphics
{
	public enum Distro
	{
		Standard, Drake
	}
}
