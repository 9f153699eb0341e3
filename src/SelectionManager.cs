/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SelectionManager
	{
		internal static readonly SelectionManager parentKeywords;
	}
}
