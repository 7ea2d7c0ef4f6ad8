/*
 * Exposes one shared settings instance with three read-only strings, each a web service address
 * looked up by its own name in the settings store. When the configuration gives no value, the
 * address in the property's default attribute is used.
 */
namespace ZennoRen.Properties {
    
    
    /// <summary>
    /// The plug-in's settings: the addresses of its three web services. app.config holds the same
    /// values; these defaults apply when the host's configuration doesn't name them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that reads of its properties are thread-safe. It is
        /// made once, when the class is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped settings cannot be saved by user code, so each property has only a
        /// getter. WebServiceUrl marks the value as a service address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/services/StartUpLogger.php")]
        public string VirtualBuilder_VirtualBuilderStartUpLogger_StartUpLogger {
            get {
                // The indexer key must match the property name exactly, or a
                // SettingsPropertyNotFoundException is thrown.
                return ((string)(this["VirtualBuilder_VirtualBuilderStartUpLogger_StartUpLogger"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/services/ExceptionsLogger.php")]
        public string VirtualBuilder_VirtualBuilderExceptionsLoggerService_ExceptionsLogger {
            get {
                return ((string)(this["VirtualBuilder_VirtualBuilderExceptionsLoggerService_ExceptionsLogger"]));
            }
        }
        
        /// <summary>
        /// This takes the same scope and fallback as the two settings above.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/services/UpdateChecker.php")]
        public string VirtualBuilder_VirtualBuilderUpdateCheckerService_UpdateChecker {
            get {
                return ((string)(this["VirtualBuilder_VirtualBuilderUpdateCheckerService_UpdateChecker"]));
            }
        }
    }
}
