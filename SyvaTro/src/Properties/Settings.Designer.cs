namespace SyvaTro.Properties {
    
    /// <summary>
    /// Program settings. Priority names the ProcessPriorityClass the program runs at ("" keeps the
    /// default priority); SyvaTro.exe.config beside the program can set it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Priority {
            get {
                return ((string)(this["Priority"]));
            }
        }
    }
}
