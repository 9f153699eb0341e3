namespace AcrylicWiFiDownloader.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.3.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default { get => defaultInstance; }
        
        /// <summary>
        /// Addresses of the setup's parts, in the order they are joined.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>http://127.0.0.1:47801/setup/part1</string>\r\n  <string>http://127.0.0.1:47801/setup/part2</string>\r\n  <string>http://127.0.0.1:47801/setup/part3</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection SetupPartUrls {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SetupPartUrls"]));
            }
        }
        
        /// <summary>
        /// Address that receives the usage events.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:47801/events")]
        public string NotifyAddress {
            get {
                return ((string)(this["NotifyAddress"]));
            }
        }
    }
}
