/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ImageSettings
	{
		protected internal static readonly ImageSettings parentKeywords;
	}
}
