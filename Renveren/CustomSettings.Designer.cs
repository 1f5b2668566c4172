namespace Renveren {
    internal class CustomSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static CustomSettings defaultInstance = ((CustomSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new CustomSettings())));
        
        public static CustomSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Binary)]
        public Renveren.RenverenSettings Settings {
            get {
                return ((Renveren.RenverenSettings)(this["Settings"]));
            }
            set {
                this["Settings"] = value;
            }
        }
    }
}
