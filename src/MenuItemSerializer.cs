/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class MenuItemSerializer
	{
		internal static readonly MenuItemSerializer parentKeywords;
	}
}
