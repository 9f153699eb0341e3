/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class NetworkTree
	{
		protected internal static readonly NetworkTree parentKeywords;
	}
}
