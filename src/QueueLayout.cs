/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class QueueLayout
	{
		protected internal static readonly QueueLayout parentKeywords;
	}
}
