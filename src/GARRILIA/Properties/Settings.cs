namespace GARRILIA.Properties {
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// An environment variable GARRILIA_&lt;setting name&gt; replaces the setting's value, e.g. to point the
        /// gateway addresses at their stand-ins on this machine.
        /// </summary>
        public Settings() {
            SettingsLoaded += (sender, e) => {
                foreach (global::System.Configuration.SettingsProperty property in Properties) {
                    string value = global::System.Environment.GetEnvironmentVariable("GARRILIA_" + property.Name);
                    if (value != null) {
                        this[property.Name] = value;
                    }
                }
            };
        }
    }
}
