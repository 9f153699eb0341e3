/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ResourceService
	{
		protected internal static readonly ResourceService parentKeywords;
	}
}
