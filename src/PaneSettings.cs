/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PaneSettings
	{
		internal static readonly PaneSettings parentKeywords;
	}
}
