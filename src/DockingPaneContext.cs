/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DockingPaneContext
	{
		protected internal static readonly DockingPaneContext parentKeywords;
	}
}
