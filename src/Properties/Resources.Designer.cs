namespace AcrylicWiFiDownloader.Properties {
    
    
    /// <summary>
    /// Strongly typed access to Resources.resx; its images are blank placeholders.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("AcrylicWiFiDownloader.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap LogoDownloader {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("LogoDownloader")));
            }
        }
        
        internal static global::System.Drawing.Icon AcrylicIcon {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("AcrylicIcon")));
            }
        }
    }
}
