/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class NodeOptions
	{
		protected internal static readonly NodeOptions parentKeywords;
	}
}
