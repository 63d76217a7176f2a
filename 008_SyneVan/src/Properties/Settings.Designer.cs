namespace SyneVan.Properties {
    
    
    /// <summary>
    /// The part's settings. SyneVan_srvKPS_ServiceKPS is the KPS web service address that the proxy
    /// starts with, on this machine; UAVTReader then always sets the proxy's Url from
    /// SourceInformation.KpsWsUrl. An application's config file may set it otherwise.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/ServiceKPS.asmx")]
        public string SyneVan_srvKPS_ServiceKPS {
            get {
                return ((string)(this["SyneVan_srvKPS_ServiceKPS"]));
            }
        }
    }
}
