/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class QueueQueue
	{
		protected internal static readonly QueueQueue parentKeywords;
	}
}
