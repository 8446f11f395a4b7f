namespace ZenleRex.Properties {
    // The service addresses the program reads from its .config file (none fixed in code): OZ523259 is the name
    // the ServicesPrep address is read by (the OZ.R(523259) placeholder); LicenceService is the licence server's functions URL, BankService the bank details service.
    internal sealed partial class Settings {
        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OZ523259 => (string)this[nameof(OZ523259)];
        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LicenceService => (string)this[nameof(LicenceService)];
        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BankService => (string)this[nameof(BankService)];
    }
}
