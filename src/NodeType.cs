/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class NodeType
	{
		internal static readonly NodeType parentKeywords;
	}
}
