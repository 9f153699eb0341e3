using System.IO;

namespace AcrylicWiFiLauncher.Misc
{
    public static class FolderManager
    {
        /// <summary>
        /// The user's temporary folder, without a trailing separator.
        /// </summary>
        public static string TempFolder => Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
    }
}
