/*
 * Holds four user-scoped string settings, each defaulting to the empty string, behind one shared
 * instance reached through Default. Each property reads or writes the base class's indexer under a
 * key equal to its own name, so renaming a property means renaming its key too. Values persist
 * between runs only after a caller runs Save.
 */
namespace IxmeTra.Properties {

    /// <summary>
    /// User settings: the printer language chosen in the window lasts from one start to the next
    /// (Save); the version, its date and tempoDisp are only kept while the program runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class ConfigSettings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the single instance so access to its indexer is synchronized; every
        /// caller of Default gets this same object.
        /// </summary>
        private static ConfigSettings defaultInstance = ((ConfigSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ConfigSettings())));

        public static ConfigSettings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string printerLang {
            get {
                // With nothing saved, this returns the DefaultSettingValue of "", not null.
                return ((string)(this["printerLang"]));
            }
            set {
                this["printerLang"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string tempoDisp {
            get {
                return ((string)(this["tempoDisp"]));
            }
            set {
                this["tempoDisp"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string version {
            get {
                return ((string)(this["version"]));
            }
            set {
                this["version"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dataVersion {
            get {
                return ((string)(this["dataVersion"]));
            }
            set {
                this["dataVersion"] = value;
            }
        }
    }
}
