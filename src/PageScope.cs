/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PageScope
	{
		internal static readonly PageScope parentKeywords;
	}
}
