/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ToolbarType
	{
		internal static readonly ToolbarType parentKeywords;
	}
}
