/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class NodeStream
	{
		protected internal static readonly NodeStream parentKeywords;
	}
}
