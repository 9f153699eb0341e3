/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PageManager
	{
		internal static readonly PageManager parentKeywords;
	}
}
