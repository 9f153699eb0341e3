/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ContextStream
	{
		protected internal static readonly ContextStream parentKeywords;
	}
}
