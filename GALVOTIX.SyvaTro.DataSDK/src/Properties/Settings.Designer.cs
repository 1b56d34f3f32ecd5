namespace GALVOTIX.SyvaTro.DataSDK.Properties {
    
    /// <summary>
    /// Where SDKManager.Initialize() serves: the TCP data port and the UDP announce address and
    /// port. The defaults point at this machine; the program's config file can change them.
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
        [global::System.Configuration.DefaultSettingValueAttribute("52950")]
        public int DataPort {
            get {
                return ((int)(this["DataPort"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string AnnounceAddress {
            get {
                return ((string)(this["AnnounceAddress"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("52951")]
        public int AnnouncePort {
            get {
                return ((int)(this["AnnouncePort"]));
            }
        }
    }
}
