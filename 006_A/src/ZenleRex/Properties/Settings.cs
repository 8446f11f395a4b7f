/*
 * Exposes one application-scoped, read-only string setting, marked as a web service URL, through a
 * single shared Settings instance. Its value comes from the application's configuration when
 * present, and otherwise from the DefaultSettingValue attribute.
 */
namespace ZenleRex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        public Settings() : base() {
        }
        /// <summary>
        /// Synchronized wraps the instance so that concurrent access through Default is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wwwi.impotnet.revenuquebec.ca/SVCNAB2BImpotNet/A9/T3/T302/T302B1_37C_WCFH" +
            "_ServPrep2020/ServicesPrep.svc")]
        public string ZenleRex_WCFH_ServicesPrep_ServicesPrep {
            get {
                // The setting is looked up under the key that OZ.R(523259) returns. With no
                // setter, code cannot change the value at run time.
                return ((string)(this[A.OZ.R(523259)]));
            }
        }
    }
}
