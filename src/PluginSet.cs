namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class PluginSet
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly PluginSet parentKeywords = new PluginSet();
	}
}
