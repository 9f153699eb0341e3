namespace AcrylicWiFiLauncher
{
    /// <summary>
    /// Facts about the product that the messages show.
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// Placeholder address of a reserved example domain.
        /// </summary>
        public const string SupportEmail = "support@example.com";
    }
}
