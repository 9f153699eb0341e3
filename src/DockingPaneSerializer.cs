/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DockingPaneSerializer
	{
		protected internal static readonly DockingPaneSerializer parentKeywords;
	}
}
