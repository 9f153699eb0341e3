namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class ControlSettings
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly ControlSettings parentKeywords = new ControlSettings();
	}
}
