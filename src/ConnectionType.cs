using System;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Shared UI captions and format strings, all loaded once through AssemblyFactory when the
    /// class is first used.
    /// </summary>
    internal sealed class ConnectionType
    {

        /// <summary>
        /// The header, title, info and detail formats each take one argument, supplied by
        /// ReferenceInvoker.
        /// </summary>
        internal static String HeaderFormat = AssemblyFactory.GetString(8563);
        internal static String InfoFormat = AssemblyFactory.GetString(8695);
        internal static String DetailFormat = AssemblyFactory.GetString(8764);
        internal static String SaveCaption = AssemblyFactory.GetString(9046);
        internal static String TitleFormat = AssemblyFactory.GetString(9077);
        internal static String ErrorFormat = AssemblyFactory.GetString(9136);
        internal static String CancelCaption = AssemblyFactory.GetString(3610);
        /// <summary>
        /// This is the same string as the close button's initial text in the designer setup, so the
        /// caption looks unchanged after a successful download.
        /// </summary>
        internal static String CloseCaption = AssemblyFactory.GetString(7828);
        internal static String RetryCaption = AssemblyFactory.GetString(9207);
        internal static String DownloadingText = AssemblyFactory.GetString(9218);
        internal static String CompletedText = AssemblyFactory.GetString(9281);
        internal static String DefaultExtension = AssemblyFactory.GetString(9354);
        /// <summary>
        /// Used as the SaveFileDialog filter, so it must follow that control's pipe-separated
        /// pattern format.
        /// </summary>
        internal static String FileFilter = AssemblyFactory.GetString(9363);
        internal static String InputLabelText = AssemblyFactory.GetString(9424);
    }
}
