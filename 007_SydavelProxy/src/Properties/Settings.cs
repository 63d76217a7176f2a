/*
 * Exposes three application-scoped web service address settings through one shared instance. Each
 * property looks its value up by name in the settings store, and the store falls back to the
 * DefaultSettingValue attribute when the configuration file gives no value. Because the settings
 * are application-scoped, the properties have no setters and cannot be changed at run time.
 */
namespace Sydavel.Proxy.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once for the type and wrapped by Synchronized, so that access to the shared
        /// instance from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Callers read settings through this single synchronized wrapper.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/SydavelProxyWs/wsSydavel.asmx")]
        public string Sydavel_Proxy_wsSydavel_wsSydavel {
            get {
                // The indexer key must match the property name exactly; a mismatch shows up only
                // at run time, when the indexer throws, and not at compile time.
                return ((string)(this["Sydavel_Proxy_wsSydavel_wsSydavel"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/SydavelProxyWs/wsSydavel.asmx")]
        public string Sydavel_Proxy_wsSydavelOld_wsSydavel {
            get {
                return ((string)(this["Sydavel_Proxy_wsSydavelOld_wsSydavel"]));
            }
        }
        
        /// <summary>
        /// Unlike the two properties above, this one defaults to a different service path.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/wsSydavelWebServiceV2.asmx")]
        public string Sydavel_Proxy_srvClient_wsSydavelWebServiceV2 {
            get {
                return ((string)(this["Sydavel_Proxy_srvClient_wsSydavelWebServiceV2"]));
            }
        }
    }
}
