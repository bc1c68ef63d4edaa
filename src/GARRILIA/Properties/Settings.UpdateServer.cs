namespace GARRILIA.Properties {

    // The address of update.ini read by ZmianyInfo (F_Main.Start.cs). The default is the real update server;
    // GARRILIA.exe.config may point it elsewhere (applicationSettings/GARRILIA.Properties.Settings/UpdateIniUrl),
    // e.g. at the stand-in in stubs/UpdateServer.
    internal sealed partial class Settings {

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://aktualizacja.vendor.example/Pliki/update.ini")]
        public string UpdateIniUrl {
            get {
                return ((string)(this["UpdateIniUrl"]));
            }
        }
    }
}
