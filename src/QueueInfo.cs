/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class QueueInfo
	{
		internal static readonly QueueInfo parentKeywords;
	}
}
