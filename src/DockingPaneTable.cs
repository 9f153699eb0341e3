/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DockingPaneTable
	{
		protected internal static readonly DockingPaneTable parentKeywords;
	}
}
