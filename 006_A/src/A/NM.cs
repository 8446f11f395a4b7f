using System.Configuration;
using System.Runtime.CompilerServices;

namespace A
{
	/// <summary>
	/// E-file settings (NM.VS): user id A and PIN T, Quebec user K and password M, template and image
	/// folders, backup folder NI with password JI (AI: back up on save), 1042 values, preparer details.
	/// The service addresses (GI, Z entry points, C, V pages) are application settings read from the
	/// program's .config file: no address is fixed in code.
	/// </summary>
	public sealed class NM : DW
	{
		public static readonly NM VS = (NM)Synchronized(new NM());

		private string G([CallerMemberName] string name = null) => (string)this[name];

		[ApplicationScopedSetting, DefaultSettingValue("")] public string GI => G();
		[ApplicationScopedSetting, DefaultSettingValue("")] public string Z => G();
		[ApplicationScopedSetting, DefaultSettingValue("")] public string C => G();
		[ApplicationScopedSetting, DefaultSettingValue("")] public string V => G();

		[UserScopedSetting, DefaultSettingValue("False")] public bool AI { get => (bool)this[nameof(AI)]; set => this[nameof(AI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string A { get => G(); set => this[nameof(A)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string T { get => G(); set => this[nameof(T)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string K { get => G(); set => this[nameof(K)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string M { get => G(); set => this[nameof(M)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string O { get => G(); set => this[nameof(O)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string OI { get => G(); set => this[nameof(OI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string TI { get => G(); set => this[nameof(TI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string NI { get => G(); set => this[nameof(NI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string JI { get => G(); set => this[nameof(JI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string BI { get => G(); set => this[nameof(BI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string PI { get => G(); set => this[nameof(PI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string EI { get => G(); set => this[nameof(EI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string DI { get => G(); set => this[nameof(DI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string FS { get => G(); set => this[nameof(FS)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string IS { get => G(); set => this[nameof(IS)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string SS { get => G(); set => this[nameof(SS)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string UI { get => G(); set => this[nameof(UI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string II { get => G(); set => this[nameof(II)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string YI { get => G(); set => this[nameof(YI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string ZI { get => G(); set => this[nameof(ZI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string XI { get => G(); set => this[nameof(XI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string WI { get => G(); set => this[nameof(WI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string VI { get => G(); set => this[nameof(VI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string QI { get => G(); set => this[nameof(QI)] = value; }
		[UserScopedSetting, DefaultSettingValue("")] public string CI { get => G(); set => this[nameof(CI)] = value; }
	}

	/// <summary>The e-file settings as TaxNetFileForm names them: L counts the e-files saved.</summary>
	public abstract class DW : ApplicationSettingsBase
	{
		[UserScopedSetting, DefaultSettingValue("0")] public int L { get => (int)this[nameof(L)]; set => this[nameof(L)] = value; }
	}
}
