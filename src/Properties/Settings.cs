namespace miru2_report.Properties {

    /// <summary>
    /// The user's folders: MasterFolder holds masterdata.dat, DataFolder the measurement files.
    /// An empty value means first run; Function fills in a folder under Documents and saves it.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MasterFolder {
            get {
                return ((string)(this["MasterFolder"]));
            }
            set {
                this["MasterFolder"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DataFolder {
            get {
                return ((string)(this["DataFolder"]));
            }
            set {
                this["DataFolder"] = value;
            }
        }
    }
}
