/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DockingPaneHelper
	{
		internal static readonly DockingPaneHelper parentKeywords;
	}
}
