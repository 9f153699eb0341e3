/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class StreamService
	{
		internal static readonly StreamService parentKeywords;
	}
}
